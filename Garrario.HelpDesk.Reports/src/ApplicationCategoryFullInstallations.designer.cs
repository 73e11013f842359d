namespace Garrario.HelpDesk.Reports
{
    using System;
    using DataDynamics.ActiveReports;
    using DataDynamics.ActiveReports.Document;
    
    /// <summary>
    /// Summary description for ApplicationCategoryFullInstallations.
    /// </summary>
    partial class ApplicationCategoryFullInstallations
    {
		private PageHeader pageHeader;
		private Detail detail;
		private PageFooter pageFooter;
		private Shape shpTitle;
		private TextBox txtPageCount;
		private TextBox txtRunDate;
		private Label lblTotalPagesHead;
		private TextBox txtPageNumber;
		private Label lblPageNumberHead;
		private Label lblRunDateHead;
		private Label lblTitle;
		private GroupHeader groupHeader1;
		private GroupFooter groupFooter1;
		private TextBox txtComputerName;
		private Label lblComputerNames;
		private Label lblNumberOfApplications;
		private TextBox txtNumberOfApplications;
		private TextBox txtCategoryName;
		private Label lblNoRecordsMessage;

        #region ActiveReports Designer generated code
        private void InitializeComponent(){
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ApplicationCategoryFullInstallations));
            this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.shpTitle = new DataDynamics.ActiveReports.Shape();
            this.txtPageCount = new DataDynamics.ActiveReports.TextBox();
            this.txtRunDate = new DataDynamics.ActiveReports.TextBox();
            this.lblTotalPagesHead = new DataDynamics.ActiveReports.Label();
            this.txtPageNumber = new DataDynamics.ActiveReports.TextBox();
            this.lblPageNumberHead = new DataDynamics.ActiveReports.Label();
            this.lblRunDateHead = new DataDynamics.ActiveReports.Label();
            this.lblTitle = new DataDynamics.ActiveReports.Label();
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.txtComputerName = new DataDynamics.ActiveReports.TextBox();
            this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.lblNoRecordsMessage = new DataDynamics.ActiveReports.Label();
            this.lblComputerNames = new DataDynamics.ActiveReports.Label();
            this.lblNumberOfApplications = new DataDynamics.ActiveReports.Label();
            this.txtNumberOfApplications = new DataDynamics.ActiveReports.TextBox();
            this.txtCategoryName = new DataDynamics.ActiveReports.TextBox();
            this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRunDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalPagesHead)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPageNumberHead)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRunDateHead)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComputerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNoRecordsMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblComputerNames)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNumberOfApplications)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumberOfApplications)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCategoryName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.shpTitle,
            this.txtPageCount,
            this.txtRunDate,
            this.lblTotalPagesHead,
            this.txtPageNumber,
            this.lblPageNumberHead,
            this.lblRunDateHead,
            this.lblTitle});
            this.pageHeader.Height = 0.688F;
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
            this.shpTitle.Width = 7.450F;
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
            this.txtPageCount.Width = 0.56250F;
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
            this.txtPageNumber.Width = 0.56250F;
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
            this.lblTitle.Text = "Application Category Full Installations";
            this.lblTitle.Top = 0.0625F;
            this.lblTitle.Width = 4.5625F;
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtComputerName});
            this.detail.Height = 0.2395833F;
            this.detail.Name = "detail";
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
            this.txtComputerName.Left = 0.8125F;
            this.txtComputerName.Name = "txtComputerName";
            this.txtComputerName.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
            this.txtComputerName.Text = null;
            this.txtComputerName.Top = 0F;
            this.txtComputerName.Width = 5.0625F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblNoRecordsMessage,
            this.lblComputerNames,
            this.lblNumberOfApplications,
            this.txtNumberOfApplications,
            this.txtCategoryName});
            this.groupHeader1.Height = 0.5416667F;
            this.groupHeader1.KeepTogether = true;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // lblNoRecordsMessage
            // 
            this.lblNoRecordsMessage.Border.BottomColor = System.Drawing.Color.Black;
            this.lblNoRecordsMessage.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNoRecordsMessage.Border.LeftColor = System.Drawing.Color.Black;
            this.lblNoRecordsMessage.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNoRecordsMessage.Border.RightColor = System.Drawing.Color.Black;
            this.lblNoRecordsMessage.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNoRecordsMessage.Border.TopColor = System.Drawing.Color.Black;
            this.lblNoRecordsMessage.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNoRecordsMessage.Height = 0.1875F;
            this.lblNoRecordsMessage.HyperLink = null;
            this.lblNoRecordsMessage.Left = 0.0625F;
            this.lblNoRecordsMessage.Name = "lblNoRecordsMessage";
            this.lblNoRecordsMessage.Style = "color: Red; ddo-char-set: 0; text-align: center; font-weight: bold; background-co" +
                "lor: White; font-size: 9.75pt; font-family: Arial; ";
            this.lblNoRecordsMessage.Text = "";
            this.lblNoRecordsMessage.Top = 0.0625F;
            this.lblNoRecordsMessage.Visible = false;
            this.lblNoRecordsMessage.Width = 7.3125F;
            // 
            // lblComputerNames
            // 
            this.lblComputerNames.Border.BottomColor = System.Drawing.Color.Black;
            this.lblComputerNames.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblComputerNames.Border.LeftColor = System.Drawing.Color.Black;
            this.lblComputerNames.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblComputerNames.Border.RightColor = System.Drawing.Color.Black;
            this.lblComputerNames.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblComputerNames.Border.TopColor = System.Drawing.Color.Black;
            this.lblComputerNames.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblComputerNames.Height = 0.1875F;
            this.lblComputerNames.HyperLink = null;
            this.lblComputerNames.Left = 0.5625F;
            this.lblComputerNames.Name = "lblComputerNames";
            this.lblComputerNames.Style = "ddo-char-set: 0; font-weight: bold; font-size: 9.75pt; font-family: Tahoma; ";
            this.lblComputerNames.Text = "Computers With All Applications Installed";
            this.lblComputerNames.Top = 0.3125F;
            this.lblComputerNames.Width = 3F;
            // 
            // lblNumberOfApplications
            // 
            this.lblNumberOfApplications.Border.BottomColor = System.Drawing.Color.Black;
            this.lblNumberOfApplications.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNumberOfApplications.Border.LeftColor = System.Drawing.Color.Black;
            this.lblNumberOfApplications.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNumberOfApplications.Border.RightColor = System.Drawing.Color.Black;
            this.lblNumberOfApplications.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNumberOfApplications.Border.TopColor = System.Drawing.Color.Black;
            this.lblNumberOfApplications.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNumberOfApplications.Height = 0.1875F;
            this.lblNumberOfApplications.HyperLink = null;
            this.lblNumberOfApplications.Left = 4.5F;
            this.lblNumberOfApplications.Name = "lblNumberOfApplications";
            this.lblNumberOfApplications.Style = "ddo-char-set: 0; font-weight: bold; font-size: 9.75pt; font-family: Tahoma; ";
            this.lblNumberOfApplications.Text = "Number of Applications:";
            this.lblNumberOfApplications.Top = 0.0625F;
            this.lblNumberOfApplications.Width = 1.6875F;
            // 
            // txtNumberOfApplications
            // 
            this.txtNumberOfApplications.Border.BottomColor = System.Drawing.Color.Black;
            this.txtNumberOfApplications.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtNumberOfApplications.Border.LeftColor = System.Drawing.Color.Black;
            this.txtNumberOfApplications.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtNumberOfApplications.Border.RightColor = System.Drawing.Color.Black;
            this.txtNumberOfApplications.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtNumberOfApplications.Border.TopColor = System.Drawing.Color.Black;
            this.txtNumberOfApplications.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtNumberOfApplications.DataField = "AppCount";
            this.txtNumberOfApplications.Height = 0.1875F;
            this.txtNumberOfApplications.Left = 6.1875F;
            this.txtNumberOfApplications.Name = "txtNumberOfApplications";
            this.txtNumberOfApplications.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
            this.txtNumberOfApplications.Text = null;
            this.txtNumberOfApplications.Top = 0.0625F;
            this.txtNumberOfApplications.Width = 1.1875F;
            // 
            // txtCategoryName
            // 
            this.txtCategoryName.Border.BottomColor = System.Drawing.Color.Black;
            this.txtCategoryName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCategoryName.Border.LeftColor = System.Drawing.Color.Black;
            this.txtCategoryName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCategoryName.Border.RightColor = System.Drawing.Color.Black;
            this.txtCategoryName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCategoryName.Border.TopColor = System.Drawing.Color.Black;
            this.txtCategoryName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCategoryName.DataField = "ACG_DESCRIPTION";
            this.txtCategoryName.Height = 0.1875F;
            this.txtCategoryName.Left = 0.125F;
            this.txtCategoryName.Name = "txtCategoryName";
            this.txtCategoryName.Style = "ddo-char-set: 0; font-weight: bold; font-size: 9.75pt; font-family: Tahoma; ";
            this.txtCategoryName.Text = null;
            this.txtCategoryName.Top = 0.0625F;
            this.txtCategoryName.Width = 4F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0.1666667F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // ApplicationCategoryFullInstallations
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight" +
                        ": normal; font-size: 10pt; color: Black; ", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font" +
                        "-style: italic; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.ApplicationCategoryFullInstallations_ReportStart);
            this.DataInitialize += new System.EventHandler(this.ApplicationCategoryFullInstallations_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.txtPageCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRunDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalPagesHead)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPageNumberHead)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRunDateHead)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComputerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNoRecordsMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblComputerNames)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNumberOfApplications)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumberOfApplications)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCategoryName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        
        #endregion
    }
}
