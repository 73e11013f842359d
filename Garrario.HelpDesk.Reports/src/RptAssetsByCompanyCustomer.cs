/*
 * Produces a landscape asset listing for one company and customer, nested by company, customer,
 * and a band of column titles, with one detail row per asset. Callers set the write-only
 * properties, and ReportStart then reads them into the data call. ReportStart also loads an
 * optional logo, sets the page layout, stamps the current time, and reads a system parameter that
 * decides whether the account number shows. It then fetches the asset table and either binds
 * controls and group fields to its columns or hides every data band and shows a notice. Before
 * each page header prints, PageHeader_BeforePrint joins two hidden page-count boxes into one
 * visible line.
 */
namespace Garrario.HelpDesk.Reports {
	using System;
	using DataDynamics.ActiveReports;
	using DataDynamics.ActiveReports.Document;
	using System.Data;
	using Garrario.HelpDesk.BusCommon;
	/// <summary>
	/// Landscape asset listing grouped by company, then customer, with a column-title band per
	/// customer.
	/// </summary>
	public class RptAssetsByCompanyCustomer : DataDynamics.ActiveReports.ActiveReport3 {
		#region ActiveReports Designer generated code
		 private DataDynamics.ActiveReports.PageHeader PageHeader = null;
		 private DataDynamics.ActiveReports.Detail Detail = null;
		 private DataDynamics.ActiveReports.PageFooter PageFooter = null;
		/// <summary>
		/// Releases the components container only on an explicit dispose, then lets the base report
		/// release its own resources.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if (components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		
		#region ActiveReports Designer generated code
		/// <summary>
		/// Groups 1, 2 and 3 are the company, customer and column-title bands; their DataField
		/// values are set only in ReportStart, and GroupFooter3 has zero height.
		/// </summary>
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1 = null;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1 = null;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader2 = null;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter2 = null;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader3 = null;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter3 = null;
		private DataDynamics.ActiveReports.Shape Shape = null;
		private DataDynamics.ActiveReports.Label lblPage = null;
		private DataDynamics.ActiveReports.TextBox txtPage = null;
		private DataDynamics.ActiveReports.Label lblOf = null;
		private DataDynamics.ActiveReports.TextBox txtPageTot = null;
		private DataDynamics.ActiveReports.Picture pictLogo = null;
		private DataDynamics.ActiveReports.TextBox txtDate = null;
		private DataDynamics.ActiveReports.Label lblDesc = null;
		private DataDynamics.ActiveReports.Label lblCreated = null;
		private DataDynamics.ActiveReports.TextBox txtAssetName = null;
		private DataDynamics.ActiveReports.TextBox txtAssetType = null;
		private DataDynamics.ActiveReports.TextBox txtVendor = null;
		private DataDynamics.ActiveReports.TextBox txtLocation = null;
		private DataDynamics.ActiveReports.TextBox txtManufact = null;
		private DataDynamics.ActiveReports.TextBox txtDescription = null;
		private DataDynamics.ActiveReports.Label lblCompName = null;
		private DataDynamics.ActiveReports.TextBox txtMessage = null;
		private DataDynamics.ActiveReports.TextBox txtCompany = null;
		private DataDynamics.ActiveReports.Line Line1 = null;
		private DataDynamics.ActiveReports.Label lblCustName = null;
		private DataDynamics.ActiveReports.TextBox txtCustomer = null;
		private DataDynamics.ActiveReports.Label lblAssetName = null;
		private DataDynamics.ActiveReports.Label lblDescription = null;
		private DataDynamics.ActiveReports.Label lblManufact = null;
		private DataDynamics.ActiveReports.Label lblVendor = null;
		private DataDynamics.ActiveReports.Label lblAssetType = null;
		private DataDynamics.ActiveReports.Label lblLocation = null;
		private DataDynamics.ActiveReports.TextBox txtPageNo = null;
		private DataDynamics.ActiveReports.Line line2 = null;
		private DataDynamics.ActiveReports.Label lblAccountNumber;
		private DataDynamics.ActiveReports.TextBox txtAccountNumber;
		private System.ComponentModel.Container components = null;
		
		#endregion
		
		/// <summary>
		/// Creates every control, places it in inches within its band, and adds the sections in
		/// nesting order: footers go in reverse of their headers, so the innermost group closes
		/// first.
		/// </summary>
		private void InitializeComponent() {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RptAssetsByCompanyCustomer));
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.Shape = new DataDynamics.ActiveReports.Shape();
			this.lblPage = new DataDynamics.ActiveReports.Label();
			this.txtPage = new DataDynamics.ActiveReports.TextBox();
			this.lblOf = new DataDynamics.ActiveReports.Label();
			this.txtPageTot = new DataDynamics.ActiveReports.TextBox();
			this.pictLogo = new DataDynamics.ActiveReports.Picture();
			this.txtDate = new DataDynamics.ActiveReports.TextBox();
			this.lblDesc = new DataDynamics.ActiveReports.Label();
			this.lblCreated = new DataDynamics.ActiveReports.Label();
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
			this.line2 = new DataDynamics.ActiveReports.Line();
			this.GroupHeader3 = new DataDynamics.ActiveReports.GroupHeader();
			this.lblAssetName = new DataDynamics.ActiveReports.Label();
			this.lblDescription = new DataDynamics.ActiveReports.Label();
			this.lblManufact = new DataDynamics.ActiveReports.Label();
			this.lblVendor = new DataDynamics.ActiveReports.Label();
			this.lblAssetType = new DataDynamics.ActiveReports.Label();
			this.lblLocation = new DataDynamics.ActiveReports.Label();
			this.GroupFooter3 = new DataDynamics.ActiveReports.GroupFooter();
			this.lblAccountNumber = new DataDynamics.ActiveReports.Label();
			this.txtAccountNumber = new DataDynamics.ActiveReports.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.lblPage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblOf)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictLogo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDesc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCreated)).BeginInit();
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
			((System.ComponentModel.ISupportInitialize)(this.lblAccountNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAccountNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							 this.Shape,
																							 this.lblPage,
																							 this.txtPage,
																							 this.lblOf,
																							 this.txtPageTot,
																							 this.pictLogo,
																							 this.txtDate,
																							 this.lblDesc,
																							 this.lblCreated,
																							 this.txtPageNo});
			this.PageHeader.Height = 0.7604167F;
			this.PageHeader.Name = "PageHeader";
			this.PageHeader.BeforePrint += new System.EventHandler(this.PageHeader_BeforePrint);
			// 
			// Shape
			// 
			this.Shape.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(220)), ((System.Byte)(220)), ((System.Byte)(220)));
			this.Shape.Border.BottomColor = System.Drawing.Color.Black;
			this.Shape.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Shape.Border.LeftColor = System.Drawing.Color.Black;
			this.Shape.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Shape.Border.RightColor = System.Drawing.Color.Black;
			this.Shape.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Shape.Border.TopColor = System.Drawing.Color.Black;
			this.Shape.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Shape.Height = 0.688F;
			this.Shape.Left = 0.03125F;
			this.Shape.Name = "Shape";
			this.Shape.RoundingRadius = 10F;
			this.Shape.Top = 0.015625F;
			this.Shape.Width = 10.15625F;
			// 
			// lblPage
			// 
			this.lblPage.Border.BottomColor = System.Drawing.Color.Black;
			this.lblPage.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPage.Border.LeftColor = System.Drawing.Color.Black;
			this.lblPage.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPage.Border.RightColor = System.Drawing.Color.Black;
			this.lblPage.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPage.Border.TopColor = System.Drawing.Color.Black;
			this.lblPage.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPage.Height = 0.2F;
			this.lblPage.HyperLink = null;
			this.lblPage.Left = 8.71875F;
			this.lblPage.Name = "lblPage";
			this.lblPage.Style = "text-align: right; font-size: 9pt; font-family: Tahoma; ";
			this.lblPage.Text = "Page";
			this.lblPage.Top = 0.453125F;
			this.lblPage.Visible = false;
			this.lblPage.Width = 0.4375F;
			// 
			// txtPage
			// 
			this.txtPage.Border.BottomColor = System.Drawing.Color.Black;
			this.txtPage.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPage.Border.LeftColor = System.Drawing.Color.Black;
			this.txtPage.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPage.Border.RightColor = System.Drawing.Color.Black;
			this.txtPage.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPage.Border.TopColor = System.Drawing.Color.Black;
			this.txtPage.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPage.Height = 0.25F;
			this.txtPage.Left = 9.125F;
			this.txtPage.Name = "txtPage";
			this.txtPage.Style = "text-align: right; font-size: 9pt; font-family: Tahoma; ";
			this.txtPage.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
			this.txtPage.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
			this.txtPage.Text = null;
			this.txtPage.Top = 0.4375F;
			this.txtPage.Visible = false;
			this.txtPage.Width = 0.375F;
			// 
			// lblOf
			// 
			this.lblOf.Border.BottomColor = System.Drawing.Color.Black;
			this.lblOf.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblOf.Border.LeftColor = System.Drawing.Color.Black;
			this.lblOf.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblOf.Border.RightColor = System.Drawing.Color.Black;
			this.lblOf.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblOf.Border.TopColor = System.Drawing.Color.Black;
			this.lblOf.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblOf.Height = 0.2F;
			this.lblOf.HyperLink = null;
			this.lblOf.Left = 9.5F;
			this.lblOf.Name = "lblOf";
			this.lblOf.Style = "text-align: right; font-size: 9pt; font-family: Tahoma; ";
			this.lblOf.Text = "of";
			this.lblOf.Top = 0.453125F;
			this.lblOf.Visible = false;
			this.lblOf.Width = 0.1875F;
			// 
			// txtPageTot
			// 
			this.txtPageTot.Border.BottomColor = System.Drawing.Color.Black;
			this.txtPageTot.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPageTot.Border.LeftColor = System.Drawing.Color.Black;
			this.txtPageTot.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPageTot.Border.RightColor = System.Drawing.Color.Black;
			this.txtPageTot.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPageTot.Border.TopColor = System.Drawing.Color.Black;
			this.txtPageTot.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPageTot.Height = 0.25F;
			this.txtPageTot.Left = 9.6875F;
			this.txtPageTot.Name = "txtPageTot";
			this.txtPageTot.Style = "text-align: right; font-size: 9pt; font-family: Tahoma; ";
			this.txtPageTot.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
			this.txtPageTot.Text = null;
			this.txtPageTot.Top = 0.4375F;
			this.txtPageTot.Visible = false;
			this.txtPageTot.Width = 0.375F;
			// 
			// pictLogo
			// 
			this.pictLogo.Border.BottomColor = System.Drawing.Color.Black;
			this.pictLogo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.pictLogo.Border.LeftColor = System.Drawing.Color.Black;
			this.pictLogo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.pictLogo.Border.RightColor = System.Drawing.Color.Black;
			this.pictLogo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.pictLogo.Border.TopColor = System.Drawing.Color.Black;
			this.pictLogo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.pictLogo.Height = 0.3125F;
			this.pictLogo.Image = null;
			this.pictLogo.ImageData = null;
			this.pictLogo.Left = 3.875F;
			this.pictLogo.LineColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.pictLogo.LineWeight = 0F;
			this.pictLogo.Name = "pictLogo";
			this.pictLogo.Top = 0.0625F;
			this.pictLogo.Width = 2.5625F;
			// 
			// txtDate
			// 
			this.txtDate.Border.BottomColor = System.Drawing.Color.Black;
			this.txtDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDate.Border.LeftColor = System.Drawing.Color.Black;
			this.txtDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDate.Border.RightColor = System.Drawing.Color.Black;
			this.txtDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDate.Border.TopColor = System.Drawing.Color.Black;
			this.txtDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDate.Height = 0.2F;
			this.txtDate.Left = 8.375F;
			this.txtDate.Name = "txtDate";
			this.txtDate.OutputFormat = resources.GetString("txtDate.OutputFormat");
			this.txtDate.Style = "text-align: right; font-size: 9pt; font-family: Tahoma; ";
			this.txtDate.Text = null;
			this.txtDate.Top = 0.1875F;
			this.txtDate.Width = 1.6875F;
			// 
			// lblDesc
			// 
			this.lblDesc.Border.BottomColor = System.Drawing.Color.Black;
			this.lblDesc.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDesc.Border.LeftColor = System.Drawing.Color.Black;
			this.lblDesc.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDesc.Border.RightColor = System.Drawing.Color.Black;
			this.lblDesc.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDesc.Border.TopColor = System.Drawing.Color.Black;
			this.lblDesc.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDesc.Height = 0.3250001F;
			this.lblDesc.HyperLink = null;
			this.lblDesc.Left = 0.0625F;
			this.lblDesc.Name = "lblDesc";
			this.lblDesc.Style = "text-align: center; font-weight: bold; font-size: 16pt; font-family: Tahoma; ";
			this.lblDesc.Text = "Assets by Company/Customer";
			this.lblDesc.Top = 0.0625F;
			this.lblDesc.Width = 3.5625F;
			// 
			// lblCreated
			// 
			this.lblCreated.Border.BottomColor = System.Drawing.Color.Black;
			this.lblCreated.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCreated.Border.LeftColor = System.Drawing.Color.Black;
			this.lblCreated.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCreated.Border.RightColor = System.Drawing.Color.Black;
			this.lblCreated.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCreated.Border.TopColor = System.Drawing.Color.Black;
			this.lblCreated.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCreated.Height = 0.1875F;
			this.lblCreated.HyperLink = null;
			this.lblCreated.Left = 8.0625F;
			this.lblCreated.Name = "lblCreated";
			this.lblCreated.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
			this.lblCreated.Text = "Created:";
			this.lblCreated.Top = 0.1875F;
			this.lblCreated.Width = 0.8125F;
			// 
			// txtPageNo
			// 
			this.txtPageNo.Border.BottomColor = System.Drawing.Color.Black;
			this.txtPageNo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPageNo.Border.LeftColor = System.Drawing.Color.Black;
			this.txtPageNo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPageNo.Border.RightColor = System.Drawing.Color.Black;
			this.txtPageNo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPageNo.Border.TopColor = System.Drawing.Color.Black;
			this.txtPageNo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPageNo.Height = 0.1875F;
			this.txtPageNo.Left = 8.0625F;
			this.txtPageNo.Name = "txtPageNo";
			this.txtPageNo.Style = "text-align: right; font-size: 9pt; font-family: Tahoma; ";
			this.txtPageNo.Text = null;
			this.txtPageNo.Top = 0.4375F;
			this.txtPageNo.Width = 2F;
			// 
			// Detail
			// 
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.txtAssetName,
																						 this.txtAssetType,
																						 this.txtVendor,
																						 this.txtLocation,
																						 this.txtManufact,
																						 this.txtDescription});
			this.Detail.Height = 0.4270833F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			// 
			// txtAssetName
			// 
			this.txtAssetName.Border.BottomColor = System.Drawing.Color.Black;
			this.txtAssetName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAssetName.Border.LeftColor = System.Drawing.Color.Black;
			this.txtAssetName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAssetName.Border.RightColor = System.Drawing.Color.Black;
			this.txtAssetName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAssetName.Border.TopColor = System.Drawing.Color.Black;
			this.txtAssetName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAssetName.Height = 0.2F;
			this.txtAssetName.Left = 4.875F;
			this.txtAssetName.Name = "txtAssetName";
			this.txtAssetName.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
			this.txtAssetName.Text = null;
			this.txtAssetName.Top = 0.063F;
			this.txtAssetName.Width = 1.5F;
			// 
			// txtAssetType
			// 
			this.txtAssetType.Border.BottomColor = System.Drawing.Color.Black;
			this.txtAssetType.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAssetType.Border.LeftColor = System.Drawing.Color.Black;
			this.txtAssetType.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAssetType.Border.RightColor = System.Drawing.Color.Black;
			this.txtAssetType.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAssetType.Border.TopColor = System.Drawing.Color.Black;
			this.txtAssetType.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAssetType.Height = 0.2F;
			this.txtAssetType.Left = 2F;
			this.txtAssetType.Name = "txtAssetType";
			this.txtAssetType.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
			this.txtAssetType.Text = null;
			this.txtAssetType.Top = 0.0625F;
			this.txtAssetType.Width = 1.5625F;
			// 
			// txtVendor
			// 
			this.txtVendor.Border.BottomColor = System.Drawing.Color.Black;
			this.txtVendor.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtVendor.Border.LeftColor = System.Drawing.Color.Black;
			this.txtVendor.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtVendor.Border.RightColor = System.Drawing.Color.Black;
			this.txtVendor.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtVendor.Border.TopColor = System.Drawing.Color.Black;
			this.txtVendor.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtVendor.Height = 0.2F;
			this.txtVendor.Left = 8.5625F;
			this.txtVendor.Name = "txtVendor";
			this.txtVendor.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
			this.txtVendor.Text = null;
			this.txtVendor.Top = 0.0625F;
			this.txtVendor.Width = 1.625F;
			// 
			// txtLocation
			// 
			this.txtLocation.Border.BottomColor = System.Drawing.Color.Black;
			this.txtLocation.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtLocation.Border.LeftColor = System.Drawing.Color.Black;
			this.txtLocation.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtLocation.Border.RightColor = System.Drawing.Color.Black;
			this.txtLocation.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtLocation.Border.TopColor = System.Drawing.Color.Black;
			this.txtLocation.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtLocation.Height = 0.2F;
			this.txtLocation.Left = 3.375F;
			this.txtLocation.Name = "txtLocation";
			this.txtLocation.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
			this.txtLocation.Text = null;
			this.txtLocation.Top = 0.0625F;
			this.txtLocation.Width = 1.375F;
			// 
			// txtManufact
			// 
			this.txtManufact.Border.BottomColor = System.Drawing.Color.Black;
			this.txtManufact.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtManufact.Border.LeftColor = System.Drawing.Color.Black;
			this.txtManufact.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtManufact.Border.RightColor = System.Drawing.Color.Black;
			this.txtManufact.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtManufact.Border.TopColor = System.Drawing.Color.Black;
			this.txtManufact.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtManufact.Height = 0.2F;
			this.txtManufact.Left = 6.875F;
			this.txtManufact.Name = "txtManufact";
			this.txtManufact.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
			this.txtManufact.Text = null;
			this.txtManufact.Top = 0.0625F;
			this.txtManufact.Width = 1.5625F;
			// 
			// txtDescription
			// 
			this.txtDescription.Border.BottomColor = System.Drawing.Color.Black;
			this.txtDescription.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDescription.Border.LeftColor = System.Drawing.Color.Black;
			this.txtDescription.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDescription.Border.RightColor = System.Drawing.Color.Black;
			this.txtDescription.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDescription.Border.TopColor = System.Drawing.Color.Black;
			this.txtDescription.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDescription.Height = 0.2F;
			this.txtDescription.Left = 0.063F;
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
			this.txtDescription.Text = null;
			this.txtDescription.Top = 0.063F;
			this.txtDescription.Width = 1.875F;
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
			this.GroupHeader1.Height = 0.3229167F;
			this.GroupHeader1.KeepTogether = true;
			this.GroupHeader1.Name = "GroupHeader1";
			// 
			// lblCompName
			// 
			this.lblCompName.Border.BottomColor = System.Drawing.Color.Black;
			this.lblCompName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCompName.Border.LeftColor = System.Drawing.Color.Black;
			this.lblCompName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCompName.Border.RightColor = System.Drawing.Color.Black;
			this.lblCompName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCompName.Border.TopColor = System.Drawing.Color.Black;
			this.lblCompName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCompName.Height = 0.2F;
			this.lblCompName.HyperLink = null;
			this.lblCompName.Left = 0.04166667F;
			this.lblCompName.Name = "lblCompName";
			this.lblCompName.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
			this.lblCompName.Text = "Company Name  :";
			this.lblCompName.Top = 0.1041667F;
			this.lblCompName.Width = 1.375F;
			// 
			// txtMessage
			// 
			this.txtMessage.Border.BottomColor = System.Drawing.Color.Black;
			this.txtMessage.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtMessage.Border.LeftColor = System.Drawing.Color.Black;
			this.txtMessage.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtMessage.Border.RightColor = System.Drawing.Color.Black;
			this.txtMessage.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtMessage.Border.TopColor = System.Drawing.Color.Black;
			this.txtMessage.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtMessage.Height = 0.1875F;
			this.txtMessage.Left = 3.8125F;
			this.txtMessage.Name = "txtMessage";
			this.txtMessage.Style = "color: Red; ddo-char-set: 0; text-align: center; font-weight: bold; background-co" +
				"lor: White; vertical-align: middle; ";
			this.txtMessage.Text = null;
			this.txtMessage.Top = 0.0625F;
			this.txtMessage.Width = 3.0625F;
			// 
			// txtCompany
			// 
			this.txtCompany.Border.BottomColor = System.Drawing.Color.Black;
			this.txtCompany.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCompany.Border.LeftColor = System.Drawing.Color.Black;
			this.txtCompany.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCompany.Border.RightColor = System.Drawing.Color.Black;
			this.txtCompany.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCompany.Border.TopColor = System.Drawing.Color.Black;
			this.txtCompany.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCompany.Height = 0.2F;
			this.txtCompany.Left = 1.114583F;
			this.txtCompany.Name = "txtCompany";
			this.txtCompany.Style = "font-size: 9pt; font-family: Tahoma; ";
			this.txtCompany.Text = null;
			this.txtCompany.Top = 0.1041667F;
			this.txtCompany.Width = 2.8125F;
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							   this.Line1});
			this.GroupFooter1.Height = 0.04166667F;
			this.GroupFooter1.KeepTogether = true;
			this.GroupFooter1.Name = "GroupFooter1";
			// 
			// Line1
			// 
			this.Line1.Border.BottomColor = System.Drawing.Color.Black;
			this.Line1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line1.Border.LeftColor = System.Drawing.Color.Black;
			this.Line1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line1.Border.RightColor = System.Drawing.Color.Black;
			this.Line1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line1.Border.TopColor = System.Drawing.Color.Black;
			this.Line1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line1.Height = 0F;
			this.Line1.Left = 0.03125F;
			this.Line1.LineWeight = 1F;
			this.Line1.Name = "Line1";
			this.Line1.Top = 0F;
			this.Line1.Width = 10.15625F;
			this.Line1.X1 = 0.03125F;
			this.Line1.X2 = 10.1875F;
			this.Line1.Y1 = 0F;
			this.Line1.Y2 = 0F;
			// 
			// GroupHeader2
			// 
			this.GroupHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							   this.lblCustName,
																							   this.txtCustomer,
				this.lblAccountNumber,
				this.txtAccountNumber});
			this.GroupHeader2.Height = 0.3645833F;
			this.GroupHeader2.KeepTogether = true;
			this.GroupHeader2.Name = "GroupHeader2";
			// 
			// lblCustName
			// 
			this.lblCustName.Border.BottomColor = System.Drawing.Color.Black;
			this.lblCustName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCustName.Border.LeftColor = System.Drawing.Color.Black;
			this.lblCustName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCustName.Border.RightColor = System.Drawing.Color.Black;
			this.lblCustName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCustName.Border.TopColor = System.Drawing.Color.Black;
			this.lblCustName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCustName.Height = 0.2F;
			this.lblCustName.HyperLink = null;
			this.lblCustName.Left = 0.04166667F;
			this.lblCustName.Name = "lblCustName";
			this.lblCustName.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
			this.lblCustName.Text = "Customer Name  :";
			this.lblCustName.Top = 0.1145833F;
			this.lblCustName.Width = 1.375F;
			// 
			// txtCustomer
			// 
			this.txtCustomer.Border.BottomColor = System.Drawing.Color.Black;
			this.txtCustomer.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCustomer.Border.LeftColor = System.Drawing.Color.Black;
			this.txtCustomer.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCustomer.Border.RightColor = System.Drawing.Color.Black;
			this.txtCustomer.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCustomer.Border.TopColor = System.Drawing.Color.Black;
			this.txtCustomer.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCustomer.Height = 0.2F;
			this.txtCustomer.Left = 1.125F;
			this.txtCustomer.Name = "txtCustomer";
			this.txtCustomer.Style = "font-size: 9pt; font-family: Tahoma; ";
			this.txtCustomer.Text = null;
			this.txtCustomer.Top = 0.1145833F;
			this.txtCustomer.Width = 2.8125F;
			// 
			// GroupFooter2
			// 
			this.GroupFooter2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							   this.line2});
			this.GroupFooter2.Height = 0.01021667F;
			this.GroupFooter2.KeepTogether = true;
			this.GroupFooter2.Name = "GroupFooter2";
			// 
			// line2
			// 
			this.line2.Border.BottomColor = System.Drawing.Color.Black;
			this.line2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.line2.Border.LeftColor = System.Drawing.Color.Black;
			this.line2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.line2.Border.RightColor = System.Drawing.Color.Black;
			this.line2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.line2.Border.TopColor = System.Drawing.Color.Black;
			this.line2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.line2.Height = 0F;
			this.line2.Left = 0.03125F;
			this.line2.LineStyle = DataDynamics.ActiveReports.LineStyle.Dot;
			this.line2.LineWeight = 1F;
			this.line2.Name = "line2";
			this.line2.Top = 3.104409E-09F;
			this.line2.Width = 10.15625F;
			this.line2.X1 = 0.03125F;
			this.line2.X2 = 10.1875F;
			this.line2.Y1 = 3.104409E-09F;
			this.line2.Y2 = 3.104409E-09F;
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
			this.lblAssetName.Border.BottomColor = System.Drawing.Color.Black;
			this.lblAssetName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAssetName.Border.LeftColor = System.Drawing.Color.Black;
			this.lblAssetName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAssetName.Border.RightColor = System.Drawing.Color.Black;
			this.lblAssetName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAssetName.Border.TopColor = System.Drawing.Color.Black;
			this.lblAssetName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAssetName.Height = 0.2F;
			this.lblAssetName.HyperLink = null;
			this.lblAssetName.Left = 4.875F;
			this.lblAssetName.Name = "lblAssetName";
			this.lblAssetName.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
			this.lblAssetName.Text = "Asset ";
			this.lblAssetName.Top = 0.063F;
			this.lblAssetName.Width = 1F;
			// 
			// lblDescription
			// 
			this.lblDescription.Border.BottomColor = System.Drawing.Color.Black;
			this.lblDescription.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDescription.Border.LeftColor = System.Drawing.Color.Black;
			this.lblDescription.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDescription.Border.RightColor = System.Drawing.Color.Black;
			this.lblDescription.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDescription.Border.TopColor = System.Drawing.Color.Black;
			this.lblDescription.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDescription.Height = 0.2F;
			this.lblDescription.HyperLink = null;
			this.lblDescription.Left = 0.0625F;
			this.lblDescription.Name = "lblDescription";
			this.lblDescription.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
			this.lblDescription.Text = "Description";
			this.lblDescription.Top = 0.0625F;
			this.lblDescription.Width = 1F;
			// 
			// lblManufact
			// 
			this.lblManufact.Border.BottomColor = System.Drawing.Color.Black;
			this.lblManufact.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblManufact.Border.LeftColor = System.Drawing.Color.Black;
			this.lblManufact.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblManufact.Border.RightColor = System.Drawing.Color.Black;
			this.lblManufact.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblManufact.Border.TopColor = System.Drawing.Color.Black;
			this.lblManufact.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblManufact.Height = 0.2F;
			this.lblManufact.HyperLink = null;
			this.lblManufact.Left = 6.875F;
			this.lblManufact.Name = "lblManufact";
			this.lblManufact.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
			this.lblManufact.Text = "Manufacturer";
			this.lblManufact.Top = 0.0625F;
			this.lblManufact.Width = 1F;
			// 
			// lblVendor
			// 
			this.lblVendor.Border.BottomColor = System.Drawing.Color.Black;
			this.lblVendor.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblVendor.Border.LeftColor = System.Drawing.Color.Black;
			this.lblVendor.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblVendor.Border.RightColor = System.Drawing.Color.Black;
			this.lblVendor.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblVendor.Border.TopColor = System.Drawing.Color.Black;
			this.lblVendor.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblVendor.Height = 0.2F;
			this.lblVendor.HyperLink = null;
			this.lblVendor.Left = 8.5625F;
			this.lblVendor.Name = "lblVendor";
			this.lblVendor.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
			this.lblVendor.Text = "Vendor";
			this.lblVendor.Top = 0.0625F;
			this.lblVendor.Width = 0.625F;
			// 
			// lblAssetType
			// 
			this.lblAssetType.Border.BottomColor = System.Drawing.Color.Black;
			this.lblAssetType.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAssetType.Border.LeftColor = System.Drawing.Color.Black;
			this.lblAssetType.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAssetType.Border.RightColor = System.Drawing.Color.Black;
			this.lblAssetType.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAssetType.Border.TopColor = System.Drawing.Color.Black;
			this.lblAssetType.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAssetType.Height = 0.2F;
			this.lblAssetType.HyperLink = null;
			this.lblAssetType.Left = 2F;
			this.lblAssetType.Name = "lblAssetType";
			this.lblAssetType.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
			this.lblAssetType.Text = "Asset Type";
			this.lblAssetType.Top = 0.063F;
			this.lblAssetType.Width = 1F;
			// 
			// lblLocation
			// 
			this.lblLocation.Border.BottomColor = System.Drawing.Color.Black;
			this.lblLocation.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblLocation.Border.LeftColor = System.Drawing.Color.Black;
			this.lblLocation.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblLocation.Border.RightColor = System.Drawing.Color.Black;
			this.lblLocation.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblLocation.Border.TopColor = System.Drawing.Color.Black;
			this.lblLocation.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblLocation.Height = 0.2F;
			this.lblLocation.HyperLink = null;
			this.lblLocation.Left = 3.375F;
			this.lblLocation.Name = "lblLocation";
			this.lblLocation.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
			this.lblLocation.Text = "Location";
			this.lblLocation.Top = 0.0625F;
			this.lblLocation.Width = 1F;
			// 
			// GroupFooter3
			// 
			this.GroupFooter3.Height = 0F;
			this.GroupFooter3.KeepTogether = true;
			this.GroupFooter3.Name = "GroupFooter3";
			// 
			// lblAccountNumber
			// 
			this.lblAccountNumber.Border.BottomColor = System.Drawing.Color.Black;
			this.lblAccountNumber.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAccountNumber.Border.LeftColor = System.Drawing.Color.Black;
			this.lblAccountNumber.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAccountNumber.Border.RightColor = System.Drawing.Color.Black;
			this.lblAccountNumber.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAccountNumber.Border.TopColor = System.Drawing.Color.Black;
			this.lblAccountNumber.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAccountNumber.Height = 0.1875F;
			this.lblAccountNumber.HyperLink = null;
			this.lblAccountNumber.Left = 4.5F;
			this.lblAccountNumber.Name = "lblAccountNumber";
			this.lblAccountNumber.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; font-family: Tahoma; ";
			this.lblAccountNumber.Text = "Account Number:";
			this.lblAccountNumber.Top = 0.115F;
			this.lblAccountNumber.Visible = false;
			this.lblAccountNumber.Width = 1.0625F;
			// 
			// txtAccountNumber
			// 
			this.txtAccountNumber.Border.BottomColor = System.Drawing.Color.Black;
			this.txtAccountNumber.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAccountNumber.Border.LeftColor = System.Drawing.Color.Black;
			this.txtAccountNumber.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAccountNumber.Border.RightColor = System.Drawing.Color.Black;
			this.txtAccountNumber.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAccountNumber.Border.TopColor = System.Drawing.Color.Black;
			this.txtAccountNumber.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAccountNumber.Height = 0.1875F;
			this.txtAccountNumber.Left = 5.625F;
			this.txtAccountNumber.Name = "txtAccountNumber";
			this.txtAccountNumber.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
			this.txtAccountNumber.Top = 0.115F;
			this.txtAccountNumber.Visible = false;
			this.txtAccountNumber.Width = 0.875F;
			// 
			// RptAssetsByCompanyCustomer
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 10.20833F;
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.GroupHeader1);
			this.Sections.Add(this.GroupHeader2);
			this.Sections.Add(this.GroupHeader3);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GroupFooter3);
			this.Sections.Add(this.GroupFooter2);
			this.Sections.Add(this.GroupFooter1);
			this.Sections.Add(this.PageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: norma" +
				"l; font-size: 10pt; color: Black; ", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-" +
				"style: italic; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.lblPage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblOf)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictLogo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDesc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCreated)).EndInit();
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
			((System.ComponentModel.ISupportInitialize)(this.lblAccountNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAccountNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

		/// <summary>
		/// The ids default to 0 and Inactive to 0 when the setters are never called.
		/// </summary>
		private int vInActive = 0;
        /// <summary>
        /// Both ids and vInActive are passed unchanged to GetAssetsForCompanyCustomer.
        /// </summary>
        private long vlngCompanyId;
        private long vlngCustomerId;

        private string vLogoSrc = "";
        /// <summary>
        /// Holds the fetched rows; it becomes the report's DataSource only when it has at least one
        /// row.
        /// </summary>
        private DataTable dtAssets;
        /// <summary>
        /// Turns the account-number label and value on for the customer band; it is set from a
        /// system parameter in ReportStart.
        /// </summary>
        private bool bIsACSCustomization=false;

		public RptAssetsByCompanyCustomer() {
			//
			// Required for ActiveReports Designer support
			//
			InitializeComponent();
			// Fields, groups and the data source are bound in ReportStart, so the properties below
			// must be set before the report runs.
			ReportStart += new EventHandler(RptAssetsByCompanyCustomer_ReportStart);
		}
        #region Public Properties
        /// <summary>
        /// The properties are write-only, and ReportStart copies them into the query, so they must
        /// be set before the report runs to affect the rows fetched.
        /// </summary>
        public long CompanyId
        {
            set{vlngCompanyId = value;}
        }
        public long CustomerId
        {
            set{vlngCustomerId = value;}
        }
        public int Inactive
        {
            set{vInActive = value;}
        }
        public string LogoSrc
        {
            set{vLogoSrc=value;}
        }
        #endregion

        private void PageHeader_BeforePrint(object sender, System.EventArgs e)
        {
            // txtPage is a running page count and txtPageTot the total; both are hidden and only
            // this combined text prints, e.g. "Page  2  of  5".
            txtPageNo.Text = "Page  " + txtPage.Text + "  of  " + txtPageTot.Text;
        }

        private void RptAssetsByCompanyCustomer_ReportStart(object sender, EventArgs e)
        {
            // An empty path means no logo, and the picture stays blank.
            if ("" != vLogoSrc)
            {
                // Image.FromFile throws when the path is missing or not a readable image, and
                // nothing here catches it, so the exception leaves ReportStart.
                pictLogo.Image = System.Drawing.Image.FromFile(vLogoSrc);
            }
            // Landscape turns the 8.5 x 11 designer paper sideways. The 10.21 in print width plus
            // 0.3 in margins on each side gives 10.81 in, within the 11 in page.
            this.PageSettings.Orientation = PageOrientation.Landscape;
            this.PageSettings.Margins.Left = .3F;
            this.PageSettings.Margins.Right = .3F;
            // 12-hour clock with AM/PM, e.g. "03/07/2024 02:05 PM".
            txtDate.Text = DateTime.Now.ToString("MM/dd/yyyy hh:mm tt");
            // The notice box is hidden by default and shown only in the no-rows branch below.
            txtMessage.Visible = false;
            // Both values come from application configuration and are passed to the Assets
            // business object, which opens the data connection.
            string ConnectionString = System.Configuration.ConfigurationSettings.AppSettings["ConnectionString"];
            string DbType = System.Configuration.ConfigurationSettings.AppSettings["DbType"];
            SysParms SParms = new SysParms();
            try
            {
                // A missing or non-boolean setting, or any failure reading it, falls back to
                // hiding the account number.
                this.bIsACSCustomization = Convert.ToBoolean(SParms.GetSystemParm("SP_ACS_customization"));
            }
            catch
            {
                this.bIsACSCustomization = false;
            }
            finally
            {
                // Runs whether or not the read failed, dropping the reference once the flag is
                // known.
                SParms = null;
            }
            Garrario.HelpDeskBus.Reports.Assets myAssets = new Garrario.HelpDeskBus.Reports.Assets(ConnectionString, DbType);
            dtAssets = myAssets.GetAssetsForCompanyCustomer(this.vlngCompanyId, this.vlngCustomerId, this.vInActive);
            // With no rows, DataSource stays unset and every band except the page header and
            // company header is hidden. The company header stays visible only to carry the notice.
            if (0 < dtAssets.Rows.Count)
            {
                // Each DataField must match a column name in the table returned above, or the box
                // prints empty.
                txtCompany.DataField = "CO_COMPANY_NAME";
                txtCustomer.DataField = "CM_FULL_NAME";
                if (bIsACSCustomization == true)
                {
                    // The customer code shows beside the customer name only when the customization
                    // flag is on.
                    txtAccountNumber.DataField = "CM_CUSTOMER_CODE";
                    lblAccountNumber.Visible = true;
                    txtAccountNumber.Visible = true;
                }
                else
                {
                    lblAccountNumber.Visible = false;
                    txtAccountNumber.Visible = false;
                }
                txtAssetName.DataField = "AT_ASSET_TAG";
                txtAssetType.DataField = "ATTY_ASSET_TYPE_NAME";
                txtDescription.DataField = "AT_ASSET_DESC";
                txtLocation.DataField = "LC_LOCATION_NAME";
                txtManufact.DataField = "AMF_MANUF_NAME";
                txtVendor.DataField = "AV_VENDOR_NAME";
                // Groups break whenever the field value changes between rows, so the table must
                // come sorted by company and then customer. Adjacent customers with the same full
                // name merge into one group.
                GroupHeader1.DataField = "CO_COMPANY_NAME";
                GroupHeader2.DataField = "CM_FULL_NAME";
                // The column-title band groups on the same field as the customer band, so the
                // titles print once under each customer heading.
                GroupHeader3.DataField = "CM_FULL_NAME";
                // DataSource is assigned after all bindings and group fields are set, so the run
                // starts with the full setup in place.
                this.DataSource = dtAssets;
            }
            else
            {
                // Only the label and value are hidden, not GroupHeader1 itself, since that band
                // holds txtMessage.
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
	}
}
