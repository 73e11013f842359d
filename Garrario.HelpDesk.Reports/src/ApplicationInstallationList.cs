/*
 * Builds a printed list of application installations from link rows whose out-date is zero,
 * grouped by product name with one row per computer. Either constructor stores a connection string
 * and database type, which DataInitialize later uses to stamp the run time and bind a SQL Server
 * or OLE DB source to Query. The group header composes the application heading, each detail row
 * converts the numeric install date through DateParser, and the page header shows the stored run
 * time and the current page number.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using Garrario.Common.NativeData;
using Garrario.Common.DateEngine;

namespace Garrario.HelpDesk.Reports
{
	public class ApplicationInstallationList : ActiveReport3
	{
		private DataDynamics.ActiveReports.PageHeader pageHeader;
		private DataDynamics.ActiveReports.Detail detail;
		private DataDynamics.ActiveReports.PageFooter pageFooter;
		private DataDynamics.ActiveReports.Label lblTitle;
		private DataDynamics.ActiveReports.Shape shpTitle;
		private DataDynamics.ActiveReports.Label lblRunDateHead;
		private DataDynamics.ActiveReports.TextBox txtRunDate;
		private DataDynamics.ActiveReports.Label lblPageNumberHead;
		private DataDynamics.ActiveReports.TextBox txtPageNumber;
		private DataDynamics.ActiveReports.Label lblTotalPagesHead;
		private DataDynamics.ActiveReports.TextBox txtPageCount;
		private DataDynamics.ActiveReports.GroupHeader groupHeader1;
		private DataDynamics.ActiveReports.GroupFooter groupFooter1;
		private DataDynamics.ActiveReports.Label lblComputerName;
		private DataDynamics.ActiveReports.TextBox txtApplication;
		private DataDynamics.ActiveReports.Label lblDateInstalled;
		private DataDynamics.ActiveReports.TextBox txtComputerName;
		private DataDynamics.ActiveReports.TextBox txtDateInstalled;
		private DataDynamics.ActiveReports.TextBox txtVersionInstalled;
		private DataDynamics.ActiveReports.Label lblVersionInstalled;
	
		private string connectionString;
		private string dbType;

		/// <summary>
		/// Captured once in DataInitialize so every page header shows the same creation time.
		/// </summary>
		private string runTime;

		private DateParser objDateParser;
	
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		#region ActiveReports Designer generated code
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ApplicationInstallationList));
			this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.shpTitle = new DataDynamics.ActiveReports.Shape();
			this.lblRunDateHead = new DataDynamics.ActiveReports.Label();
			this.txtRunDate = new DataDynamics.ActiveReports.TextBox();
			this.lblPageNumberHead = new DataDynamics.ActiveReports.Label();
			this.txtPageNumber = new DataDynamics.ActiveReports.TextBox();
			this.lblTotalPagesHead = new DataDynamics.ActiveReports.Label();
			this.txtPageCount = new DataDynamics.ActiveReports.TextBox();
			this.lblTitle = new DataDynamics.ActiveReports.Label();
			this.detail = new DataDynamics.ActiveReports.Detail();
			this.txtComputerName = new DataDynamics.ActiveReports.TextBox();
			this.txtDateInstalled = new DataDynamics.ActiveReports.TextBox();
			this.txtVersionInstalled = new DataDynamics.ActiveReports.TextBox();
			this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.lblComputerName = new DataDynamics.ActiveReports.Label();
			this.txtApplication = new DataDynamics.ActiveReports.TextBox();
			this.lblDateInstalled = new DataDynamics.ActiveReports.Label();
			this.lblVersionInstalled = new DataDynamics.ActiveReports.Label();
			this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.lblRunDateHead)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRunDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPageNumberHead)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotalPagesHead)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtComputerName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDateInstalled)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtVersionInstalled)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblComputerName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtApplication)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDateInstalled)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblVersionInstalled)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// pageHeader
			// 
			this.pageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
						this.shpTitle,
						this.lblRunDateHead,
						this.txtRunDate,
						this.lblPageNumberHead,
						this.txtPageNumber,
						this.lblTotalPagesHead,
						this.txtPageCount,
						this.lblTitle});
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
			this.lblTitle.Text = "Application Installations";
			this.lblTitle.Top = 0.0625F;
			this.lblTitle.Width = 3F;
			// 
			// detail
			// 
			this.detail.ColumnSpacing = 0F;
			this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
						this.txtComputerName,
						this.txtDateInstalled,
						this.txtVersionInstalled});
			this.detail.Height = 0.2291667F;
			this.detail.Name = "detail";
			this.detail.Format += new System.EventHandler(this.detail_Format);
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
			this.txtComputerName.Left = 0.375F;
			this.txtComputerName.Name = "txtComputerName";
			this.txtComputerName.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
			this.txtComputerName.Text = null;
			this.txtComputerName.Top = 0F;
			this.txtComputerName.Width = 1.9375F;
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
			this.txtDateInstalled.Height = 0.1875F;
			this.txtDateInstalled.Left = 2.5F;
			this.txtDateInstalled.Name = "txtDateInstalled";
			this.txtDateInstalled.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
			this.txtDateInstalled.Text = null;
			this.txtDateInstalled.Top = 0F;
			this.txtDateInstalled.Width = 2.3125F;
			// 
			// txtVersionInstalled
			// 
			this.txtVersionInstalled.Border.BottomColor = System.Drawing.Color.Black;
			this.txtVersionInstalled.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtVersionInstalled.Border.LeftColor = System.Drawing.Color.Black;
			this.txtVersionInstalled.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtVersionInstalled.Border.RightColor = System.Drawing.Color.Black;
			this.txtVersionInstalled.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtVersionInstalled.Border.TopColor = System.Drawing.Color.Black;
			this.txtVersionInstalled.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtVersionInstalled.DataField = "APM_PRODUCT_VERSION";
			this.txtVersionInstalled.Height = 0.1875F;
			this.txtVersionInstalled.Left = 5.0625F;
			this.txtVersionInstalled.Name = "txtVersionInstalled";
			this.txtVersionInstalled.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
			this.txtVersionInstalled.Text = null;
			this.txtVersionInstalled.Top = 0F;
			this.txtVersionInstalled.Width = 1.9375F;
			// 
			// pageFooter
			// 
			this.pageFooter.Height = 0F;
			this.pageFooter.Name = "pageFooter";
			// 
			// groupHeader1
			// 
			this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
						this.lblComputerName,
						this.txtApplication,
						this.lblDateInstalled,
						this.lblVersionInstalled});
			this.groupHeader1.DataField = "APM_PRODUCT_NAME";
			this.groupHeader1.Height = 0.5520833F;
			this.groupHeader1.KeepTogether = true;
			this.groupHeader1.Name = "groupHeader1";
			this.groupHeader1.Format += new System.EventHandler(this.groupHeader1_Format);
			// 
			// lblComputerName
			// 
			this.lblComputerName.Border.BottomColor = System.Drawing.Color.Black;
			this.lblComputerName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblComputerName.Border.LeftColor = System.Drawing.Color.Black;
			this.lblComputerName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblComputerName.Border.RightColor = System.Drawing.Color.Black;
			this.lblComputerName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblComputerName.Border.TopColor = System.Drawing.Color.Black;
			this.lblComputerName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblComputerName.Height = 0.1875F;
			this.lblComputerName.HyperLink = null;
			this.lblComputerName.Left = 0.375F;
			this.lblComputerName.Name = "lblComputerName";
			this.lblComputerName.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; font-family: Tahoma; ";
			this.lblComputerName.Text = "Computer Name";
			this.lblComputerName.Top = 0.3125F;
			this.lblComputerName.Width = 1.5F;
			// 
			// txtApplication
			// 
			this.txtApplication.Border.BottomColor = System.Drawing.Color.Black;
			this.txtApplication.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtApplication.Border.LeftColor = System.Drawing.Color.Black;
			this.txtApplication.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtApplication.Border.RightColor = System.Drawing.Color.Black;
			this.txtApplication.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtApplication.Border.TopColor = System.Drawing.Color.Black;
			this.txtApplication.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtApplication.Height = 0.1875F;
			this.txtApplication.Left = 0.125F;
			this.txtApplication.Name = "txtApplication";
			this.txtApplication.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; font-family: Tahoma; ";
			this.txtApplication.Text = null;
			this.txtApplication.Top = 0.0625F;
			this.txtApplication.Width = 7.0625F;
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
			this.lblDateInstalled.Height = 0.1875F;
			this.lblDateInstalled.HyperLink = null;
			this.lblDateInstalled.Left = 2.5F;
			this.lblDateInstalled.Name = "lblDateInstalled";
			this.lblDateInstalled.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; font-family: Tahoma; ";
			this.lblDateInstalled.Text = "Date Installed";
			this.lblDateInstalled.Top = 0.3125F;
			this.lblDateInstalled.Width = 1.5F;
			// 
			// lblVersionInstalled
			// 
			this.lblVersionInstalled.Border.BottomColor = System.Drawing.Color.Black;
			this.lblVersionInstalled.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblVersionInstalled.Border.LeftColor = System.Drawing.Color.Black;
			this.lblVersionInstalled.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblVersionInstalled.Border.RightColor = System.Drawing.Color.Black;
			this.lblVersionInstalled.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblVersionInstalled.Border.TopColor = System.Drawing.Color.Black;
			this.lblVersionInstalled.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblVersionInstalled.Height = 0.1875F;
			this.lblVersionInstalled.HyperLink = null;
			this.lblVersionInstalled.Left = 5.0625F;
			this.lblVersionInstalled.Name = "lblVersionInstalled";
			this.lblVersionInstalled.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; font-family: Tahoma; ";
			this.lblVersionInstalled.Text = "Version Installed";
			this.lblVersionInstalled.Top = 0.3125F;
			this.lblVersionInstalled.Width = 1.9375F;
			// 
			// groupFooter1
			// 
			this.groupFooter1.Height = 0.2395833F;
			this.groupFooter1.Name = "groupFooter1";
			// 
			// ApplicationInstallationList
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black; ", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
			this.DataInitialize += new System.EventHandler(this.ApplicationInstallationList_DataInitialize);
			this.ReportStart += new System.EventHandler(this.ApplicationInstallationList_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.lblRunDateHead)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRunDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPageNumberHead)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotalPagesHead)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtComputerName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDateInstalled)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtVersionInstalled)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblComputerName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtApplication)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDateInstalled)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblVersionInstalled)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

		public ApplicationInstallationList()
		{
			InitializeComponent();

			DbClient objDbClient = new DbClient();
			connectionString = objDbClient.ConnectionString;
			dbType = objDbClient.Dbtype;
			objDateParser = new DateParser();
		}

		/// <summary>
		/// Uses the caller's configuration instead of reading it from DbClient.
		/// </summary>
		public ApplicationInstallationList(string ConfigConnectionString, string ConfigDBType)
		{
			InitializeComponent();

			connectionString = ConfigConnectionString;
			dbType = ConfigDBType;
			objDateParser = new DateParser();
		}

		#region Properties
		private string Query
		{
			get
			{
				string strSql;

				// Product name must lead the ORDER BY because groupHeader1 breaks on
				// APM_PRODUCT_NAME; unsorted rows would split one product into several groups.
				strSql = "\r\nSELECT\r\n\t[ASSETS].[AT_ASSET_DESC]\r\n\t,[CI_APP_MSTR].[APM_PRODUCT_NAME]\r\n\t,[CI_APP_MSTR].[APM_PRODUCT_MANUF]\r\n\t,[CI_APP_MSTR].[APM_PRODUCT_VERSION]\r\n\t,[CI_WKS_APP_LINK].[WAL_DATE_IN]\r\nFROM\r\n\t(\r\n\t\t\t\t\t[ASSETS]\r\n\t\tINNER JOIN\t[CI_WKS_APP_LINK]\tON\t[CI_WKS_APP_LINK].[WAL_WKS_ID]\t=\t[ASSETS].[AT_ASSET_ID]\r\n\t)\r\n\tINNER JOIN\t[CI_APP_MSTR]\tON\t[CI_APP_MSTR].[APM_APP_ID]\t=\t[CI_WKS_APP_LINK].[WAL_APP_ID]\r\nWHERE\r\n\t[CI_WKS_APP_LINK].[WAL_DATE_OUT]\t=\t0\r\nORDER BY\r\n\t[CI_APP_MSTR].[APM_PRODUCT_NAME]\r\n\t,[CI_APP_MSTR].[APM_PRODUCT_MANUF]\r\n\t,[CI_APP_MSTR].[APM_PRODUCT_VERSION]\r\n\t,[ASSETS].[AT_ASSET_DESC]\r\n\t,[CI_WKS_APP_LINK].[WAL_DATE_IN]";

				return strSql;
			}
		}
		#endregion

		#region Events
		private void ApplicationInstallationList_DataInitialize(object sender, System.EventArgs e)
		{
			runTime = System.DateTime.Now.ToString();

			// The comparison ignores case, and any other type string falls through to OLE DB.
			if ("microsoft sql server" == dbType.ToLower())
			{
				this.DataSource = new DataDynamics.ActiveReports.DataSources.SqlDBDataSource(connectionString, this.Query, 30);
			}
			else
			{
				this.DataSource = new DataDynamics.ActiveReports.DataSources.OleDBDataSource(connectionString, this.Query, 30);
			}
		}

		private void ApplicationInstallationList_ReportStart(object sender, System.EventArgs e)
		{
			// Half an inch on each side plus the 7.5-inch PrintWidth exactly fills the 8.5-inch
			// paper width.
			this.PageSettings.Margins.Left = 0.5F;
			this.PageSettings.Margins.Right = 0.5F;
		}

		private void detail_Format(object sender, System.EventArgs e)
		{
			// Set before the try so that a DBNull or non-numeric value, or a parser failure,
			// leaves "Unknown"; the empty catch swallows every exception.
			txtDateInstalled.Text = "Unknown";
			try
			{
				txtDateInstalled.Text = objDateParser.GetDateFromNumber(Convert.ToInt64(this.Fields["WAL_DATE_IN"].Value));
			}
			catch
			{
			}
		}

		private void groupHeader1_Format(object sender, System.EventArgs e)
		{
			// Trim only decides which parts are blank; the untrimmed values are printed. For
			// example, a blank manufacturer with name "Editor" gives "Editor (unknown
			// manufacturer)", and with both blank the default stays.
			txtApplication.Text = "Unknown application";
			string prodManuf = this.Fields["APM_PRODUCT_MANUF"].Value.ToString();
			string prodName = this.Fields["APM_PRODUCT_NAME"].Value.ToString();

			if ("" != prodManuf.Trim() && "" != prodName.Trim())
			{
				txtApplication.Text = prodManuf + ": " + prodName;
				return;
			}
			else if ("" != prodManuf.Trim())
			{
				txtApplication.Text = prodManuf + " (unknown application)";
				return;
			}
			else if ("" != prodName.Trim())
			{
				txtApplication.Text = prodName + " (unknown manufacturer)";
				return;
			}
		}

		private void pageHeader_Format(object sender, System.EventArgs e)
		{
			txtRunDate.Text = runTime;
			// The total beside it comes from txtPageCount's PageCount summary.
			txtPageNumber.Text = this.PageNumber.ToString();
		}
		#endregion
	}
}
