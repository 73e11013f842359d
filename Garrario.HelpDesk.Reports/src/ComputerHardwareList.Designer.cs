#pragma warning disable 1591

namespace Garrario.HelpDesk.Reports
{
	partial class ComputerHardwareList
	{
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		#region ActiveReport Designer generated code
		private DataDynamics.ActiveReports.PageHeader pageHeader;
		private DataDynamics.ActiveReports.Detail detail;
		private DataDynamics.ActiveReports.PageFooter pageFooter;
		private DataDynamics.ActiveReports.GroupHeader groupHeader1;
        private DataDynamics.ActiveReports.GroupFooter groupFooter1;
		
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ComputerHardwareList));
            this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.shpTitle = new DataDynamics.ActiveReports.Shape();
            this.lblTitle = new DataDynamics.ActiveReports.Label();
            this.lblTotalPagesHead = new DataDynamics.ActiveReports.Label();
            this.lblRunDateHead = new DataDynamics.ActiveReports.Label();
            this.txtPageCount = new DataDynamics.ActiveReports.TextBox();
            this.txtPageNumber = new DataDynamics.ActiveReports.TextBox();
            this.txtRunDate = new DataDynamics.ActiveReports.TextBox();
            this.lblPageNumberHead = new DataDynamics.ActiveReports.Label();
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.txtType = new DataDynamics.ActiveReports.TextBox();
            this.txtManufacturer = new DataDynamics.ActiveReports.TextBox();
            this.txtModel = new DataDynamics.ActiveReports.TextBox();
            this.txtSerial = new DataDynamics.ActiveReports.TextBox();
            this.txtDateInstalled = new DataDynamics.ActiveReports.TextBox();
            this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.lblSerial = new DataDynamics.ActiveReports.Label();
            this.txtComputerName = new DataDynamics.ActiveReports.TextBox();
            this.lblHardwareClass = new DataDynamics.ActiveReports.Label();
            this.lblManufacturer = new DataDynamics.ActiveReports.Label();
            this.lblModel = new DataDynamics.ActiveReports.Label();
            this.lblDateInstalled = new DataDynamics.ActiveReports.Label();
            this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalPagesHead)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRunDateHead)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRunDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPageNumberHead)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManufacturer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateInstalled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSerial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComputerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHardwareClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblManufacturer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDateInstalled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.shpTitle,
            this.lblTitle,
            this.lblTotalPagesHead,
            this.lblRunDateHead,
            this.txtPageCount,
            this.txtPageNumber,
            this.txtRunDate,
            this.lblPageNumberHead});
            this.pageHeader.Height = 0.7083333F;
            this.pageHeader.Name = "pageHeader";
            this.pageHeader.Format += new System.EventHandler(this.pageHeader_Format);
            // 
            // shpTitle
            // 
            this.shpTitle.BackColor = System.Drawing.Color.Gainsboro;
            this.shpTitle.Border.BottomColor = System.Drawing.Color.Black;
            this.shpTitle.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.shpTitle.Border.LeftColor = System.Drawing.Color.Black;
            this.shpTitle.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.shpTitle.Border.RightColor = System.Drawing.Color.Black;
            this.shpTitle.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.shpTitle.Border.TopColor = System.Drawing.Color.Black;
            this.shpTitle.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.shpTitle.Height = 0.688F;
            this.shpTitle.Left = 0F;
            this.shpTitle.Name = "shpTitle";
            this.shpTitle.RoundingRadius = 9.999999F;
            this.shpTitle.Top = 0F;
            this.shpTitle.Width = 7.45F;
            // 
            // lblTitle
            // 
            this.lblTitle.Border.BottomColor = System.Drawing.Color.Black;
            this.lblTitle.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTitle.Border.LeftColor = System.Drawing.Color.Black;
            this.lblTitle.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTitle.Border.RightColor = System.Drawing.Color.Black;
            this.lblTitle.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTitle.Border.TopColor = System.Drawing.Color.Black;
            this.lblTitle.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTitle.Height = 0.3125F;
            this.lblTitle.HyperLink = null;
            this.lblTitle.Left = 0.0625F;
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Style = "ddo-char-set: 0; font-weight: bold; font-size: 15.75pt; font-family: Tahoma; ";
            this.lblTitle.Text = "Installed Hardware";
            this.lblTitle.Top = 0.0625F;
            this.lblTitle.Width = 2.5F;
            // 
            // lblTotalPagesHead
            // 
            this.lblTotalPagesHead.Border.BottomColor = System.Drawing.Color.Black;
            this.lblTotalPagesHead.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTotalPagesHead.Border.LeftColor = System.Drawing.Color.Black;
            this.lblTotalPagesHead.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTotalPagesHead.Border.RightColor = System.Drawing.Color.Black;
            this.lblTotalPagesHead.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTotalPagesHead.Border.TopColor = System.Drawing.Color.Black;
            this.lblTotalPagesHead.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTotalPagesHead.Height = 0.1875F;
            this.lblTotalPagesHead.HyperLink = null;
            this.lblTotalPagesHead.Left = 6.1875F;
            this.lblTotalPagesHead.Name = "lblTotalPagesHead";
            this.lblTotalPagesHead.Style = "ddo-char-set: 0; font-weight: bold; font-size: 9pt; font-family: Tahoma; ";
            this.lblTotalPagesHead.Text = "of:";
            this.lblTotalPagesHead.Top = 0.375F;
            this.lblTotalPagesHead.Width = 0.25F;
            // 
            // lblRunDateHead
            // 
            this.lblRunDateHead.Border.BottomColor = System.Drawing.Color.Black;
            this.lblRunDateHead.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblRunDateHead.Border.LeftColor = System.Drawing.Color.Black;
            this.lblRunDateHead.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblRunDateHead.Border.RightColor = System.Drawing.Color.Black;
            this.lblRunDateHead.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblRunDateHead.Border.TopColor = System.Drawing.Color.Black;
            this.lblRunDateHead.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblRunDateHead.Height = 0.1875F;
            this.lblRunDateHead.HyperLink = null;
            this.lblRunDateHead.Left = 4.8125F;
            this.lblRunDateHead.Name = "lblRunDateHead";
            this.lblRunDateHead.Style = "ddo-char-set: 0; font-weight: bold; font-size: 9pt; font-family: Tahoma; ";
            this.lblRunDateHead.Text = "Created:";
            this.lblRunDateHead.Top = 0.0625F;
            this.lblRunDateHead.Width = 0.5625F;
            // 
            // txtPageCount
            // 
            this.txtPageCount.Border.BottomColor = System.Drawing.Color.Black;
            this.txtPageCount.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPageCount.Border.LeftColor = System.Drawing.Color.Black;
            this.txtPageCount.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPageCount.Border.RightColor = System.Drawing.Color.Black;
            this.txtPageCount.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPageCount.Border.TopColor = System.Drawing.Color.Black;
            this.txtPageCount.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPageCount.Height = 0.1875F;
            this.txtPageCount.Left = 6.5625F;
            this.txtPageCount.Name = "txtPageCount";
            this.txtPageCount.Style = "";
            this.txtPageCount.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
            this.txtPageCount.Text = null;
            this.txtPageCount.Top = 0.375F;
            this.txtPageCount.Width = 0.5625F;
            // 
            // txtPageNumber
            // 
            this.txtPageNumber.Border.BottomColor = System.Drawing.Color.Black;
            this.txtPageNumber.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPageNumber.Border.LeftColor = System.Drawing.Color.Black;
            this.txtPageNumber.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPageNumber.Border.RightColor = System.Drawing.Color.Black;
            this.txtPageNumber.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPageNumber.Border.TopColor = System.Drawing.Color.Black;
            this.txtPageNumber.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPageNumber.Height = 0.1875F;
            this.txtPageNumber.Left = 5.5F;
            this.txtPageNumber.Name = "txtPageNumber";
            this.txtPageNumber.Style = "";
            this.txtPageNumber.Text = null;
            this.txtPageNumber.Top = 0.375F;
            this.txtPageNumber.Width = 0.5625F;
            // 
            // txtRunDate
            // 
            this.txtRunDate.Border.BottomColor = System.Drawing.Color.Black;
            this.txtRunDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtRunDate.Border.LeftColor = System.Drawing.Color.Black;
            this.txtRunDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtRunDate.Border.RightColor = System.Drawing.Color.Black;
            this.txtRunDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtRunDate.Border.TopColor = System.Drawing.Color.Black;
            this.txtRunDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtRunDate.Height = 0.1875F;
            this.txtRunDate.Left = 5.5F;
            this.txtRunDate.Name = "txtRunDate";
            this.txtRunDate.Style = "";
            this.txtRunDate.Text = null;
            this.txtRunDate.Top = 0.0625F;
            this.txtRunDate.Width = 1.6875F;
            // 
            // lblPageNumberHead
            // 
            this.lblPageNumberHead.Border.BottomColor = System.Drawing.Color.Black;
            this.lblPageNumberHead.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPageNumberHead.Border.LeftColor = System.Drawing.Color.Black;
            this.lblPageNumberHead.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPageNumberHead.Border.RightColor = System.Drawing.Color.Black;
            this.lblPageNumberHead.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPageNumberHead.Border.TopColor = System.Drawing.Color.Black;
            this.lblPageNumberHead.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPageNumberHead.Height = 0.1875F;
            this.lblPageNumberHead.HyperLink = null;
            this.lblPageNumberHead.Left = 4.9375F;
            this.lblPageNumberHead.Name = "lblPageNumberHead";
            this.lblPageNumberHead.Style = "ddo-char-set: 0; font-weight: bold; font-size: 9pt; font-family: Tahoma; ";
            this.lblPageNumberHead.Text = "Page:";
            this.lblPageNumberHead.Top = 0.375F;
            this.lblPageNumberHead.Width = 0.4375F;
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtType,
            this.txtManufacturer,
            this.txtModel,
            this.txtSerial,
            this.txtDateInstalled});
            this.detail.Height = 0.21875F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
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
            this.txtType.DataField = "HDW_CLASS";
            this.txtType.Height = 0.1875F;
            this.txtType.Left = 0.1875F;
            this.txtType.Name = "txtType";
            this.txtType.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
            this.txtType.Text = null;
            this.txtType.Top = 0F;
            this.txtType.Width = 1.1875F;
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
            this.txtManufacturer.DataField = "HDW_MFG";
            this.txtManufacturer.Height = 0.1875F;
            this.txtManufacturer.Left = 1.5625F;
            this.txtManufacturer.Name = "txtManufacturer";
            this.txtManufacturer.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
            this.txtManufacturer.Text = null;
            this.txtManufacturer.Top = 0F;
            this.txtManufacturer.Width = 1.375F;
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
            this.txtModel.DataField = "HDW_MODEL";
            this.txtModel.Height = 0.1875F;
            this.txtModel.Left = 3.125F;
            this.txtModel.Name = "txtModel";
            this.txtModel.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
            this.txtModel.Text = null;
            this.txtModel.Top = 0F;
            this.txtModel.Width = 1.25F;
            // 
            // txtSerial
            // 
            this.txtSerial.Border.BottomColor = System.Drawing.Color.Black;
            this.txtSerial.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtSerial.Border.LeftColor = System.Drawing.Color.Black;
            this.txtSerial.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtSerial.Border.RightColor = System.Drawing.Color.Black;
            this.txtSerial.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtSerial.Border.TopColor = System.Drawing.Color.Black;
            this.txtSerial.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtSerial.DataField = "WHW_SERIAL";
            this.txtSerial.Height = 0.1875F;
            this.txtSerial.Left = 4.5625F;
            this.txtSerial.Name = "txtSerial";
            this.txtSerial.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
            this.txtSerial.Text = null;
            this.txtSerial.Top = 0F;
            this.txtSerial.Width = 1F;
            // 
            // txtDateInstalled
            // 
            this.txtDateInstalled.Border.BottomColor = System.Drawing.Color.Black;
            this.txtDateInstalled.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDateInstalled.Border.LeftColor = System.Drawing.Color.Black;
            this.txtDateInstalled.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDateInstalled.Border.RightColor = System.Drawing.Color.Black;
            this.txtDateInstalled.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDateInstalled.Border.TopColor = System.Drawing.Color.Black;
            this.txtDateInstalled.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDateInstalled.DataField = "WHW_DATE_IN";
            this.txtDateInstalled.Height = 0.1875F;
            this.txtDateInstalled.Left = 5.75F;
            this.txtDateInstalled.Name = "txtDateInstalled";
            this.txtDateInstalled.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
            this.txtDateInstalled.Text = null;
            this.txtDateInstalled.Top = 0F;
            this.txtDateInstalled.Width = 1.5625F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblSerial,
            this.txtComputerName,
            this.lblHardwareClass,
            this.lblManufacturer,
            this.lblModel,
            this.lblDateInstalled});
            this.groupHeader1.DataField = "AT_ASSET_DESC";
            this.groupHeader1.Height = 0.4895833F;
            this.groupHeader1.KeepTogether = true;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // lblSerial
            // 
            this.lblSerial.Border.BottomColor = System.Drawing.Color.Black;
            this.lblSerial.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblSerial.Border.LeftColor = System.Drawing.Color.Black;
            this.lblSerial.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblSerial.Border.RightColor = System.Drawing.Color.Black;
            this.lblSerial.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblSerial.Border.TopColor = System.Drawing.Color.Black;
            this.lblSerial.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblSerial.Height = 0.1875F;
            this.lblSerial.HyperLink = null;
            this.lblSerial.Left = 4.5625F;
            this.lblSerial.Name = "lblSerial";
            this.lblSerial.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; font-family: Tahoma; ";
            this.lblSerial.Text = "Serial";
            this.lblSerial.Top = 0.25F;
            this.lblSerial.Width = 0.5625F;
            // 
            // txtComputerName
            // 
            this.txtComputerName.Border.BottomColor = System.Drawing.Color.Black;
            this.txtComputerName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtComputerName.Border.LeftColor = System.Drawing.Color.Black;
            this.txtComputerName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtComputerName.Border.RightColor = System.Drawing.Color.Black;
            this.txtComputerName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtComputerName.Border.TopColor = System.Drawing.Color.Black;
            this.txtComputerName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtComputerName.DataField = "AT_ASSET_DESC";
            this.txtComputerName.Height = 0.1875F;
            this.txtComputerName.Left = 0.0625F;
            this.txtComputerName.Name = "txtComputerName";
            this.txtComputerName.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; font-family: Tahoma; ";
            this.txtComputerName.Text = null;
            this.txtComputerName.Top = 0F;
            this.txtComputerName.Width = 4.375F;
            // 
            // lblHardwareClass
            // 
            this.lblHardwareClass.Border.BottomColor = System.Drawing.Color.Black;
            this.lblHardwareClass.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblHardwareClass.Border.LeftColor = System.Drawing.Color.Black;
            this.lblHardwareClass.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblHardwareClass.Border.RightColor = System.Drawing.Color.Black;
            this.lblHardwareClass.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblHardwareClass.Border.TopColor = System.Drawing.Color.Black;
            this.lblHardwareClass.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblHardwareClass.Height = 0.1875F;
            this.lblHardwareClass.HyperLink = null;
            this.lblHardwareClass.Left = 0.1875F;
            this.lblHardwareClass.Name = "lblHardwareClass";
            this.lblHardwareClass.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; font-family: Tahoma; ";
            this.lblHardwareClass.Text = "Type";
            this.lblHardwareClass.Top = 0.25F;
            this.lblHardwareClass.Width = 0.625F;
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
            this.lblManufacturer.Left = 1.5625F;
            this.lblManufacturer.Name = "lblManufacturer";
            this.lblManufacturer.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; font-family: Tahoma; ";
            this.lblManufacturer.Text = "Manufacturer";
            this.lblManufacturer.Top = 0.25F;
            this.lblManufacturer.Width = 1.125F;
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
            this.lblModel.Left = 3.125F;
            this.lblModel.Name = "lblModel";
            this.lblModel.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; font-family: Tahoma; ";
            this.lblModel.Text = "Model";
            this.lblModel.Top = 0.25F;
            this.lblModel.Width = 0.5625F;
            // 
            // lblDateInstalled
            // 
            this.lblDateInstalled.Border.BottomColor = System.Drawing.Color.Black;
            this.lblDateInstalled.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDateInstalled.Border.LeftColor = System.Drawing.Color.Black;
            this.lblDateInstalled.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDateInstalled.Border.RightColor = System.Drawing.Color.Black;
            this.lblDateInstalled.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDateInstalled.Border.TopColor = System.Drawing.Color.Black;
            this.lblDateInstalled.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDateInstalled.Height = 0.1979167F;
            this.lblDateInstalled.HyperLink = null;
            this.lblDateInstalled.Left = 5.75F;
            this.lblDateInstalled.Name = "lblDateInstalled";
            this.lblDateInstalled.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; font-family: Tahoma; ";
            this.lblDateInstalled.Text = "Date Installed";
            this.lblDateInstalled.Top = 0.25F;
            this.lblDateInstalled.Width = 1F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0.25F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // ComputerHardwareList
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.5F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font" +
                        "-size: 10pt; color: Black; ", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: itali" +
                        "c; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
            this.DataInitialize += new System.EventHandler(this.ComputerHardwareList_DataInitialize);
            this.ReportStart += new System.EventHandler(this.ComputerHardwareList_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalPagesHead)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRunDateHead)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRunDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPageNumberHead)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManufacturer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateInstalled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSerial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComputerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHardwareClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblManufacturer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDateInstalled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
        private DataDynamics.ActiveReports.Shape shpTitle;
        private DataDynamics.ActiveReports.Label lblTitle;
        private DataDynamics.ActiveReports.Label lblTotalPagesHead;
        private DataDynamics.ActiveReports.Label lblRunDateHead;
        private DataDynamics.ActiveReports.TextBox txtPageCount;
        private DataDynamics.ActiveReports.TextBox txtPageNumber;
        private DataDynamics.ActiveReports.TextBox txtRunDate;
        private DataDynamics.ActiveReports.Label lblPageNumberHead;
        private DataDynamics.ActiveReports.Label lblSerial;
        private DataDynamics.ActiveReports.TextBox txtComputerName;
        private DataDynamics.ActiveReports.Label lblHardwareClass;
        private DataDynamics.ActiveReports.Label lblManufacturer;
        private DataDynamics.ActiveReports.Label lblModel;
        private DataDynamics.ActiveReports.TextBox txtType;
        private DataDynamics.ActiveReports.TextBox txtManufacturer;
        private DataDynamics.ActiveReports.TextBox txtModel;
        private DataDynamics.ActiveReports.TextBox txtSerial;
        private DataDynamics.ActiveReports.TextBox txtDateInstalled;
        private DataDynamics.ActiveReports.Label lblDateInstalled;
        private string connectionString;
        private string dbType;
        private string runTime;
        private System.Collections.Generic.List<int> idList;
        private Garrario.Common.DateEngine.DateParser objDateParser;
    }
}

#pragma warning restore 1591
