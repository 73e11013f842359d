/*
 * Produces a landscape asset listing grouped by company and then by customer, with a
 * column-heading band repeated under each customer. A caller creates the report, whose constructor
 * builds the layout and hooks ReportStart, then sets the company, customer, inactive and logo
 * values through write-only properties before running it. At ReportStart the handler loads the
 * logo, reads the connection settings from the application configuration and fetches a DataTable
 * from the bus-layer Assets class. It then either binds the controls and group keys to that
 * table's columns or shows a no-records message. PageHeader_BeforePrint fills the page caption
 * each time the page header prints.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Configuration;

using System.Data;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

using Garrario.HelpDeskBus.Reports;


namespace Garrario.HelpDesk.Reports
{
	/// <summary>
	/// Summary description for RptAssetsByCustomer.
	/// </summary>
	public class RptAssetsByCustomer : DataDynamics.ActiveReports.ActiveReport3
	{
		private DataDynamics.ActiveReports.PageHeader PageHeader=null;
		private DataDynamics.ActiveReports.Detail Detail=null;
        private DataDynamics.ActiveReports.PageFooter PageFooter;
        private System.ComponentModel.Container components;

        private GroupHeader GroupHeader1;
        private GroupFooter GroupFooter1;
        private GroupHeader GroupHeader2;
        private GroupFooter GroupFooter2;
        private GroupHeader GroupHeader3;
        private GroupFooter GroupFooter3;
        private Picture pictLogo;

        private Label lblDesc;
        private TextBox txtAssetName;
        private TextBox txtAssetType;
        private TextBox txtVendor;
        private TextBox txtLocation;
        private TextBox txtManufact;
        private TextBox txtDescription;
        private Label lblCompName;
        private TextBox txtMessage;
        private TextBox txtCompany;
        private Line Line1;
        private Label lblCustName;
        private TextBox txtCustomer;
        private Label lblAssetName;
        private Label lblDescription;
        private Label lblManufact;
        private Label lblVendor;
        private Label lblAssetType;
        private Label lblLocation;

   
        private Shape shape1;
        private Label label1;
        private TextBox txtDate;
        private Label label2;
        private Label label3;
        /// <summary>
        /// txtPage and txtPageTot are both PageCount summaries. txtPage runs over all pages, so it
        /// reads as the current page number, while txtPageTot holds the total. Both stay hidden and
        /// are read only to build txtPageNo.
        /// </summary>
        private TextBox txtPageTot;
        private TextBox txtPage;
        private TextBox txtPageNo;
        private Line line2;

        /// <summary>
        /// Holds the table fetched at ReportStart; it becomes the report's DataSource only when it
        /// has rows.
        /// </summary>
        private DataTable dtAssets;


        #region Fields
        /// <summary>
        /// These four values are written only by the property setters below and read only in
        /// RptAssetsByCustomer_ReportStart.
        /// </summary>
        private long vlngCompanyId;
        private long vlngCustomerId;
        private string vLogoSrc;
        private int vInActive;
        #endregion Private Fields

        #region Overrides

        //Override the Dispose method to 
        //Releses the unmanaged resources 
        protected override void Dispose(bool disposing) {
            // Components are released only on an explicit Dispose call, not from a finalizer, and
            // the base report is disposed in either case.
            if(disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion  Overrides
        #region InitializeComponent
        /// <summary>
        /// Builds every section and control; positions come from the resource file while sizes are
        /// set inline. The order of Sections.Add nests the bands: GroupHeader1 is outermost, then
        /// GroupHeader2 and GroupHeader3 surround Detail, and the footers close in reverse order.
        /// BeginInit and EndInit bracket the property setup of the listed controls.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptAssetsByCustomer));
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.shape1 = new DataDynamics.ActiveReports.Shape();
            this.pictLogo = new DataDynamics.ActiveReports.Picture();
            this.lblDesc = new DataDynamics.ActiveReports.Label();
            this.label1 = new DataDynamics.ActiveReports.Label();
            this.txtDate = new DataDynamics.ActiveReports.TextBox();
            this.label2 = new DataDynamics.ActiveReports.Label();
            this.label3 = new DataDynamics.ActiveReports.Label();
            this.txtPageTot = new DataDynamics.ActiveReports.TextBox();
            this.txtPage = new DataDynamics.ActiveReports.TextBox();
            this.txtPageNo = new DataDynamics.ActiveReports.TextBox();
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.txtAssetName = new DataDynamics.ActiveReports.TextBox();
            this.txtAssetType = new DataDynamics.ActiveReports.TextBox();
            this.txtVendor = new DataDynamics.ActiveReports.TextBox();
            this.txtLocation = new DataDynamics.ActiveReports.TextBox();
            this.txtManufact = new DataDynamics.ActiveReports.TextBox();
            this.txtDescription = new DataDynamics.ActiveReports.TextBox();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.lblCompName = new DataDynamics.ActiveReports.Label();
            this.txtMessage = new DataDynamics.ActiveReports.TextBox();
            this.txtCompany = new DataDynamics.ActiveReports.TextBox();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.Line1 = new DataDynamics.ActiveReports.Line();
            this.GroupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
            this.lblCustName = new DataDynamics.ActiveReports.Label();
            this.txtCustomer = new DataDynamics.ActiveReports.TextBox();
            this.GroupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
            this.GroupHeader3 = new DataDynamics.ActiveReports.GroupHeader();
            this.lblAssetName = new DataDynamics.ActiveReports.Label();
            this.lblDescription = new DataDynamics.ActiveReports.Label();
            this.lblManufact = new DataDynamics.ActiveReports.Label();
            this.lblVendor = new DataDynamics.ActiveReports.Label();
            this.lblAssetType = new DataDynamics.ActiveReports.Label();
            this.lblLocation = new DataDynamics.ActiveReports.Label();
            this.GroupFooter3 = new DataDynamics.ActiveReports.GroupFooter();
            this.line2 = new DataDynamics.ActiveReports.Line();
            ((System.ComponentModel.ISupportInitialize)(this.lblDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssetName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssetType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVendor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManufact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCompName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCustName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAssetName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblManufact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVendor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAssetType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLocation)).BeginInit();
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.shape1,
            this.pictLogo,
            this.lblDesc,
            this.label1,
            this.txtDate,
            this.label2,
            this.label3,
            this.txtPageTot,
            this.txtPage,
            this.txtPageNo});
            this.PageHeader.Height = 0.75F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.BeforePrint += new System.EventHandler(this.PageHeader_BeforePrint);
            // 
            // shape1
            // 
            this.shape1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.shape1.Location = ((System.Drawing.PointF)(resources.GetObject("shape1.Location")));
            this.shape1.Name = "shape1";
            this.shape1.Size = new System.Drawing.SizeF(10.15625F, 0.688F);
            // 
            // pictLogo
            // 
            this.pictLogo.Image = null;
            this.pictLogo.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.pictLogo.LineWeight = 0F;
            this.pictLogo.Location = ((System.Drawing.PointF)(resources.GetObject("pictLogo.Location")));
            this.pictLogo.Name = "pictLogo";
            this.pictLogo.Size = new System.Drawing.SizeF(2.5625F, 0.5625F);
            // 
            // lblDesc
            // 
            this.lblDesc.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.lblDesc.HyperLink = null;
            this.lblDesc.Location = ((System.Drawing.PointF)(resources.GetObject("lblDesc.Location")));
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.SizeF(3.625F, 0.3125F);
            this.lblDesc.Text = "Assets by Company/Customer";
            // 
            // label1
            // 
            this.label1.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label1.HyperLink = null;
            this.label1.Location = ((System.Drawing.PointF)(resources.GetObject("label1.Location")));
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.SizeF(0.5625F, 0.25F);
            this.label1.Text = "Created:";
            // 
            // txtDate
            // 
            this.txtDate.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
            this.txtDate.DistinctField = null;
            this.txtDate.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtDate.Location = ((System.Drawing.PointF)(resources.GetObject("txtDate.Location")));
            this.txtDate.Name = "txtDate";
            this.txtDate.OutputFormat = "M/d/yyyy h:mm tt";
            this.txtDate.Size = new System.Drawing.SizeF(1.453125F, 0.25F);
            this.txtDate.Text = null;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label2.HyperLink = null;
            this.label2.Location = ((System.Drawing.PointF)(resources.GetObject("label2.Location")));
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.SizeF(0.375F, 0.25F);
            this.label2.Text = "Page";
            this.label2.Visible = false;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label3.HyperLink = null;
            this.label3.Location = ((System.Drawing.PointF)(resources.GetObject("label3.Location")));
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.SizeF(0.1875F, 0.25F);
            this.label3.Text = "of";
            this.label3.Visible = false;
            // 
            // txtPageTot
            // 
            this.txtPageTot.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
            this.txtPageTot.DistinctField = null;
            this.txtPageTot.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtPageTot.Location = ((System.Drawing.PointF)(resources.GetObject("txtPageTot.Location")));
            this.txtPageTot.Name = "txtPageTot";
            this.txtPageTot.OutputFormat = null;
            this.txtPageTot.Size = new System.Drawing.SizeF(0.25F, 0.25F);
            this.txtPageTot.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
            this.txtPageTot.Text = null;
            this.txtPageTot.Visible = false;
            // 
            // txtPage
            // 
            this.txtPage.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
            this.txtPage.DistinctField = null;
            this.txtPage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtPage.Location = ((System.Drawing.PointF)(resources.GetObject("txtPage.Location")));
            this.txtPage.Name = "txtPage";
            this.txtPage.OutputFormat = null;
            this.txtPage.Size = new System.Drawing.SizeF(0.234375F, 0.25F);
            this.txtPage.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
            this.txtPage.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
            this.txtPage.Text = null;
            this.txtPage.Visible = false;
            // 
            // txtPageNo
            // 
            this.txtPageNo.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
            this.txtPageNo.DistinctField = null;
            this.txtPageNo.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtPageNo.Location = ((System.Drawing.PointF)(resources.GetObject("txtPageNo.Location")));
            this.txtPageNo.Name = "txtPageNo";
            this.txtPageNo.OutputFormat = null;
            this.txtPageNo.Size = new System.Drawing.SizeF(2F, 0.1875F);
            this.txtPageNo.Text = null;
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtAssetName,
            this.txtAssetType,
            this.txtVendor,
            this.txtLocation,
            this.txtManufact,
            this.txtDescription});
            this.Detail.Height = 0.3222222F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // txtAssetName
            // 
            this.txtAssetName.DistinctField = null;
            this.txtAssetName.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtAssetName.Location = ((System.Drawing.PointF)(resources.GetObject("txtAssetName.Location")));
            this.txtAssetName.Name = "txtAssetName";
            this.txtAssetName.OutputFormat = null;
            this.txtAssetName.Size = new System.Drawing.SizeF(1.5F, 0.2F);
            this.txtAssetName.Text = null;
            // 
            // txtAssetType
            // 
            this.txtAssetType.DistinctField = null;
            this.txtAssetType.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtAssetType.Location = ((System.Drawing.PointF)(resources.GetObject("txtAssetType.Location")));
            this.txtAssetType.Name = "txtAssetType";
            this.txtAssetType.OutputFormat = null;
            this.txtAssetType.Size = new System.Drawing.SizeF(1.5625F, 0.2F);
            this.txtAssetType.Text = null;
            // 
            // txtVendor
            // 
            this.txtVendor.DistinctField = null;
            this.txtVendor.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtVendor.Location = ((System.Drawing.PointF)(resources.GetObject("txtVendor.Location")));
            this.txtVendor.Name = "txtVendor";
            this.txtVendor.OutputFormat = null;
            this.txtVendor.Size = new System.Drawing.SizeF(1.625F, 0.2F);
            this.txtVendor.Text = null;
            // 
            // txtLocation
            // 
            this.txtLocation.DistinctField = null;
            this.txtLocation.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtLocation.Location = ((System.Drawing.PointF)(resources.GetObject("txtLocation.Location")));
            this.txtLocation.Name = "txtLocation";
            this.txtLocation.OutputFormat = null;
            this.txtLocation.Size = new System.Drawing.SizeF(1.375F, 0.2F);
            this.txtLocation.Text = null;
            // 
            // txtManufact
            // 
            this.txtManufact.DistinctField = null;
            this.txtManufact.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtManufact.Location = ((System.Drawing.PointF)(resources.GetObject("txtManufact.Location")));
            this.txtManufact.Name = "txtManufact";
            this.txtManufact.OutputFormat = null;
            this.txtManufact.Size = new System.Drawing.SizeF(1.5625F, 0.2F);
            this.txtManufact.Text = null;
            // 
            // txtDescription
            // 
            this.txtDescription.DistinctField = null;
            this.txtDescription.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtDescription.Location = ((System.Drawing.PointF)(resources.GetObject("txtDescription.Location")));
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.OutputFormat = null;
            this.txtDescription.Size = new System.Drawing.SizeF(1.875F, 0.2F);
            this.txtDescription.Text = null;
            // 
            // PageFooter
            // 
            this.PageFooter.Height = 0F;
            this.PageFooter.Name = "PageFooter";
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblCompName,
            this.txtMessage,
            this.txtCompany});
            this.GroupHeader1.Height = 0.2909722F;
            this.GroupHeader1.KeepTogether = true;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // lblCompName
            // 
            this.lblCompName.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblCompName.HyperLink = null;
            this.lblCompName.Location = ((System.Drawing.PointF)(resources.GetObject("lblCompName.Location")));
            this.lblCompName.Name = "lblCompName";
            this.lblCompName.Size = new System.Drawing.SizeF(1.375F, 0.2F);
            this.lblCompName.Text = "Company Name :";
            // 
            // txtMessage
            // 
            this.txtMessage.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
            this.txtMessage.BackColor = System.Drawing.Color.White;
            this.txtMessage.DistinctField = null;
            this.txtMessage.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMessage.ForeColor = System.Drawing.Color.Red;
            this.txtMessage.Location = ((System.Drawing.PointF)(resources.GetObject("txtMessage.Location")));
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.OutputFormat = null;
            this.txtMessage.Size = new System.Drawing.SizeF(3.0625F, 0.1875F);
            this.txtMessage.Text = null;
            this.txtMessage.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
            // 
            // txtCompany
            // 
            this.txtCompany.DistinctField = null;
            this.txtCompany.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txtCompany.Location = ((System.Drawing.PointF)(resources.GetObject("txtCompany.Location")));
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.OutputFormat = null;
            this.txtCompany.Size = new System.Drawing.SizeF(2.8125F, 0.2F);
            this.txtCompany.Text = null;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Line1});
            this.GroupFooter1.Height = 0.02083333F;
            this.GroupFooter1.KeepTogether = true;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // Line1
            // 
            this.Line1.LineWeight = 1F;
            this.Line1.Name = "Line1";
            this.Line1.X1 = 0F;
            this.Line1.X2 = 10.15625F;
            this.Line1.Y1 = 3.104409E-09F;
            this.Line1.Y2 = 3.104409E-09F;
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblCustName,
            this.txtCustomer});
            this.GroupHeader2.Height = 0.3333333F;
            this.GroupHeader2.KeepTogether = true;
            this.GroupHeader2.Name = "GroupHeader2";
            // 
            // lblCustName
            // 
            this.lblCustName.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblCustName.HyperLink = null;
            this.lblCustName.Location = ((System.Drawing.PointF)(resources.GetObject("lblCustName.Location")));
            this.lblCustName.Name = "lblCustName";
            this.lblCustName.Size = new System.Drawing.SizeF(1.375F, 0.2F);
            this.lblCustName.Text = "Customer Name :";
            // 
            // txtCustomer
            // 
            this.txtCustomer.DistinctField = null;
            this.txtCustomer.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCustomer.Location = ((System.Drawing.PointF)(resources.GetObject("txtCustomer.Location")));
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.OutputFormat = null;
            this.txtCustomer.Size = new System.Drawing.SizeF(2.8125F, 0.2F);
            this.txtCustomer.Text = null;
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.line2});
            this.GroupFooter2.Height = 0.01041667F;
            this.GroupFooter2.KeepTogether = true;
            this.GroupFooter2.Name = "GroupFooter2";
            // 
            // GroupHeader3
            // 
            this.GroupHeader3.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblAssetName,
            this.lblDescription,
            this.lblManufact,
            this.lblVendor,
            this.lblAssetType,
            this.lblLocation});
            this.GroupHeader3.Height = 0.25F;
            this.GroupHeader3.KeepTogether = true;
            this.GroupHeader3.Name = "GroupHeader3";
            // 
            // lblAssetName
            // 
            this.lblAssetName.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblAssetName.HyperLink = null;
            this.lblAssetName.Location = ((System.Drawing.PointF)(resources.GetObject("lblAssetName.Location")));
            this.lblAssetName.Name = "lblAssetName";
            this.lblAssetName.Size = new System.Drawing.SizeF(1F, 0.2F);
            this.lblAssetName.Text = "Asset ";
            // 
            // lblDescription
            // 
            this.lblDescription.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblDescription.HyperLink = null;
            this.lblDescription.Location = ((System.Drawing.PointF)(resources.GetObject("lblDescription.Location")));
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.SizeF(1F, 0.2F);
            this.lblDescription.Text = "Description";
            // 
            // lblManufact
            // 
            this.lblManufact.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblManufact.HyperLink = null;
            this.lblManufact.Location = ((System.Drawing.PointF)(resources.GetObject("lblManufact.Location")));
            this.lblManufact.Name = "lblManufact";
            this.lblManufact.Size = new System.Drawing.SizeF(1F, 0.2F);
            this.lblManufact.Text = "Manufacturer";
            // 
            // lblVendor
            // 
            this.lblVendor.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblVendor.HyperLink = null;
            this.lblVendor.Location = ((System.Drawing.PointF)(resources.GetObject("lblVendor.Location")));
            this.lblVendor.Name = "lblVendor";
            this.lblVendor.Size = new System.Drawing.SizeF(0.625F, 0.2F);
            this.lblVendor.Text = "Vendor";
            // 
            // lblAssetType
            // 
            this.lblAssetType.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblAssetType.HyperLink = null;
            this.lblAssetType.Location = ((System.Drawing.PointF)(resources.GetObject("lblAssetType.Location")));
            this.lblAssetType.Name = "lblAssetType";
            this.lblAssetType.Size = new System.Drawing.SizeF(1F, 0.2F);
            this.lblAssetType.Text = "Asset Type";
            // 
            // lblLocation
            // 
            this.lblLocation.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblLocation.HyperLink = null;
            this.lblLocation.Location = ((System.Drawing.PointF)(resources.GetObject("lblLocation.Location")));
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.SizeF(1F, 0.2F);
            this.lblLocation.Text = "Location";
            // 
            // GroupFooter3
            // 
            this.GroupFooter3.Height = 0F;
            this.GroupFooter3.KeepTogether = true;
            this.GroupFooter3.Name = "GroupFooter3";
            // 
            // line2
            // 
            this.line2.LineStyle = DataDynamics.ActiveReports.LineStyle.Dash;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.X1 = 0F;
            this.line2.X2 = 4.8125F;
            this.line2.Y1 = 0F;
            this.line2.Y2 = 0F;
            // 
            // RptAssetsByCustomer
            // 
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 10.16667F;
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.GroupHeader1);
            this.Sections.Add(this.GroupHeader2);
            this.Sections.Add(this.GroupHeader3);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GroupFooter3);
            this.Sections.Add(this.GroupFooter2);
            this.Sections.Add(this.GroupFooter1);
            this.Sections.Add(this.PageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; f" +
                        "ont-size: 10pt; color: Black; ", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ita" +
                        "lic; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: t; font-size" +
                        ": 16pt; font-weight: bold; ", "Thoma(16)"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; color: Black; font" +
                        "-family: thoma; font-size: 9pt; ", "Thoma(9)"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: t; font-size: 9pt; font-w" +
                        "eight: bold; color: #000000; ", "Thoma(9,Bold)"));
            ((System.ComponentModel.ISupportInitialize)(this.lblDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssetName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssetType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVendor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManufact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCompName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCustName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAssetName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblManufact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVendor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAssetType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLocation)).EndInit();

        }
        #endregion


        #region CustomMethods
        //Constructor
        public RptAssetsByCustomer()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // The handler is attached after InitializeComponent so that the controls it touches
            // already exist.
            this.ReportStart += new EventHandler(RptAssetsByCustomer_ReportStart);
        }
        #endregion CustomMethods
        #region properties
        /// <summary>
        /// These setters are write-only and are read only once, when ReportStart runs.
        /// </summary>
        public long CompanyId
        {
            // Stored as given with no range check, so zero or a negative id reaches the bus call
            // unchanged.
            set
            {
                this.vlngCompanyId = value;
            }
        }
        public long CustomerId
        {
            set
            {
                this.vlngCustomerId = value;
            }
        }
        public string LogoSrc
        {
            set
            {
                this.vLogoSrc = value;
            }
        }
        public int Inactive
        {
            set
            {
                this.vInActive = value;
            }
        }
        #endregion properties 
        #region eventProcs
        
        /// <summary>
        /// Runs once before any data is read, so the DataSource and DataField bindings set here
        /// apply to the whole run.
        /// </summary>
        private void RptAssetsByCustomer_ReportStart(object sender, EventArgs e)
        {
            try 
            {
                if (!string.IsNullOrEmpty(vLogoSrc))
                {
                    // Image.FromFile throws if the path is missing or is not an image, so the
                    // report fails to start. A null or empty path just leaves the logo blank.
                    pictLogo.Image = Image.FromFile(vLogoSrc);
                } 
                
                // Landscape is required. PrintWidth is about 10.17 inches, which is wider than the
                // 8.5-inch paper in portrait. Turned sideways, 11 minus the two 0.3 margins leaves
                // 10.4 inches, so the layout fits.
                PageSettings.Orientation = PageOrientation.Landscape;
                
                PageSettings.Margins.Left = 0.3f;
                PageSettings.Margins.Right = 0.3f;
                
                // Text is assigned a string that is already formatted, so this format is the one
                // shown rather than the OutputFormat set in the designer.
                txtDate.Text = DateTime.Now.ToString("MM/dd/yyyy hh:mm tt");
                // The message is hidden here so that it only appears through the empty branch
                // below.
                txtMessage.Visible = false;

                // A missing key yields null, which is passed on to the Assets constructor as is.
                string strconn = ConfigurationSettings.AppSettings["ConnectionString"];
                string DbType = ConfigurationSettings.AppSettings["DbType"];

                //Calling the Bus Layer class and get the assets
                Garrario.HelpDeskBus.Reports.Assets objAssets = new Garrario.HelpDeskBus.Reports.Assets(strconn, DbType);

                // The company, customer and inactive values come from the write-only properties,
                // so they must be set before the report runs. If a value is never set, it stays at
                // 0.
                dtAssets = objAssets.GetAssetsForCompanyCustomer(vlngCompanyId, vlngCustomerId, vInActive);

                // When there are no rows, DataSource is never assigned. GroupHeader1 stays visible
                // because it holds txtMessage, and only its company label and value are hidden.
                if (dtAssets.Rows.Count > 0)
                {
                    
                    // Bindings are made only in this branch, so these column names must match what
                    // GetAssetsForCompanyCustomer returns.
                    txtCompany.DataField = "CO_COMPANY_NAME";
                    txtCustomer.DataField = "CM_FULL_NAME";

                    txtAssetName.DataField = "AT_ASSET_TAG";
                    txtAssetType.DataField = "ATTY_ASSET_TYPE_NAME";
                    txtDescription.DataField = "AT_ASSET_DESC";
                    txtLocation.DataField = "LC_LOCATION_NAME";
                    txtManufact.DataField = "AMF_MANUF_NAME";
                    txtVendor.DataField = "AV_VENDOR_NAME";
                                                          
                    // A group breaks whenever the value changes between consecutive rows, so the
                    // table must come back ordered by company and then by customer. Otherwise the
                    // same name can appear in several groups.
                    GroupHeader1.DataField = "CO_COMPANY_NAME";
                    GroupHeader2.DataField = "CM_FULL_NAME";
                    // The column-heading band groups on the same field as the customer band, so
                    // the headings repeat once under each customer.
                    GroupHeader3.DataField = "CM_FULL_NAME";                    

                    // Set after the fields and group keys are bound. Rows ordered as A/Ann, A/Ann,
                    // A/Bob, B/Cid print company A with customer Ann (two detail lines) and
                    // customer Bob, then company B with customer Cid.
                    DataSource = dtAssets;

                }
                else
                {
                    // Every band except the page header and GroupHeader1 is hidden, so the page
                    // shows only the header content and the message.
                    lblCompName.Visible = false;
                    txtCompany.Visible = false;
                    GroupHeader2.Visible = false;
                    GroupHeader3.Visible = false;
                    Detail.Visible = false;
                    GroupFooter1.Visible = false;
                    GroupFooter2.Visible = false;
                    GroupFooter3.Visible = false;

                    txtMessage.Visible = true;
                    txtMessage.Text = "No matching records found";
                }
            } 
            catch(Exception exp) 
            {
                // The exception is rethrown, so a failed logo load, configuration read or data
                // fetch leaves this handler with the error rather than being swallowed.
                throw(exp);
            }
        }

        /// <summary>
        /// Joins the two hidden counters with double spaces, so on the second of five pages
        /// txtPageNo shows "Page  2  of  5".
        /// </summary>
        private void PageHeader_BeforePrint(object sender, EventArgs e)
        {
            //Assigning value for the txtPageNo
            txtPageNo.Text = "Page  " + txtPage.Text + "  of  " + txtPageTot.Text;
        }

        #endregion eventProcs
    }
}
