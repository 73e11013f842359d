/*
 * Builds an ActiveReports list of assets grouped by asset type. InitializeComponent lays out
 * several parts: a page header with logo, title, creation date and page text; two group headers
 * keyed on the type name; and a detail row of asset columns. Callers set filters through
 * write-only properties. ReportStart then loads rows through the business-layer Assets object
 * using connection settings from configuration. When rows exist it binds fields and group keys;
 * when none exist it hides the data sections and shows a red message. PageHeader_BeforePrint fills
 * the page counter text on each header print.
 */
using System;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using Garrario.HelpDeskBus.Reports;

namespace Garrario.HelpDesk.Reports
{
	/// <summary>
	/// Asset list grouped by type; set AssetTypeId, Inactive and LogoSrc before running, since
	/// ReportStart reads them.
	/// </summary>
	public class RptAssetsByType : DataDynamics.ActiveReports.ActiveReport3
	{
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Asset type filter for GetAssetsByType; stays 0 unless AssetTypeId is set.
		/// </summary>
		private long vlngAssetTypeId;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader2;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter2;
		private DataDynamics.ActiveReports.Label lblDesc;
		private DataDynamics.ActiveReports.Picture pictLogo;
		private DataDynamics.ActiveReports.TextBox txtAssetName;
		private DataDynamics.ActiveReports.TextBox txtCustomer;
		private DataDynamics.ActiveReports.TextBox txtVendor;
		private DataDynamics.ActiveReports.TextBox txtLocation;
		private DataDynamics.ActiveReports.TextBox txtManufact;
		private DataDynamics.ActiveReports.TextBox txtDescription;
		private DataDynamics.ActiveReports.TextBox txtCompany;
		private DataDynamics.ActiveReports.TextBox txtMessage;
		private System.Data.DataTable dtAssets;
		private DataDynamics.ActiveReports.Label lblAssetType;
		private DataDynamics.ActiveReports.TextBox txtAssetType;
		private DataDynamics.ActiveReports.Label lblAssetName;
		private DataDynamics.ActiveReports.Label lblDescription;
		private DataDynamics.ActiveReports.Label lblManufact;
		private DataDynamics.ActiveReports.Label lblVendor;
		private DataDynamics.ActiveReports.Label lblCustomer;
		private DataDynamics.ActiveReports.Label lblLocation;
		private DataDynamics.ActiveReports.Label lblCompany;
		private DataDynamics.ActiveReports.Shape shape1;
		private DataDynamics.ActiveReports.TextBox txtDate;
		private DataDynamics.ActiveReports.Label label1;
		private DataDynamics.ActiveReports.Label label2;
		private DataDynamics.ActiveReports.TextBox txtPage;
		private DataDynamics.ActiveReports.Label label3;
		private DataDynamics.ActiveReports.TextBox txtPageTot;
		private DataDynamics.ActiveReports.TextBox txtPageNo;
		private DataDynamics.ActiveReports.Line line1;
		/// <summary>
		/// Logo file path; when null or empty, no image is loaded and pictLogo stays blank.
		/// </summary>
		string vLogoSrc;
		/// <summary>
		/// Second filter argument for GetAssetsByType; stays 0 unless Inactive is set.
		/// </summary>
		int vInactive;
		/// <summary>
		/// ReportStart is hooked after InitializeComponent, so the handler always finds every
		/// control already created.
		/// </summary>
		public RptAssetsByType()
		{
			InitializeComponent();
			
			// ActiveReport object initialization
			this.ReportStart += new System.EventHandler(this.RptAssetsByType_ReportStart);
		}

		#region ActiveReports Designer generated code
		/// <summary>
		/// Disposes the designer container only on an explicit dispose; the base class is disposed
		/// on both paths.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Sections are added in print order: page header, outer then inner group header, detail,
		/// inner then outer group footer, page footer. Detail columns share X positions with the
		/// GroupHeader2 labels, for example vendor at 3.625 in both. PrintWidth 10.21875 is wider
		/// than the 8.5 portrait paper; ReportStart switches to landscape, leaving 11 minus 0.6 of
		/// side margins, or 10.4 inches.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptAssetsByType));
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.GroupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
			this.GroupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
			this.txtMessage = new DataDynamics.ActiveReports.TextBox();
			this.txtAssetName = new DataDynamics.ActiveReports.TextBox();
			this.txtCustomer = new DataDynamics.ActiveReports.TextBox();
			this.txtVendor = new DataDynamics.ActiveReports.TextBox();
			this.txtLocation = new DataDynamics.ActiveReports.TextBox();
			this.txtManufact = new DataDynamics.ActiveReports.TextBox();
			this.txtDescription = new DataDynamics.ActiveReports.TextBox();
			this.txtCompany = new DataDynamics.ActiveReports.TextBox();
			this.lblDesc = new DataDynamics.ActiveReports.Label();
			this.pictLogo = new DataDynamics.ActiveReports.Picture();
			this.lblAssetType = new DataDynamics.ActiveReports.Label();
			this.txtAssetType = new DataDynamics.ActiveReports.TextBox();
			this.shape1 = new DataDynamics.ActiveReports.Shape();
			this.txtDate = new DataDynamics.ActiveReports.TextBox();
			this.label1 = new DataDynamics.ActiveReports.Label();
			this.label2 = new DataDynamics.ActiveReports.Label();
			this.txtPage = new DataDynamics.ActiveReports.TextBox();
			this.label3 = new DataDynamics.ActiveReports.Label();
			this.txtPageTot = new DataDynamics.ActiveReports.TextBox();
			this.txtPageNo = new DataDynamics.ActiveReports.TextBox();
			this.lblAssetName = new DataDynamics.ActiveReports.Label();
			this.lblDescription = new DataDynamics.ActiveReports.Label();
			this.lblManufact = new DataDynamics.ActiveReports.Label();
			this.lblVendor = new DataDynamics.ActiveReports.Label();
			this.lblCustomer = new DataDynamics.ActiveReports.Label();
			this.lblLocation = new DataDynamics.ActiveReports.Label();
			this.lblCompany = new DataDynamics.ActiveReports.Label();
			this.line1 = new DataDynamics.ActiveReports.Line();
			((System.ComponentModel.ISupportInitialize)(this.txtMessage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAssetName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustomer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtVendor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLocation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtManufact)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCompany)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDesc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAssetType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAssetType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAssetName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDescription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblManufact)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblVendor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCustomer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLocation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCompany)).BeginInit();
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							  this.shape1,
																							  this.lblDesc,
																							  this.pictLogo,
																							  this.txtDate,
																							  this.label1,
																							  this.label2,
																							  this.txtPage,
																							  this.label3,
																							  this.txtPageTot,
																							  this.txtPageNo});
			this.PageHeader.Height = 0.9375F;
			this.PageHeader.Name = "PageHeader";
			this.PageHeader.BeforePrint += new System.EventHandler(this.PageHeader_BeforePrint);
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						  this.txtAssetName,
																						  this.txtCustomer,
																						  this.txtVendor,
																						  this.txtLocation,
																						  this.txtManufact,
																						  this.txtDescription,
																						  this.txtCompany});
			this.Detail.Height = 0.25F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			// 
			// PageFooter
			// 
			this.PageFooter.Height = 0F;
			this.PageFooter.Name = "PageFooter";
			// 
			// GroupHeader1
			// 
			this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																								this.txtMessage,
																								this.lblAssetType,
																								this.txtAssetType});
			this.GroupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
			this.GroupHeader1.Height = 0.3125F;
			this.GroupHeader1.Name = "GroupHeader1";
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.BackColor = System.Drawing.Color.White;
			this.GroupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																								this.line1});
			this.GroupFooter1.Height = 0.03125F;
			this.GroupFooter1.KeepTogether = true;
			this.GroupFooter1.Name = "GroupFooter1";
			// 
			// GroupHeader2
			// 
			this.GroupHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																								this.lblAssetName,
																								this.lblDescription,
																								this.lblManufact,
																								this.lblVendor,
																								this.lblCustomer,
																								this.lblLocation,
																								this.lblCompany});
			this.GroupHeader2.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
			this.GroupHeader2.Height = 0.25F;
			this.GroupHeader2.Name = "GroupHeader2";
			// 
			// GroupFooter2
			// 
			this.GroupFooter2.Height = 0F;
			this.GroupFooter2.KeepTogether = true;
			this.GroupFooter2.Name = "GroupFooter2";
			// 
			// txtMessage
			// 
			this.txtMessage.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			this.txtMessage.BackColor = System.Drawing.Color.White;
			this.txtMessage.DistinctField = null;
			this.txtMessage.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtMessage.ForeColor = System.Drawing.Color.Red;
			this.txtMessage.Location = new System.Drawing.PointF(0F, 0F);
			this.txtMessage.Name = "txtMessage";
			this.txtMessage.OutputFormat = null;
			this.txtMessage.Size = new System.Drawing.SizeF(3.0625F, 0.1875F);
			this.txtMessage.Text = null;
			this.txtMessage.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
			// 
			// txtAssetName
			// 
			this.txtAssetName.DistinctField = null;
			this.txtAssetName.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtAssetName.Location = new System.Drawing.PointF(0F, 0F);
			this.txtAssetName.Name = "txtAssetName";
			this.txtAssetName.OutputFormat = null;
			this.txtAssetName.Size = new System.Drawing.SizeF(1.1245F, 0.2F);
			this.txtAssetName.Text = null;
			// 
			// txtCustomer
			// 
			this.txtCustomer.DistinctField = null;
			this.txtCustomer.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtCustomer.Location = new System.Drawing.PointF(5.25F, 0F);
			this.txtCustomer.Name = "txtCustomer";
			this.txtCustomer.OutputFormat = null;
			this.txtCustomer.Size = new System.Drawing.SizeF(1.375F, 0.2F);
			this.txtCustomer.Text = null;
			// 
			// txtVendor
			// 
			this.txtVendor.DistinctField = null;
			this.txtVendor.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtVendor.Location = new System.Drawing.PointF(3.625F, 0F);
			this.txtVendor.Name = "txtVendor";
			this.txtVendor.OutputFormat = null;
			this.txtVendor.Size = new System.Drawing.SizeF(1.5625F, 0.2F);
			this.txtVendor.Text = null;
			// 
			// txtLocation
			// 
			this.txtLocation.DistinctField = null;
			this.txtLocation.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtLocation.Location = new System.Drawing.PointF(8.875F, 0F);
			this.txtLocation.Name = "txtLocation";
			this.txtLocation.OutputFormat = null;
			this.txtLocation.Size = new System.Drawing.SizeF(1.1875F, 0.2F);
			this.txtLocation.Text = null;
			// 
			// txtManufact
			// 
			this.txtManufact.DistinctField = null;
			this.txtManufact.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtManufact.Location = new System.Drawing.PointF(7.125F, 0F);
			this.txtManufact.Name = "txtManufact";
			this.txtManufact.OutputFormat = null;
			this.txtManufact.Size = new System.Drawing.SizeF(1.5F, 0.2F);
			this.txtManufact.Text = null;
			// 
			// txtDescription
			// 
			this.txtDescription.DistinctField = null;
			this.txtDescription.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtDescription.Location = new System.Drawing.PointF(1.174996F, 0F);
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.OutputFormat = null;
			this.txtDescription.Size = new System.Drawing.SizeF(1.8125F, 0.2F);
			this.txtDescription.Text = null;
			// 
			// txtCompany
			// 
			this.txtCompany.DistinctField = null;
			this.txtCompany.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtCompany.Location = new System.Drawing.PointF(6.9375F, 0F);
			this.txtCompany.Name = "txtCompany";
			this.txtCompany.OutputFormat = null;
			this.txtCompany.Size = new System.Drawing.SizeF(1.3125F, 0.2F);
			this.txtCompany.Text = null;
			// 
			// lblDesc
			// 
			this.lblDesc.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
			this.lblDesc.HyperLink = null;
			this.lblDesc.Location = new System.Drawing.PointF(2.0625F, 0F);
			this.lblDesc.Name = "lblDesc";
			this.lblDesc.Size = new System.Drawing.SizeF(2.8125F, 0.375F);
			this.lblDesc.Text = "Assets by Type";
			// 
			// pictLogo
			// 
			this.pictLogo.Image = null;
			this.pictLogo.LineColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.pictLogo.LineWeight = 0F;
			this.pictLogo.Location = new System.Drawing.PointF(0F, 0F);
			this.pictLogo.Name = "pictLogo";
			this.pictLogo.Size = new System.Drawing.SizeF(2.5625F, 0.5625F);
			// 
			// lblAssetType
			// 
			this.lblAssetType.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblAssetType.HyperLink = null;
			this.lblAssetType.Location = new System.Drawing.PointF(0F, 0.0625F);
			this.lblAssetType.Name = "lblAssetType";
			this.lblAssetType.Size = new System.Drawing.SizeF(1.0625F, 0.2F);
			this.lblAssetType.Text = "Asset Type  :";
			// 
			// txtAssetType
			// 
			this.txtAssetType.DistinctField = null;
			this.txtAssetType.Font = new System.Drawing.Font("Arial", 10F);
			this.txtAssetType.Location = new System.Drawing.PointF(1.0625F, 0.0625F);
			this.txtAssetType.Name = "txtAssetType";
			this.txtAssetType.OutputFormat = null;
			this.txtAssetType.Size = new System.Drawing.SizeF(2.8125F, 0.2F);
			this.txtAssetType.Text = null;
			// 
			// shape1
			// 
			this.shape1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(220)), ((System.Byte)(220)), ((System.Byte)(220)));
			this.shape1.Location = new System.Drawing.PointF(0F, 0F);
			this.shape1.Name = "shape1";
			this.shape1.Size = new System.Drawing.SizeF(10.1875F, 0.6875F);
			// 
			// txtDate
			// 
			this.txtDate.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			this.txtDate.DistinctField = null;
			this.txtDate.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtDate.Location = new System.Drawing.PointF(8.711111F, 0.2611111F);
			this.txtDate.Name = "txtDate";
			this.txtDate.OutputFormat = "M/d/yyyy h:mm tt";
			this.txtDate.Size = new System.Drawing.SizeF(1.453125F, 0.25F);
			this.txtDate.Text = null;
			// 
			// label1
			// 
			this.label1.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			this.label1.Font = new System.Drawing.Font("Tahoma", 9F);
			this.label1.HyperLink = null;
			this.label1.Location = new System.Drawing.PointF(8.140278F, 0.2433333F);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.SizeF(0.5625F, 0.25F);
			this.label1.Text = "Created:";
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.label2.HyperLink = null;
			this.label2.Location = new System.Drawing.PointF(9.547222F, 0.245F);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.SizeF(0.375F, 0.25F);
			this.label2.Text = "Page";
			this.label2.Visible = false;
			// 
			// txtPage
			// 
			this.txtPage.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			this.txtPage.DistinctField = null;
			this.txtPage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.txtPage.Location = new System.Drawing.PointF(9.911111F, 0.2611111F);
			this.txtPage.Name = "txtPage";
			this.txtPage.OutputFormat = null;
			this.txtPage.Size = new System.Drawing.SizeF(0.234375F, 0.25F);
			this.txtPage.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
			this.txtPage.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
			this.txtPage.Text = null;
			this.txtPage.Visible = false;
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.label3.HyperLink = null;
			this.label3.Location = new System.Drawing.PointF(9.8625F, 0.2506945F);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.SizeF(0.1875F, 0.25F);
			this.label3.Text = "of";
			this.label3.Visible = false;
			// 
			// txtPageTot
			// 
			this.txtPageTot.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			this.txtPageTot.DistinctField = null;
			this.txtPageTot.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.txtPageTot.Location = new System.Drawing.PointF(10.1125F, 0.245F);
			this.txtPageTot.Name = "txtPageTot";
			this.txtPageTot.OutputFormat = null;
			this.txtPageTot.Size = new System.Drawing.SizeF(0.25F, 0.25F);
			this.txtPageTot.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
			this.txtPageTot.Text = null;
			this.txtPageTot.Visible = false;
			// 
			// txtPageNo
			// 
			this.txtPageNo.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			this.txtPageNo.DistinctField = null;
			this.txtPageNo.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtPageNo.Location = new System.Drawing.PointF(4.1375F, 0.4375F);
			this.txtPageNo.Name = "txtPageNo";
			this.txtPageNo.OutputFormat = null;
			this.txtPageNo.Size = new System.Drawing.SizeF(2F, 0.1875F);
			this.txtPageNo.Text = null;
			// 
			// lblAssetName
			// 
			this.lblAssetName.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblAssetName.HyperLink = null;
			this.lblAssetName.Location = new System.Drawing.PointF(0F, 0F);
			this.lblAssetName.Name = "lblAssetName";
			this.lblAssetName.Size = new System.Drawing.SizeF(1F, 0.2F);
			this.lblAssetName.Text = "Asset ";
			// 
			// lblDescription
			// 
			this.lblDescription.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblDescription.HyperLink = null;
			this.lblDescription.Location = new System.Drawing.PointF(1.124996F, 0F);
			this.lblDescription.Name = "lblDescription";
			this.lblDescription.Size = new System.Drawing.SizeF(1.2495F, 0.2F);
			this.lblDescription.Text = "Description";
			// 
			// lblManufact
			// 
			this.lblManufact.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblManufact.HyperLink = null;
			this.lblManufact.Location = new System.Drawing.PointF(7.125F, 0F);
			this.lblManufact.Name = "lblManufact";
			this.lblManufact.Size = new System.Drawing.SizeF(1F, 0.2F);
			this.lblManufact.Text = "Manufacturer";
			// 
			// lblVendor
			// 
			this.lblVendor.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblVendor.HyperLink = null;
			this.lblVendor.Location = new System.Drawing.PointF(3.625F, 0F);
			this.lblVendor.Name = "lblVendor";
			this.lblVendor.Size = new System.Drawing.SizeF(1F, 0.2F);
			this.lblVendor.Text = "Vendor";
			// 
			// lblCustomer
			// 
			this.lblCustomer.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblCustomer.HyperLink = null;
			this.lblCustomer.Location = new System.Drawing.PointF(5.25F, 0F);
			this.lblCustomer.Name = "lblCustomer";
			this.lblCustomer.Size = new System.Drawing.SizeF(1F, 0.2F);
			this.lblCustomer.Text = "Customer";
			// 
			// lblLocation
			// 
			this.lblLocation.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblLocation.HyperLink = null;
			this.lblLocation.Location = new System.Drawing.PointF(8.875F, 0F);
			this.lblLocation.Name = "lblLocation";
			this.lblLocation.Size = new System.Drawing.SizeF(1F, 0.2F);
			this.lblLocation.Text = "Location";
			// 
			// lblCompany
			// 
			this.lblCompany.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblCompany.HyperLink = null;
			this.lblCompany.Location = new System.Drawing.PointF(6.9375F, 0F);
			this.lblCompany.Name = "lblCompany";
			this.lblCompany.Size = new System.Drawing.SizeF(1F, 0.2F);
			this.lblCompany.Text = "Company";
			// 
			// line1
			// 
			this.line1.LineWeight = 0.5F;
			this.line1.Name = "line1";
			this.line1.X1 = 0F;
			this.line1.X2 = 10.1875F;
			this.line1.Y1 = 0.02083333F;
			this.line1.Y2 = 0.02083333F;
			// 
			// RptAssetsByType
			// 
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 10.21875F;
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.GroupHeader1);
			this.Sections.Add(this.GroupHeader2);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GroupFooter2);
			this.Sections.Add(this.GroupFooter1);
			this.Sections.Add(this.PageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal" +
				"; font-size: 10pt; color: Black; ", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-" +
				"style: italic; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: t; font-" +
				"size: 16pt; font-weight: bold; ", "Thoma(16,Bold)"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; color: Black;" +
				" font-size: 9pt; font-weight: bold; ", "Thoma(9,bold)"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; color: Black;" +
				" font-family: thoma; font-size: 9pt; ", "Thoma(9)"));
			((System.ComponentModel.ISupportInitialize)(this.txtMessage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAssetName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustomer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtVendor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLocation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtManufact)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCompany)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDesc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAssetType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAssetType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAssetName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblManufact)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblVendor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCustomer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLocation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCompany)).EndInit();
		}

		#endregion


		# region

		/// <summary>
		/// Write-only; the value is read only when ReportStart runs, so set it before running the
		/// report.
		/// </summary>
		public long AssetTypeId
		{
			set
			{
				this.vlngAssetTypeId = value;
			}
		}


		/// <summary>
		/// Passed to Image.FromFile in ReportStart, so it must be a readable image file path.
		/// </summary>
		public string LogoSrc
		{
			set
			{
				this.vLogoSrc = value;
			}
		}

		# endregion


		/// <summary>
		/// Passed unchanged as the second argument of GetAssetsByType; its meaning is decided
		/// there.
		/// </summary>
		public int Inactive
		{
			set
			{
				this.vInactive = value;
			}
		}


		/// <summary>
		/// Runs once before data is read, which is the last point where DataSource, group keys and
		/// section visibility can still be changed.
		/// </summary>
		private void RptAssetsByType_ReportStart(object sender, System.EventArgs eArgs)
		{
			try
			{
				if(!string.IsNullOrEmpty(this.vLogoSrc))
				{
					// Image.FromFile throws when the path is missing or not an image, which aborts
					// the whole report start.
					this.pictLogo.Image = System.Drawing.Image.FromFile(vLogoSrc);
				}
				// Set landscape orientation to fit wide grid.
				this.PageSettings.Orientation = 
					DataDynamics.ActiveReports.Document.PageOrientation.Landscape;

				//Set the margins
				this.PageSettings.Margins.Left = (float)0.3;
				this.PageSettings.Margins.Right = (float)0.3;
				this.PageSettings.Margins.Top = (float)0.3;
				this.PageSettings.Margins.Bottom = (float)0.5;

				//Set values for text boxes that are independent of the data.
				this.txtDate.Text = DateTime.Now.ToString("MM/dd/yyyy hh:mm tt");

				// Hidden by default and shown only when no rows match.
				this.txtMessage.Visible = false;

				this.dtAssets = null;
				// Both settings are read from the application configuration on every run; a
				// missing key yields null.
				string lstrConString = System.Configuration.ConfigurationSettings.AppSettings["ConnectionString"];
				string lstrDbType = System.Configuration.ConfigurationSettings.AppSettings["DbType"];
				Garrario.HelpDeskBus.Reports.Assets lobjAssets = new Garrario.HelpDeskBus.Reports.Assets(lstrConString, lstrDbType);
				// Both filters are passed through as set; AssetTypeId and Inactive default to 0
				// when their setters were never called.
				dtAssets = lobjAssets.GetAssetsByType(this.vlngAssetTypeId, this.vInactive);
				// On an empty table no DataSource is bound, so only the page header and the
				// message in GroupHeader1 print.
				if(this.dtAssets.Rows.Count > 0)
				{
					// Each DataField must name a column in the table returned by GetAssetsByType.
					this.txtCompany.DataField = "CO_COMPANY_NAME";
					this.txtCustomer.DataField = "CM_FULL_NAME";
					this.txtAssetName.DataField = "AT_ASSET_TAG";
					this.txtAssetType.DataField = "ATTY_ASSET_TYPE_NAME";
					this.txtDescription.DataField = "AT_ASSET_DESC";
					this.txtLocation.DataField = "LC_LOCATION_NAME";
					this.txtManufact.DataField = "AMF_MANUF_NAME";
					this.txtVendor.DataField = "AV_VENDOR_NAME";
					// Both group headers break on the asset type name, so rows must arrive sorted
					// by it or a type splits into several groups.
					this.GroupHeader1.DataField = "ATTY_ASSET_TYPE_NAME";
					this.GroupHeader2.DataField = "ATTY_ASSET_TYPE_NAME";
					// DataSource is assigned only after every field and group key is set, so the
					// engine binds with the final layout.
					this.DataSource = this.dtAssets;
				}
				else
				{
					// GroupHeader1 stays visible because it hosts txtMessage; only its asset type
					// label and value are hidden.
					this.lblAssetType.Visible = false;
					this.txtAssetType.Visible = false;
					// GroupHeader2 holds only column captions, so it is hidden together with the
					// detail and both footers when there are no rows.
					this.GroupHeader2.Visible = false;
					this.Detail.Visible = false;
					this.GroupFooter1.Visible = false;
					this.GroupFooter2.Visible = false;
					this.txtMessage.Visible = true;
					this.txtMessage.Text = "No matching records found";
				}
			}
			catch (Exception ex)
			{
				// Rethrowing with "throw ex" resets the stack trace to this handler.
				throw ex;
			}
		}

		private void PageHeader_BeforePrint(object sender, System.EventArgs eArgs)
		{
			// Runs for every page header; txtPage and txtPageTot stay hidden and only feed this
			// combined text, for example "Page  2  of  5".
			this.txtPageNo.Text = "Page  " + this.txtPage.Text + "  of  " + this.txtPageTot.Text;
		}

	}
}
