/*
 * Prints a customer listing grouped by company, built on ActiveReports. The constructor lays out
 * the bands and hooks the event handlers. Callers then set the write-only properties, which
 * ReportStart reads to load the logo and fetch the customer table through MasterTable.GetCustomer.
 * ReportStart then either binds the columns and the data source or shows a no-records notice. The
 * bIsHasData flag it sets tells Detail_Format whether Fields may be read, and that handler
 * reshapes each customer's address lines and e-mail link. PageHeader_BeforePrint builds the
 * visible page text from two hidden page-count boxes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using Garrario.HelpDeskBus.Reports;
using System.IO;
using System.Configuration;
using System.Resources;
using System.Globalization;
using System.Threading;

namespace Garrario.HelpDesk.Reports
{
	/// <summary>
	/// Summary description for rptCustomerDetails.
	/// </summary>
	public class RptCustomerDetails : DataDynamics.ActiveReports.ActiveReport3
	{

		private DataDynamics.ActiveReports.PageHeader PageHeader;
        private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
		private System.ComponentModel.Container components = null;
        private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
        private DataDynamics.ActiveReports.Picture pictLogo;
        private DataDynamics.ActiveReports.Label lblDesc;
        private DataDynamics.ActiveReports.TextBox txtCustName;
        private DataDynamics.ActiveReports.Label lblmail;
        private DataDynamics.ActiveReports.TextBox txtCustMail;
        private DataDynamics.ActiveReports.TextBox txtCustadd;
        private DataDynamics.ActiveReports.TextBox txtCustCity;
        private DataDynamics.ActiveReports.TextBox txtCustState;
        private DataDynamics.ActiveReports.TextBox txtCustCountry;
        private DataDynamics.ActiveReports.TextBox txtcustomer;
        private DataDynamics.ActiveReports.Picture pic;
        private DataDynamics.ActiveReports.Label lblTele;
        private DataDynamics.ActiveReports.TextBox txtTele;
        private DataDynamics.ActiveReports.TextBox txtPostalCode;
        private DataDynamics.ActiveReports.Label Label2;
        private DataDynamics.ActiveReports.TextBox txtMobile;
        private DataDynamics.ActiveReports.Label Label3;
        private DataDynamics.ActiveReports.TextBox txtFax;
        private DataDynamics.ActiveReports.TextBox txtMessage;
        private DataDynamics.ActiveReports.Label lblCompanyrName;
        private DataDynamics.ActiveReports.TextBox txtCompany;
        private DataDynamics.ActiveReports.Line Line1;
        private DataDynamics.ActiveReports.Shape shape1;
        private DataDynamics.ActiveReports.Label label4;
        private DataDynamics.ActiveReports.TextBox txtDate;
        private DataDynamics.ActiveReports.Label label5;
        private DataDynamics.ActiveReports.TextBox txtPage;
        private DataDynamics.ActiveReports.Label label6;
        private DataDynamics.ActiveReports.TextBox txtTotalPage;
        private DataDynamics.ActiveReports.TextBox txtPageNo;
        private DataDynamics.ActiveReports.TextBox txtAddress2;
        private DataDynamics.ActiveReports.Label lblAccountNumber;
        private DataDynamics.ActiveReports.TextBox txtAccountNumber;

        /// <summary>
        /// The company and customer ids are handed unchanged to GetCustomer in ReportStart, and
        /// they stay 0 if their setters are never called.
        /// </summary>
        private long vlngCompanyId;
        private long vlngCustomerId;
        /// <summary>
        /// Logo file path; when it is null or empty, no logo image is loaded.
        /// </summary>
        private string vLogoSrc;
        /// <summary>
        /// Set by ReportStart and read by Detail_Format for every row; it is true only when
        /// GetCustomer returned at least one row.
        /// </summary>
        private bool bIsHasData;
        /// <summary>
        /// This value and vInActive are passed as-is to GetCustomer, and what they select is
        /// decided there.
        /// </summary>
        private int vintExcludeInActiveCustomer;
        private int vInActive;
        /// <summary>
        /// Holds the system setting read in ReportStart, which decides whether the account number
        /// is bound and shown.
        /// </summary>
        private bool bIsACSCustomization;

		/// <summary>
		/// Disposes the designer container only on an explicit dispose, then lets the base report
		/// release its own resources.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region ActiveReports Designer generated code


        /// <summary>
        /// Builds the five bands in print order: page header, company group header, detail, group
        /// footer and page footer. txtPage is a running page count and txtTotalPage holds the page
        /// count. Both are hidden and only feed PageHeader_BeforePrint. The group header repeats on
        /// each page and is kept with its first detail row. KeepTogether on the detail band keeps
        /// each customer's block on one page.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptCustomerDetails));
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.shape1 = new DataDynamics.ActiveReports.Shape();
            this.pictLogo = new DataDynamics.ActiveReports.Picture();
            this.lblDesc = new DataDynamics.ActiveReports.Label();
            this.label4 = new DataDynamics.ActiveReports.Label();
            this.txtDate = new DataDynamics.ActiveReports.TextBox();
            this.label5 = new DataDynamics.ActiveReports.Label();
            this.txtPage = new DataDynamics.ActiveReports.TextBox();
            this.label6 = new DataDynamics.ActiveReports.Label();
            this.txtTotalPage = new DataDynamics.ActiveReports.TextBox();
            this.txtPageNo = new DataDynamics.ActiveReports.TextBox();
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.txtCustName = new DataDynamics.ActiveReports.TextBox();
            this.lblmail = new DataDynamics.ActiveReports.Label();
            this.txtCustMail = new DataDynamics.ActiveReports.TextBox();
            this.txtCustadd = new DataDynamics.ActiveReports.TextBox();
            this.txtCustCity = new DataDynamics.ActiveReports.TextBox();
            this.txtCustState = new DataDynamics.ActiveReports.TextBox();
            this.txtCustCountry = new DataDynamics.ActiveReports.TextBox();
            this.txtcustomer = new DataDynamics.ActiveReports.TextBox();
            this.pic = new DataDynamics.ActiveReports.Picture();
            this.lblTele = new DataDynamics.ActiveReports.Label();
            this.txtTele = new DataDynamics.ActiveReports.TextBox();
            this.txtPostalCode = new DataDynamics.ActiveReports.TextBox();
            this.Label2 = new DataDynamics.ActiveReports.Label();
            this.txtMobile = new DataDynamics.ActiveReports.TextBox();
            this.Label3 = new DataDynamics.ActiveReports.Label();
            this.txtFax = new DataDynamics.ActiveReports.TextBox();
            this.txtAddress2 = new DataDynamics.ActiveReports.TextBox();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.txtMessage = new DataDynamics.ActiveReports.TextBox();
            this.lblCompanyrName = new DataDynamics.ActiveReports.Label();
            this.txtCompany = new DataDynamics.ActiveReports.TextBox();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.Line1 = new DataDynamics.ActiveReports.Line();
            this.lblAccountNumber = new DataDynamics.ActiveReports.Label();
            this.txtAccountNumber = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustadd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustCountry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTele)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTele)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostalCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCompanyrName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAccountNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.shape1,
            this.pictLogo,
            this.lblDesc,
            this.label4,
            this.txtDate,
            this.label5,
            this.txtPage,
            this.label6,
            this.txtTotalPage,
            this.txtPageNo});
            this.PageHeader.Height = 0.8125F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.BeforePrint += new System.EventHandler(this.PageHeader_BeforePrint);
            // 
            // shape1
            // 
            this.shape1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.shape1.Border.BottomColor = System.Drawing.Color.Black;
            this.shape1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.shape1.Border.LeftColor = System.Drawing.Color.Black;
            this.shape1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.shape1.Border.RightColor = System.Drawing.Color.Black;
            this.shape1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.shape1.Border.TopColor = System.Drawing.Color.Black;
            this.shape1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.shape1.Height = 0.6875F;
            this.shape1.Left = 0F;
            this.shape1.Name = "shape1";
            this.shape1.RoundingRadius = 10F;
            this.shape1.Top = 0F;
            this.shape1.Width = 7.4375F;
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
            this.pictLogo.Height = 0.5625F;
            this.pictLogo.Image = null;
            this.pictLogo.ImageData = null;
            this.pictLogo.Left = 2.8125F;
            this.pictLogo.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.pictLogo.LineWeight = 0F;
            this.pictLogo.Name = "pictLogo";
            this.pictLogo.Top = 0.0625F;
            this.pictLogo.Width = 0.9375F;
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
            this.lblDesc.Height = 0.3125F;
            this.lblDesc.HyperLink = null;
            this.lblDesc.Left = 0.0625F;
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Style = "font-weight: bold; font-size: 16pt; font-family: Tahoma; ";
            this.lblDesc.Text = "Company/Customer Listing";
            this.lblDesc.Top = 0.0625F;
            this.lblDesc.Width = 3F;
            // 
            // label4
            // 
            this.label4.Border.BottomColor = System.Drawing.Color.Black;
            this.label4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label4.Border.LeftColor = System.Drawing.Color.Black;
            this.label4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label4.Border.RightColor = System.Drawing.Color.Black;
            this.label4.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label4.Border.TopColor = System.Drawing.Color.Black;
            this.label4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label4.Height = 0.25F;
            this.label4.HyperLink = null;
            this.label4.Left = 5.375F;
            this.label4.Name = "label4";
            this.label4.Style = "text-align: right; font-size: 9pt; font-family: Tahoma; ";
            this.label4.Text = "Created:";
            this.label4.Top = 0.0625F;
            this.label4.Width = 0.5625F;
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
            this.txtDate.Height = 0.25F;
            this.txtDate.Left = 5.880208F;
            this.txtDate.Name = "txtDate";
            this.txtDate.OutputFormat = resources.GetString("txtDate.OutputFormat");
            this.txtDate.Style = "text-align: right; font-size: 9pt; font-family: Tahoma; ";
            this.txtDate.Text = null;
            this.txtDate.Top = 0.0625F;
            this.txtDate.Width = 1.453125F;
            // 
            // label5
            // 
            this.label5.Border.BottomColor = System.Drawing.Color.Black;
            this.label5.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label5.Border.LeftColor = System.Drawing.Color.Black;
            this.label5.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label5.Border.RightColor = System.Drawing.Color.Black;
            this.label5.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label5.Border.TopColor = System.Drawing.Color.Black;
            this.label5.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label5.Height = 0.25F;
            this.label5.HyperLink = null;
            this.label5.Left = 5.458333F;
            this.label5.Name = "label5";
            this.label5.Style = "font-size: 9pt; font-family: Microsoft Sans Serif; ";
            this.label5.Text = "Page";
            this.label5.Top = 0.375F;
            this.label5.Visible = false;
            this.label5.Width = 0.375F;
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
            this.txtPage.CanShrink = true;
            this.txtPage.Height = 0.25F;
            this.txtPage.Left = 5.895833F;
            this.txtPage.MultiLine = false;
            this.txtPage.Name = "txtPage";
            this.txtPage.Style = "font-size: 9pt; font-family: Microsoft Sans Serif; white-space: nowrap; ";
            this.txtPage.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
            this.txtPage.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
            this.txtPage.Text = null;
            this.txtPage.Top = 0.375F;
            this.txtPage.Visible = false;
            this.txtPage.Width = 0.625F;
            // 
            // label6
            // 
            this.label6.Border.BottomColor = System.Drawing.Color.Black;
            this.label6.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label6.Border.LeftColor = System.Drawing.Color.Black;
            this.label6.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label6.Border.RightColor = System.Drawing.Color.Black;
            this.label6.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label6.Border.TopColor = System.Drawing.Color.Black;
            this.label6.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label6.Height = 0.25F;
            this.label6.HyperLink = null;
            this.label6.Left = 6.520833F;
            this.label6.Name = "label6";
            this.label6.Style = "font-size: 9pt; font-family: Microsoft Sans Serif; ";
            this.label6.Text = "of";
            this.label6.Top = 0.375F;
            this.label6.Visible = false;
            this.label6.Width = 0.1875F;
            // 
            // txtTotalPage
            // 
            this.txtTotalPage.Border.BottomColor = System.Drawing.Color.Black;
            this.txtTotalPage.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTotalPage.Border.LeftColor = System.Drawing.Color.Black;
            this.txtTotalPage.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTotalPage.Border.RightColor = System.Drawing.Color.Black;
            this.txtTotalPage.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTotalPage.Border.TopColor = System.Drawing.Color.Black;
            this.txtTotalPage.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTotalPage.Height = 0.25F;
            this.txtTotalPage.Left = 6.770833F;
            this.txtTotalPage.Name = "txtTotalPage";
            this.txtTotalPage.Style = "font-size: 9pt; font-family: Microsoft Sans Serif; ";
            this.txtTotalPage.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
            this.txtTotalPage.Text = null;
            this.txtTotalPage.Top = 0.375F;
            this.txtTotalPage.Visible = false;
            this.txtTotalPage.Width = 0.625F;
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
            this.txtPageNo.Height = 0.25F;
            this.txtPageNo.Left = 5.395833F;
            this.txtPageNo.Name = "txtPageNo";
            this.txtPageNo.Style = "text-align: right; font-size: 9pt; font-family: Tahoma; ";
            this.txtPageNo.Text = null;
            this.txtPageNo.Top = 0.375F;
            this.txtPageNo.Width = 1.9375F;
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtCustName,
            this.lblmail,
            this.txtCustMail,
            this.txtCustadd,
            this.txtCustCity,
            this.txtCustState,
            this.txtCustCountry,
            this.txtcustomer,
            this.pic,
            this.lblTele,
            this.txtTele,
            this.txtPostalCode,
            this.Label2,
            this.txtMobile,
            this.Label3,
            this.txtFax,
            this.txtAddress2,
            this.lblAccountNumber,
            this.txtAccountNumber});
            this.Detail.Height = 1.291667F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // txtCustName
            // 
            this.txtCustName.Border.BottomColor = System.Drawing.Color.Black;
            this.txtCustName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCustName.Border.LeftColor = System.Drawing.Color.Black;
            this.txtCustName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCustName.Border.RightColor = System.Drawing.Color.Black;
            this.txtCustName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCustName.Border.TopColor = System.Drawing.Color.Black;
            this.txtCustName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCustName.Height = 0.1875F;
            this.txtCustName.Left = 0.5F;
            this.txtCustName.Name = "txtCustName";
            this.txtCustName.Style = "font-size: 9pt; font-family: Tahoma; ";
            this.txtCustName.Text = null;
            this.txtCustName.Top = 0.125F;
            this.txtCustName.Width = 2.3125F;
            // 
            // lblmail
            // 
            this.lblmail.Border.BottomColor = System.Drawing.Color.Black;
            this.lblmail.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblmail.Border.LeftColor = System.Drawing.Color.Black;
            this.lblmail.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblmail.Border.RightColor = System.Drawing.Color.Black;
            this.lblmail.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblmail.Border.TopColor = System.Drawing.Color.Black;
            this.lblmail.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblmail.Height = 0.1875F;
            this.lblmail.HyperLink = null;
            this.lblmail.Left = 3.5F;
            this.lblmail.Name = "lblmail";
            this.lblmail.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; vertical-align: middle; ";
            this.lblmail.Text = "E-mail :";
            this.lblmail.Top = 0.125F;
            this.lblmail.Width = 0.5F;
            // 
            // txtCustMail
            // 
            this.txtCustMail.Border.BottomColor = System.Drawing.Color.Black;
            this.txtCustMail.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCustMail.Border.LeftColor = System.Drawing.Color.Black;
            this.txtCustMail.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCustMail.Border.RightColor = System.Drawing.Color.Black;
            this.txtCustMail.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCustMail.Border.TopColor = System.Drawing.Color.Black;
            this.txtCustMail.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCustMail.Height = 0.1875F;
            this.txtCustMail.Left = 3.979167F;
            this.txtCustMail.Name = "txtCustMail";
            this.txtCustMail.Style = "color: Blue; text-decoration: underline; font-size: 9pt; font-family: Tahoma; ";
            this.txtCustMail.Text = null;
            this.txtCustMail.Top = 0.125F;
            this.txtCustMail.Width = 2.5F;
            // 
            // txtCustadd
            // 
            this.txtCustadd.Border.BottomColor = System.Drawing.Color.Black;
            this.txtCustadd.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCustadd.Border.LeftColor = System.Drawing.Color.Black;
            this.txtCustadd.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCustadd.Border.RightColor = System.Drawing.Color.Black;
            this.txtCustadd.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCustadd.Border.TopColor = System.Drawing.Color.Black;
            this.txtCustadd.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCustadd.CanShrink = true;
            this.txtCustadd.Height = 0.1875F;
            this.txtCustadd.Left = 0.5F;
            this.txtCustadd.Name = "txtCustadd";
            this.txtCustadd.Style = "font-size: 9pt; font-family: Tahoma; ";
            this.txtCustadd.Text = null;
            this.txtCustadd.Top = 0.375F;
            this.txtCustadd.Width = 2.5F;
            // 
            // txtCustCity
            // 
            this.txtCustCity.Border.BottomColor = System.Drawing.Color.Black;
            this.txtCustCity.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCustCity.Border.LeftColor = System.Drawing.Color.Black;
            this.txtCustCity.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCustCity.Border.RightColor = System.Drawing.Color.Black;
            this.txtCustCity.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCustCity.Border.TopColor = System.Drawing.Color.Black;
            this.txtCustCity.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCustCity.Height = 0.1875F;
            this.txtCustCity.Left = 0.5F;
            this.txtCustCity.Name = "txtCustCity";
            this.txtCustCity.Style = "font-size: 9pt; font-family: Tahoma; ";
            this.txtCustCity.Text = null;
            this.txtCustCity.Top = 0.75F;
            this.txtCustCity.Width = 2.9375F;
            // 
            // txtCustState
            // 
            this.txtCustState.Border.BottomColor = System.Drawing.Color.Black;
            this.txtCustState.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCustState.Border.LeftColor = System.Drawing.Color.Black;
            this.txtCustState.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCustState.Border.RightColor = System.Drawing.Color.Black;
            this.txtCustState.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCustState.Border.TopColor = System.Drawing.Color.Black;
            this.txtCustState.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCustState.Height = 0.1875F;
            this.txtCustState.Left = 3.4375F;
            this.txtCustState.Name = "txtCustState";
            this.txtCustState.Style = "font-size: 9pt; font-family: Tahoma; ";
            this.txtCustState.Text = null;
            this.txtCustState.Top = 0.9375F;
            this.txtCustState.Visible = false;
            this.txtCustState.Width = 2.3125F;
            // 
            // txtCustCountry
            // 
            this.txtCustCountry.Border.BottomColor = System.Drawing.Color.Black;
            this.txtCustCountry.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCustCountry.Border.LeftColor = System.Drawing.Color.Black;
            this.txtCustCountry.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCustCountry.Border.RightColor = System.Drawing.Color.Black;
            this.txtCustCountry.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCustCountry.Border.TopColor = System.Drawing.Color.Black;
            this.txtCustCountry.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCustCountry.CanShrink = true;
            this.txtCustCountry.Height = 0.1875F;
            this.txtCustCountry.Left = 0.5F;
            this.txtCustCountry.Name = "txtCustCountry";
            this.txtCustCountry.Style = "font-size: 9pt; font-family: Tahoma; ";
            this.txtCustCountry.Text = null;
            this.txtCustCountry.Top = 0.9270833F;
            this.txtCustCountry.Width = 1.5625F;
            // 
            // txtcustomer
            // 
            this.txtcustomer.Border.BottomColor = System.Drawing.Color.Black;
            this.txtcustomer.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtcustomer.Border.LeftColor = System.Drawing.Color.Black;
            this.txtcustomer.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtcustomer.Border.RightColor = System.Drawing.Color.Black;
            this.txtcustomer.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtcustomer.Border.TopColor = System.Drawing.Color.Black;
            this.txtcustomer.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtcustomer.Height = 0.0625F;
            this.txtcustomer.Left = 0.625F;
            this.txtcustomer.Name = "txtcustomer";
            this.txtcustomer.Style = "color: #ECEFF2; ddo-char-set: 0; text-align: center; font-size: 8.25pt; ";
            this.txtcustomer.Text = null;
            this.txtcustomer.Top = 0.125F;
            this.txtcustomer.Width = 0.125F;
            // 
            // pic
            // 
            this.pic.Border.BottomColor = System.Drawing.Color.Black;
            this.pic.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.pic.Border.LeftColor = System.Drawing.Color.Black;
            this.pic.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.pic.Border.RightColor = System.Drawing.Color.Black;
            this.pic.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.pic.Border.TopColor = System.Drawing.Color.Black;
            this.pic.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.pic.Height = 0.1875F;
            this.pic.Image = ((System.Drawing.Image)(resources.GetObject("pic.Image")));
            this.pic.ImageData = ((System.IO.Stream)(resources.GetObject("pic.ImageData")));
            this.pic.Left = 0.2395833F;
            this.pic.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.pic.LineWeight = 0F;
            this.pic.Name = "pic";
            this.pic.Top = 0.125F;
            this.pic.Width = 0.1875F;
            // 
            // lblTele
            // 
            this.lblTele.Border.BottomColor = System.Drawing.Color.Black;
            this.lblTele.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTele.Border.LeftColor = System.Drawing.Color.Black;
            this.lblTele.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTele.Border.RightColor = System.Drawing.Color.Black;
            this.lblTele.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTele.Border.TopColor = System.Drawing.Color.Black;
            this.lblTele.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTele.Height = 0.1875F;
            this.lblTele.HyperLink = null;
            this.lblTele.Left = 3.5F;
            this.lblTele.Name = "lblTele";
            this.lblTele.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblTele.Text = "Primary Phone :";
            this.lblTele.Top = 0.34375F;
            this.lblTele.Width = 0.9375F;
            // 
            // txtTele
            // 
            this.txtTele.Border.BottomColor = System.Drawing.Color.Black;
            this.txtTele.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTele.Border.LeftColor = System.Drawing.Color.Black;
            this.txtTele.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTele.Border.RightColor = System.Drawing.Color.Black;
            this.txtTele.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTele.Border.TopColor = System.Drawing.Color.Black;
            this.txtTele.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTele.Height = 0.1875F;
            this.txtTele.Left = 4.4375F;
            this.txtTele.Name = "txtTele";
            this.txtTele.Style = "font-size: 9pt; font-family: Tahoma; ";
            this.txtTele.Text = null;
            this.txtTele.Top = 0.34375F;
            this.txtTele.Width = 2.0625F;
            // 
            // txtPostalCode
            // 
            this.txtPostalCode.Border.BottomColor = System.Drawing.Color.Black;
            this.txtPostalCode.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPostalCode.Border.LeftColor = System.Drawing.Color.Black;
            this.txtPostalCode.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPostalCode.Border.RightColor = System.Drawing.Color.Black;
            this.txtPostalCode.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPostalCode.Border.TopColor = System.Drawing.Color.Black;
            this.txtPostalCode.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPostalCode.Height = 0.1875F;
            this.txtPostalCode.Left = 3.4375F;
            this.txtPostalCode.Name = "txtPostalCode";
            this.txtPostalCode.Style = "font-size: 9pt; font-family: Tahoma; ";
            this.txtPostalCode.Text = null;
            this.txtPostalCode.Top = 0.9375F;
            this.txtPostalCode.Visible = false;
            this.txtPostalCode.Width = 1.0625F;
            // 
            // Label2
            // 
            this.Label2.Border.BottomColor = System.Drawing.Color.Black;
            this.Label2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label2.Border.LeftColor = System.Drawing.Color.Black;
            this.Label2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label2.Border.RightColor = System.Drawing.Color.Black;
            this.Label2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label2.Border.TopColor = System.Drawing.Color.Black;
            this.Label2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label2.Height = 0.1875F;
            this.Label2.HyperLink = null;
            this.Label2.Left = 3.5F;
            this.Label2.Name = "Label2";
            this.Label2.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.Label2.Text = "Mobile Number :";
            this.Label2.Top = 0.5520833F;
            this.Label2.Width = 1F;
            // 
            // txtMobile
            // 
            this.txtMobile.Border.BottomColor = System.Drawing.Color.Black;
            this.txtMobile.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtMobile.Border.LeftColor = System.Drawing.Color.Black;
            this.txtMobile.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtMobile.Border.RightColor = System.Drawing.Color.Black;
            this.txtMobile.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtMobile.Border.TopColor = System.Drawing.Color.Black;
            this.txtMobile.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtMobile.Height = 0.1875F;
            this.txtMobile.Left = 4.479167F;
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Style = "font-size: 9pt; font-family: Tahoma; ";
            this.txtMobile.Text = null;
            this.txtMobile.Top = 0.5520833F;
            this.txtMobile.Width = 2F;
            // 
            // Label3
            // 
            this.Label3.Border.BottomColor = System.Drawing.Color.Black;
            this.Label3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label3.Border.LeftColor = System.Drawing.Color.Black;
            this.Label3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label3.Border.RightColor = System.Drawing.Color.Black;
            this.Label3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label3.Border.TopColor = System.Drawing.Color.Black;
            this.Label3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label3.Height = 0.1875F;
            this.Label3.HyperLink = null;
            this.Label3.Left = 3.5F;
            this.Label3.Name = "Label3";
            this.Label3.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.Label3.Text = "Fax Number :";
            this.Label3.Top = 0.7395833F;
            this.Label3.Width = 0.8125F;
            // 
            // txtFax
            // 
            this.txtFax.Border.BottomColor = System.Drawing.Color.Black;
            this.txtFax.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFax.Border.LeftColor = System.Drawing.Color.Black;
            this.txtFax.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFax.Border.RightColor = System.Drawing.Color.Black;
            this.txtFax.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFax.Border.TopColor = System.Drawing.Color.Black;
            this.txtFax.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFax.Height = 0.1875F;
            this.txtFax.Left = 4.291667F;
            this.txtFax.Name = "txtFax";
            this.txtFax.Style = "font-size: 9pt; font-family: Tahoma; ";
            this.txtFax.Text = null;
            this.txtFax.Top = 0.7395833F;
            this.txtFax.Width = 2.1875F;
            // 
            // txtAddress2
            // 
            this.txtAddress2.Border.BottomColor = System.Drawing.Color.Black;
            this.txtAddress2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAddress2.Border.LeftColor = System.Drawing.Color.Black;
            this.txtAddress2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAddress2.Border.RightColor = System.Drawing.Color.Black;
            this.txtAddress2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAddress2.Border.TopColor = System.Drawing.Color.Black;
            this.txtAddress2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAddress2.Height = 0.1875F;
            this.txtAddress2.Left = 0.5F;
            this.txtAddress2.Name = "txtAddress2";
            this.txtAddress2.Style = "font-size: 9pt; font-family: Tahoma; ";
            this.txtAddress2.Text = null;
            this.txtAddress2.Top = 0.5520833F;
            this.txtAddress2.Width = 2.3125F;
            // 
            // PageFooter
            // 
            this.PageFooter.Height = 0.21875F;
            this.PageFooter.Name = "PageFooter";
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtMessage,
            this.lblCompanyrName,
            this.txtCompany});
            this.GroupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.GroupHeader1.Height = 0.21875F;
            this.GroupHeader1.KeepTogether = true;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatStyle = DataDynamics.ActiveReports.RepeatStyle.OnPage;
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
            this.txtMessage.Left = 2.34375F;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Style = "color: Red; ddo-char-set: 0; text-align: center; font-weight: bold; background-col" +
                "or: White; vertical-align: middle; ";
            this.txtMessage.Text = null;
            this.txtMessage.Top = 0.0625F;
            this.txtMessage.Width = 3.0625F;
            // 
            // lblCompanyrName
            // 
            this.lblCompanyrName.Border.BottomColor = System.Drawing.Color.Black;
            this.lblCompanyrName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCompanyrName.Border.LeftColor = System.Drawing.Color.Black;
            this.lblCompanyrName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCompanyrName.Border.RightColor = System.Drawing.Color.Black;
            this.lblCompanyrName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCompanyrName.Border.TopColor = System.Drawing.Color.Black;
            this.lblCompanyrName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCompanyrName.Height = 0.1875F;
            this.lblCompanyrName.HyperLink = null;
            this.lblCompanyrName.Left = 0F;
            this.lblCompanyrName.Name = "lblCompanyrName";
            this.lblCompanyrName.Style = "text-align: right; font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblCompanyrName.Text = "Company  :";
            this.lblCompanyrName.Top = 0.0004999638F;
            this.lblCompanyrName.Width = 0.875F;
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
            this.txtCompany.Height = 0.1875F;
            this.txtCompany.Left = 0.9375F;
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.Style = "font-size: 9pt; font-family: Tahoma; ";
            this.txtCompany.Text = null;
            this.txtCompany.Top = 0F;
            this.txtCompany.Width = 5.625F;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Line1});
            this.GroupFooter1.Height = 0.1666667F;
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
            this.Line1.Left = 0F;
            this.Line1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(176)))), ((int)(((byte)(207)))));
            this.Line1.LineStyle = DataDynamics.ActiveReports.LineStyle.Dash;
            this.Line1.LineWeight = 2F;
            this.Line1.Name = "Line1";
            this.Line1.Top = 0.02083332F;
            this.Line1.Width = 7.625F;
            this.Line1.X1 = 0F;
            this.Line1.X2 = 7.625F;
            this.Line1.Y1 = 0.02083332F;
            this.Line1.Y2 = 0.02083332F;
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
            this.lblAccountNumber.Left = 3.5F;
            this.lblAccountNumber.Name = "lblAccountNumber";
            this.lblAccountNumber.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; font-family: Tahoma; ";
            this.lblAccountNumber.Text = "Account Number:";
            this.lblAccountNumber.Top = 0.9375F;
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
            this.txtAccountNumber.Left = 4.5625F;
            this.txtAccountNumber.Name = "txtAccountNumber";
            this.txtAccountNumber.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
            this.txtAccountNumber.Top = 0.9375F;
            this.txtAccountNumber.Width = 0.875F;
            // 
            // RptCustomerDetails
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.448416F;
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.GroupHeader1);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GroupFooter1);
            this.Sections.Add(this.PageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; " +
                        "font-size: 10pt; color: Black; ", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ital" +
                        "ic; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Thoma; font-si" +
                        "ze: 16pt; font-weight: bold; ", "Thoma(16,Bold)"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Thoma; font-si" +
                        "ze: 9pt; font-weight: bold; ", "Thoma(9,Bold)"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; color: Black; font-f" +
                        "amily: Thoma; font-size: 9pt; ", "Thoma(9)"));
            ((System.ComponentModel.ISupportInitialize)(this.pictLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustadd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustCountry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTele)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTele)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostalCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCompanyrName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAccountNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

		#endregion

        /// <summary>
        /// Handlers are attached only after InitializeComponent, because they refer to bands and
        /// controls that it creates.
        /// </summary>
        public RptCustomerDetails()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Detail_Format, hooked below, does the per-row layout; this handler does nothing.
            this.Detail.BeforePrint += new System.EventHandler(this.Detail_BeforePrint);

        Thread.CurrentThread.CurrentUICulture = new CultureInfo("ja");

			this.ReportStart +=new System.EventHandler(this.RptCustomerDetails_ReportStart);
			this.Detail.Format +=new System.EventHandler(this.Detail_Format);
        }


#region Properties

        /// <summary>
        /// These setters are write-only. They must be set before the report runs, because
        /// ReportStart reads them.
        /// </summary>
        public long CompanyId
        {
            set { vlngCompanyId = value; }
        }

        public long CustomerId
        {
            set { vlngCustomerId = value; }
        }

        public string LogoSrc
        {
            set { vLogoSrc = value; }
        }
        /// <summary>
        /// Passed to GetCustomer alongside Inactive; neither value is checked in this class.
        /// </summary>
        public int ExcludeInActiveCustomer
        {
            set { vintExcludeInActiveCustomer = value; }
        }

        public int Inactive
        {
            set { vInActive = value; }
        }


#endregion

#region Events



        private void Detail_BeforePrint(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Sets up the page, reads the account-number setting, loads customers for the filters set
        /// through the properties, and binds fields or shows the no-data notice.
        /// </summary>
        private void RptCustomerDetails_ReportStart(object sender, EventArgs e)
        {
            try
            {
                // An empty logo path skips loading, and the picture stays without an image.
                if (vLogoSrc != null && vLogoSrc != "")
                {
                    // Image.FromFile throws if the file is missing or is not an image, and that
                    // stops ReportStart before any data binding happens.
                    pictLogo.Image = Image.FromFile(vLogoSrc);
                }

                // The margins leave 8.5 minus 0.5 minus 0.3, which is 7.7 inches, enough for the
                // 7.448-inch print width set in InitializeComponent.
                PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Default;
                PageSettings.Margins.Left = 0.5F;
                PageSettings.Margins.Right = 0.3F;
                PageSettings.Margins.Top = 0.5F;
                PageSettings.Margins.Bottom = 0.5F;

                // Hidden up front; only the empty-result branch below shows it again.
                txtMessage.Visible = false;

                // Both settings go to the MasterTable constructor used for the customer query.
                string sConn = ConfigurationSettings.AppSettings["ConnectionString"];
                string DbType = ConfigurationSettings.AppSettings["DbType"];
                BusCommon.SysParms objSysParam = new BusCommon.SysParms();
                //Is ACS custmization
                try
                {
                    // Any failure reading or converting this system setting is treated as false,
                    // so the account number stays hidden.
                    bIsACSCustomization = Convert.ToBoolean(objSysParam.GetSystemParm("SP_ACS_customization"));
                }
                catch
                {
                    bIsACSCustomization = false;
                }
                finally
                {
                    objSysParam = null;
                }
                DataTable dtCustomer = null;
                MasterTable objMaster = new MasterTable(sConn, DbType);
                // GetCustomer receives all four filter values exactly as they were set through the
                // properties.
                dtCustomer = objMaster.GetCustomer(vlngCompanyId, vlngCustomerId,vintExcludeInActiveCustomer,vInActive);

                // With no rows, no DataSource is set. The detail band and company label are
                // hidden, and only the red notice in the group header prints.
                if (dtCustomer.Rows.Count > 0)
                {
                    bIsHasData = true;

                    // Each DataField string must name a column in the table returned by
                    // GetCustomer, because that table becomes the DataSource.
                    txtcustomer.DataField = "CM_CUSTOMER_ID";
                    pic.DataField = "CM_CUSTOMER_ID";
                    txtCustName.DataField = "CM_FULL_NAME";
                    txtCustadd.DataField = "CM_ADDRESS_1";
                    txtAddress2.DataField = "CM_ADDRESS_2";
                    txtCustCity.DataField = "CM_CITY";
                    txtCustCountry.DataField = "CM_COUNTRY";
                    txtCustMail.DataField = "CM_EMAIL";
                    txtCustState.DataField = "CM_STATE";
                    txtTele.DataField = "CM_PRIMARY_PHONE";
                    txtMobile.DataField = "CM_MOBILE_NUMBER";
                    txtFax.DataField = "CM_FAX_NUMBER";
                    txtPostalCode.DataField = "CM_POSTAL_CODE";
                    if (bIsACSCustomization)
                    {
                        // The account number is bound and shown only when the setting is true.
                        txtAccountNumber.DataField = "CM_CUSTOMER_CODE";
                        lblAccountNumber.Visible = true;
                        txtAccountNumber.Visible = true;
                    }
                    else
                    {
                        // Hidden explicitly, so the account number never shows when the setting is
                        // false or could not be read.
                        lblAccountNumber.Visible = false;
                        txtAccountNumber.Visible = false;
                    }
                    // This is set once at report start, so every page shows the same creation
                    // time.
                    txtDate.Text = DateTime.Now.ToString("MM/dd/yyyy hh:mm tt");
                    // A new group starts each time the company name changes between rows. Rows
                    // from one company therefore form a single group only when they come in
                    // adjacent.
                    GroupHeader1.DataField = "CO_COMPANY_NAME";
                    txtCompany.DataField = "CO_COMPANY_NAME";
                    this.DataSource = dtCustomer;
                }
                else
                {
                    bIsHasData = false;
                    Detail.Visible = false;
                    lblCompanyrName.Visible = false;
                    txtMessage.Visible = true;
                    txtMessage.Text = "No matching records found";
                }

                // This box carries only the customer id binding and is never shown, whether or not
                // rows exist.
                txtcustomer.Visible = false;
            }
            catch (Exception err)
            {
                // Errors from loading the logo or data are rethrown to the caller.
                throw err;
            }
        }

        /// <summary>
        /// Runs once per customer row. It reads Fields only when bIsHasData is true, because with
        /// no rows no DataSource is bound.
        /// </summary>
        private void Detail_Format(object sender, System.EventArgs eArgs)
        {
            if (bIsHasData)
            {
                // The link uses the raw column value read from Fields, not the text box contents.
                string email=(this.Fields["CM_EMAIL"].Value).ToString();
                // The mailto link is added only when the bound e-mail text is not blank, so empty
                // addresses get no link.
                if (txtCustMail.Text.Trim() != "")
                {
                    txtCustMail.HyperLink = @"MailTo:"+email+"";
                }

                // Every row reuses the same controls, so the city and country positions are
                // restored here before the swap below. Without this reset, a row that follows one
                // with no address 2 would keep the moved positions even when its own address 2 is
                // filled.
                txtCustCity.Top = 0.75F;
                txtCustCountry.Top = 0.9270833F;
                if (txtAddress2.Text.Trim() == "")
                {
                    txtAddress2.Visible = false;
                    // Order matters here. The country box takes the city's old spot before the
                    // city box moves up into the empty address-2 line. For example, country moves
                    // from 0.9270833 to 0.75 and city moves from 0.75 to 0.5520833.
                    txtCustCountry.Location = txtCustCity.Location;
                    txtCustCity.Location = txtAddress2.Location;
                }
                else
                {
                    // Shown again explicitly, because an earlier row may have hidden this shared
                    // control.
                    txtAddress2.Visible = true;
                }

                // A blank e-mail is drawn in white; a filled one is drawn in blue to match its
                // link styling.
                if (txtCustMail.Text.Trim() == "")
                {
                    txtCustMail.ForeColor = Color.White;
                }
                else
                {
                    txtCustMail.ForeColor = Color.Blue;
                }

                // The state and postal-code boxes are hidden in the layout, so their values appear
                // only through this joined line, e.g. "Springfield  IL  62701" with two spaces
                // between parts.
                txtCustCity.Text = txtCustCity.Text + "  " + txtCustState.Text + "  " + txtPostalCode.Text;


            }




        }
#endregion


        /// <summary>
        /// Hooked to the page header's BeforePrint in InitializeComponent, so it runs for each
        /// printed page header.
        /// </summary>
        private void PageHeader_BeforePrint(object sender, EventArgs e)
        {
            // The two page-count boxes are hidden; their values reach the page as this single
            // combined text in the header.
            txtPageNo.Text = "Page  " + txtPage.Text + "  of  " + txtTotalPage.Text;
        }

    }
}
