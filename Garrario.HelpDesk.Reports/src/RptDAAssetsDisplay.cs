/*
 * Prints one "Monitor Information" block per display device recorded for a single computer, using
 * ActiveReports. The constructor builds the layout, stores the computer ID and connection string,
 * and wires four report events. ReportStart opens a data reader that stays open for the whole run.
 * Each FetchData call advances it one row, and detail_Format then copies that row into the text
 * boxes. ReportEnd closes the reader. The events therefore depend on the order ActiveReports
 * raises them.
 */
using System;
using DataDynamics.ActiveReports;
using System.Data;

namespace Garrario.HelpDesk.Reports {
    public class RptDAAssetsDisplay : ActiveReport3 {
        /// <summary>
        /// Created in ReportStart and released in ReportEnd, so it lives only for one report run.
        /// </summary>
        private Garrario.Common.NativeData.DbClient objDBClient;
        /// <summary>
        /// Counts the rows FetchData has read. While it is zero, detail_Format leaves every text
        /// box untouched.
        /// </summary>
        private int index;
        protected override void Dispose(bool disposing) {
            base.Dispose(disposing);
        }

        private DataDynamics.ActiveReports.Detail detail;
        private DataDynamics.ActiveReports.GroupHeader groupHeader1;
        private DataDynamics.ActiveReports.GroupFooter groupFooter1;
        private DataDynamics.ActiveReports.Label lblDisplayInfo;
        private DataDynamics.ActiveReports.Label lblManufacturer;
        private DataDynamics.ActiveReports.Label lblInterface;
        private DataDynamics.ActiveReports.Label lblType;
        private DataDynamics.ActiveReports.TextBox txtManufacturer;
        private DataDynamics.ActiveReports.TextBox txtInterface;
        private DataDynamics.ActiveReports.TextBox txtType;
        private DataDynamics.ActiveReports.Label lblInstance;
        private DataDynamics.ActiveReports.Label lblSerialNumber;
        private DataDynamics.ActiveReports.TextBox txtSerialNumber;
        private DataDynamics.ActiveReports.Label lblYearManufactured;
        private DataDynamics.ActiveReports.Label lblMaxResolution;
        private DataDynamics.ActiveReports.TextBox txtYearManufactured;
        private DataDynamics.ActiveReports.TextBox txtMaxResolution;
        private int intDAComputerID;
        private string strDAConnectionString;
        /// <summary>
        /// Shared cursor: ReportStart creates it, FetchData advances it, detail_Format reads its
        /// current row, and ReportEnd closes it.
        /// </summary>
        private System.Data.IDataReader drAssetDisplay;
        /// <summary>
        /// Builds three sections. The group header holds the blue title bar. The detail section
        /// holds label/value pairs in three rows, 0.25 inch apart from top 0.1875. The footer is an
        /// empty spacer.
        /// </summary>
        private void InitializeComponent() {
            new System.Resources.ResourceManager(typeof(RptDAAssetsDisplay));
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.txtManufacturer = new DataDynamics.ActiveReports.TextBox();
            this.txtInterface = new DataDynamics.ActiveReports.TextBox();
            this.txtType = new DataDynamics.ActiveReports.TextBox();
            this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.lblDisplayInfo = new DataDynamics.ActiveReports.Label();
            this.lblManufacturer = new DataDynamics.ActiveReports.Label();
            this.lblInterface = new DataDynamics.ActiveReports.Label();
            this.lblType = new DataDynamics.ActiveReports.Label();
            this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.lblInstance = new DataDynamics.ActiveReports.Label();
            this.lblSerialNumber = new DataDynamics.ActiveReports.Label();
            this.txtSerialNumber = new DataDynamics.ActiveReports.TextBox();
            this.lblYearManufactured = new DataDynamics.ActiveReports.Label();
            this.lblMaxResolution = new DataDynamics.ActiveReports.Label();
            this.txtYearManufactured = new DataDynamics.ActiveReports.TextBox();
            this.txtMaxResolution = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtManufacturer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInterface)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDisplayInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblManufacturer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInterface)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInstance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSerialNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerialNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYearManufactured)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMaxResolution)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYearManufactured)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxResolution)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtManufacturer,
            this.txtInterface,
            this.txtType,
            this.lblInstance,
            this.lblManufacturer,
            this.lblInterface,
            this.lblType,
            this.lblSerialNumber,
            this.txtSerialNumber,
            this.lblYearManufactured,
            this.lblMaxResolution,
            this.txtYearManufactured,
            this.txtMaxResolution});
            this.detail.Height = 0.96875F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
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
            this.txtManufacturer.Width = 1.625F;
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
            this.txtInterface.Top = 0.1875F;
            this.txtInterface.Width = 0.8125F;
            // 
            // txtType
            // 
            this.txtType.Border.BottomColor = System.Drawing.Color.Black;
            this.txtType.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType.Border.LeftColor = System.Drawing.Color.Black;
            this.txtType.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType.Border.RightColor = System.Drawing.Color.Black;
            this.txtType.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType.Border.TopColor = System.Drawing.Color.Black;
            this.txtType.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType.Height = 0.1875F;
            this.txtType.Left = 0.375F;
            this.txtType.Name = "txtType";
            this.txtType.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
            this.txtType.Text = null;
            this.txtType.Top = 0.4375F;
            this.txtType.Width = 1.125F;
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblDisplayInfo});
            this.groupHeader1.Height = 0.1979167F;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // lblDisplayInfo
            // 
            this.lblDisplayInfo.Border.BottomColor = System.Drawing.Color.Black;
            this.lblDisplayInfo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDisplayInfo.Border.LeftColor = System.Drawing.Color.Black;
            this.lblDisplayInfo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDisplayInfo.Border.RightColor = System.Drawing.Color.Black;
            this.lblDisplayInfo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDisplayInfo.Border.TopColor = System.Drawing.Color.Black;
            this.lblDisplayInfo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDisplayInfo.Height = 0.15F;
            this.lblDisplayInfo.HyperLink = null;
            this.lblDisplayInfo.Left = 0F;
            this.lblDisplayInfo.Name = "lblDisplayInfo";
            this.lblDisplayInfo.Style = "color: White; ddo-char-set: 0; background-color: SteelBlue; font-size: 8.25pt; fon" +
                "t-family: Tahoma; ";
            this.lblDisplayInfo.Text = "Monitor Information";
            this.lblDisplayInfo.Top = 0F;
            this.lblDisplayInfo.Width = 7F;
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
            this.lblManufacturer.Top = 0.1875F;
            this.lblManufacturer.Width = 1.0625F;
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
            // lblType
            // 
            this.lblType.Border.BottomColor = System.Drawing.Color.Black;
            this.lblType.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblType.Border.LeftColor = System.Drawing.Color.Black;
            this.lblType.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblType.Border.RightColor = System.Drawing.Color.Black;
            this.lblType.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblType.Border.TopColor = System.Drawing.Color.Black;
            this.lblType.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblType.Height = 0.1875F;
            this.lblType.HyperLink = null;
            this.lblType.Left = 0F;
            this.lblType.Name = "lblType";
            this.lblType.Style = "ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 8.25pt; font-fam" +
                "ily: Tahoma; ";
            this.lblType.Text = "Type:";
            this.lblType.Top = 0.4375F;
            this.lblType.Width = 0.6875F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0.07291666F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // lblInstance
            // 
            this.lblInstance.Border.BottomColor = System.Drawing.Color.Black;
            this.lblInstance.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblInstance.Border.LeftColor = System.Drawing.Color.Black;
            this.lblInstance.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblInstance.Border.RightColor = System.Drawing.Color.Black;
            this.lblInstance.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblInstance.Border.TopColor = System.Drawing.Color.Black;
            this.lblInstance.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblInstance.Height = 0.15F;
            this.lblInstance.HyperLink = null;
            this.lblInstance.Left = 0F;
            this.lblInstance.Name = "lblInstance";
            this.lblInstance.Style = "color: White; ddo-char-set: 0; text-align: left; font-weight: normal; background" +
                "-color: LightSteelBlue; font-size: 8.25pt; font-family: Tahoma; ";
            this.lblInstance.Text = "Monitor Instance Info";
            this.lblInstance.Top = 0F;
            this.lblInstance.Width = 7F;
            // 
            // lblSerialNumber
            // 
            this.lblSerialNumber.Border.BottomColor = System.Drawing.Color.Black;
            this.lblSerialNumber.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblSerialNumber.Border.LeftColor = System.Drawing.Color.Black;
            this.lblSerialNumber.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblSerialNumber.Border.RightColor = System.Drawing.Color.Black;
            this.lblSerialNumber.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblSerialNumber.Border.TopColor = System.Drawing.Color.Black;
            this.lblSerialNumber.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblSerialNumber.Height = 0.1875F;
            this.lblSerialNumber.HyperLink = null;
            this.lblSerialNumber.Left = 3F;
            this.lblSerialNumber.Name = "lblSerialNumber";
            this.lblSerialNumber.Style = "ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 8.25pt; font-fam" +
                "ily: Tahoma; ";
            this.lblSerialNumber.Text = "Serial Number:";
            this.lblSerialNumber.Top = 0.4375F;
            this.lblSerialNumber.Width = 1.0625F;
            // 
            // txtSerialNumber
            // 
            this.txtSerialNumber.Border.BottomColor = System.Drawing.Color.Black;
            this.txtSerialNumber.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtSerialNumber.Border.LeftColor = System.Drawing.Color.Black;
            this.txtSerialNumber.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtSerialNumber.Border.RightColor = System.Drawing.Color.Black;
            this.txtSerialNumber.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtSerialNumber.Border.TopColor = System.Drawing.Color.Black;
            this.txtSerialNumber.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtSerialNumber.Height = 0.1875F;
            this.txtSerialNumber.Left = 3.9375F;
            this.txtSerialNumber.Name = "txtSerialNumber";
            this.txtSerialNumber.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
            this.txtSerialNumber.Text = null;
            this.txtSerialNumber.Top = 0.4375F;
            this.txtSerialNumber.Width = 0.8125F;
            // 
            // lblYearManufactured
            // 
            this.lblYearManufactured.Border.BottomColor = System.Drawing.Color.Black;
            this.lblYearManufactured.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblYearManufactured.Border.LeftColor = System.Drawing.Color.Black;
            this.lblYearManufactured.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblYearManufactured.Border.RightColor = System.Drawing.Color.Black;
            this.lblYearManufactured.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblYearManufactured.Border.TopColor = System.Drawing.Color.Black;
            this.lblYearManufactured.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblYearManufactured.Height = 0.1875F;
            this.lblYearManufactured.HyperLink = null;
            this.lblYearManufactured.Left = 0F;
            this.lblYearManufactured.Name = "lblYearManufactured";
            this.lblYearManufactured.Style = "ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 8.25pt; font-fam" +
                "ily: Tahoma; ";
            this.lblYearManufactured.Text = "Year Manufactured:";
            this.lblYearManufactured.Top = 0.6875F;
            this.lblYearManufactured.Width = 1.25F;
            // 
            // lblMaxResolution
            // 
            this.lblMaxResolution.Border.BottomColor = System.Drawing.Color.Black;
            this.lblMaxResolution.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblMaxResolution.Border.LeftColor = System.Drawing.Color.Black;
            this.lblMaxResolution.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblMaxResolution.Border.RightColor = System.Drawing.Color.Black;
            this.lblMaxResolution.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblMaxResolution.Border.TopColor = System.Drawing.Color.Black;
            this.lblMaxResolution.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblMaxResolution.Height = 0.1875F;
            this.lblMaxResolution.HyperLink = null;
            this.lblMaxResolution.Left = 3F;
            this.lblMaxResolution.Name = "lblMaxResolution";
            this.lblMaxResolution.Style = "ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 8.25pt; font-fam" +
                "ily: Tahoma; ";
            this.lblMaxResolution.Text = "Max Resolution:";
            this.lblMaxResolution.Top = 0.6875F;
            this.lblMaxResolution.Width = 1.3125F;
            // 
            // txtYearManufactured
            // 
            this.txtYearManufactured.Border.BottomColor = System.Drawing.Color.Black;
            this.txtYearManufactured.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtYearManufactured.Border.LeftColor = System.Drawing.Color.Black;
            this.txtYearManufactured.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtYearManufactured.Border.RightColor = System.Drawing.Color.Black;
            this.txtYearManufactured.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtYearManufactured.Border.TopColor = System.Drawing.Color.Black;
            this.txtYearManufactured.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtYearManufactured.Height = 0.1875F;
            this.txtYearManufactured.Left = 1.25F;
            this.txtYearManufactured.Name = "txtYearManufactured";
            this.txtYearManufactured.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
            this.txtYearManufactured.Text = null;
            this.txtYearManufactured.Top = 0.6875F;
            this.txtYearManufactured.Width = 1F;
            // 
            // txtMaxResolution
            // 
            this.txtMaxResolution.Border.BottomColor = System.Drawing.Color.Black;
            this.txtMaxResolution.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtMaxResolution.Border.LeftColor = System.Drawing.Color.Black;
            this.txtMaxResolution.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtMaxResolution.Border.RightColor = System.Drawing.Color.Black;
            this.txtMaxResolution.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtMaxResolution.Border.TopColor = System.Drawing.Color.Black;
            this.txtMaxResolution.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtMaxResolution.Height = 0.1875F;
            this.txtMaxResolution.Left = 4F;
            this.txtMaxResolution.Name = "txtMaxResolution";
            this.txtMaxResolution.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
            this.txtMaxResolution.Text = null;
            this.txtMaxResolution.Top = 0.6875F;
            this.txtMaxResolution.Width = 1F;
            // 
            // RptDAAssetsDisplay
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.166667F;
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; fo" +
                        "nt-size: 10pt; color: Black; ", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: itali" +
                        "c; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.txtManufacturer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInterface)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDisplayInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblManufacturer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInterface)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInstance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSerialNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerialNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYearManufactured)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMaxResolution)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYearManufactured)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxResolution)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        /// <summary>
        /// Handlers are attached after InitializeComponent because the detail section they bind to
        /// exists only once that call has run.
        /// </summary>
        public RptDAAssetsDisplay(string DAConnectionString, int DAComputerID) {
            InitializeComponent();
            this.ReportStart += new System.EventHandler(this.RptDAAssetsVideoCard_ReportStart);
            this.ReportEnd += new System.EventHandler(this.RptDAAssetsVideoCard_ReportEnd);
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport3.FetchEventHandler(this.RptDAAssetsVideoCard_FetchData);
            this.detail.Format += new System.EventHandler(this.detail_Format);
            intDAComputerID=DAComputerID;
            strDAConnectionString=DAConnectionString;
        }

        private void detail_Format(object sender, System.EventArgs e) {
            // detail_Format fills fields only after at least one successful Read, so no column is
            // read from a reader with no current row.
            if(index > 0) {
                this.txtManufacturer.Text=System.Convert.ToString(drAssetDisplay["Manufacturer"]);
                // Optional columns are checked for DBNull and shown as empty text rather than
                // converted.
                if(drAssetDisplay["InterfaceType"]==System.DBNull.Value) {
                    this.txtInterface.Text="";
                }
                else {
                    this.txtInterface.Text=System.Convert.ToString(drAssetDisplay["InterfaceType"]);
                }
                this.txtType.Text=System.Convert.ToString(drAssetDisplay["Type"]);
                // The instance number is formatted into the band caption, so an Instance of 2
                // shows "Monitor 2:".
                this.lblInstance.Text="Monitor " + System.Convert.ToInt32(drAssetDisplay["Instance"]).ToString() + ":";
                if(drAssetDisplay["SerialNumber"]==System.DBNull.Value) {
                    this.txtSerialNumber.Text="";
                }
                else {
                    this.txtSerialNumber.Text=System.Convert.ToString(drAssetDisplay["SerialNumber"]);
                }
                if(drAssetDisplay["YearManufactured"]==System.DBNull.Value) {
                    this.txtYearManufactured.Text="";
                }
                else {
                    this.txtYearManufactured.Text=System.Convert.ToString(drAssetDisplay["YearManufactured"]);
                }
                if(drAssetDisplay["MaxResolution"]==System.DBNull.Value) {
                    this.txtMaxResolution.Text="";
                }
                else {
                    this.txtMaxResolution.Text=System.Convert.ToString(drAssetDisplay["MaxResolution"]);
                }

            }
        }

        private void RptDAAssetsVideoCard_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport3.FetchEventArgs eArgs) {
            try {
                // Each successful Read produces one more detail band. A false result, or any
                // exception, sets EOF and ends the report.
                if(drAssetDisplay.Read()) {
                    this.index++;
                    eArgs.EOF=false;
                }
                else {
                    eArgs.EOF=true;
                }
            }
            catch {
                eArgs.EOF=true;
            }
        }

        private void RptDAAssetsVideoCard_ReportEnd(object sender, System.EventArgs e) {
            // Relies on ReportStart having assigned the reader. The reader stays open across all
            // FetchData calls until this point.
            drAssetDisplay.Close();
            objDBClient=null;

        }

        private void RptDAAssetsVideoCard_ReportStart(object sender, System.EventArgs e) {
            objDBClient=new Garrario.Common.NativeData.DbClient(strDAConnectionString,"microsoft sql server");
            // Joining on ScanTimeLocal = LastDetectedLocal keeps only display rows whose last
            // detection matches an inventory scan time for this computer.
            string strSQL = "SELECT D.Instance, D.Manufacturer, D.InterfaceType, D.Type, D.SerialNumber, D.YearManufactured, " +
                "D.MaxResolution " +
                " FROM HardwareInventory H INNER JOIN Hardware_Display D ON ((H.ComputerIdentificationID = D.ComputerIdentificationID) " +
                " AND (H.ScanTimeLocal = D.LastDetectedLocal)) " +
                " WHERE H.ComputerIdentificationID = " + intDAComputerID.ToString();
            // This reader is the only data source for the rows that follow.
            drAssetDisplay=objDBClient.GetDataReader(strSQL);
        }
    }
}
