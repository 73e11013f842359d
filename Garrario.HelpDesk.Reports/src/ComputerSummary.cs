/*
 * Builds a multi-page ActiveReports summary with one detail block per asset row, each holding
 * eight subreports separated by rules. DataInitialize runs first: it stamps the run time, picks
 * SQL Server or OLE DB from the stored database type, binds the master query, and creates each
 * subreport once on the same connection string. For every row, detail_Format passes that row's
 * AT_ASSET_ID to all eight subreports and puts the asset description in the header. ReportEnd
 * disposes the subreports and clears their fields, so the next run rebuilds them.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System.Resources;
using Garrario.Common.NativeData;

namespace Garrario.HelpDesk.Reports
{
	/// <summary>
	/// Summary description for Computer_Summary.
	/// </summary>
	public class ComputerSummary : DataDynamics.ActiveReports.ActiveReport3
	{
		#region Cleanup      
		/// <summary>
		/// Only forwards to the base class; the subreports are released in
		/// ComputerSummary_ReportEnd, not here.
		/// </summary>
		protected override void Dispose( bool disposing )
		{                
			// NOTE: Typically this routine is implemented by Report or Section Designer
			// therefore do not modify it!
			base.Dispose ( disposing );
		}        
		#endregion      
      
		#region ActiveReports Designer generated code
		/// <summary>
		/// Sets up the designer layout. Every SubReport control starts with Report null and gets
		/// its report in DataInitialize. txtPageCount gets its total from SummaryType.PageCount,
		/// while txtPageNumber and txtRunDate are filled in pageHeader_Format. The three report
		/// events are wired here, so renaming a handler means updating this block.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ComputerSummary));
			this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.shpTitle = new DataDynamics.ActiveReports.Shape();
			this.lblTitle = new DataDynamics.ActiveReports.Label();
			this.lblRunDateHead = new DataDynamics.ActiveReports.Label();
			this.lblPageNumberHead = new DataDynamics.ActiveReports.Label();
			this.lblTotalPagesHead = new DataDynamics.ActiveReports.Label();
			this.txtPageCount = new DataDynamics.ActiveReports.TextBox();
			this.txtPageNumber = new DataDynamics.ActiveReports.TextBox();
			this.txtRunDate = new DataDynamics.ActiveReports.TextBox();
			this.txtComputerName = new DataDynamics.ActiveReports.TextBox();
			this.detail = new DataDynamics.ActiveReports.Detail();
			this.srAuditInfo = new DataDynamics.ActiveReports.SubReport();
			this.line1 = new DataDynamics.ActiveReports.Line();
			this.srUserInfo = new DataDynamics.ActiveReports.SubReport();
			this.srMemoryInfo = new DataDynamics.ActiveReports.SubReport();
			this.line2 = new DataDynamics.ActiveReports.Line();
			this.srSystemInfo = new DataDynamics.ActiveReports.SubReport();
			this.srHardwareInfo = new DataDynamics.ActiveReports.SubReport();
			this.line3 = new DataDynamics.ActiveReports.Line();
			this.srNetworkInfo = new DataDynamics.ActiveReports.SubReport();
			this.srDriveInfo = new DataDynamics.ActiveReports.SubReport();
			this.line4 = new DataDynamics.ActiveReports.Line();
			this.srSoftwareInfo = new DataDynamics.ActiveReports.SubReport();
			this.line5 = new DataDynamics.ActiveReports.Line();
			this.line6 = new DataDynamics.ActiveReports.Line();
			this.line7 = new DataDynamics.ActiveReports.Line();
			this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
			((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblRunDateHead)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPageNumberHead)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotalPagesHead)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRunDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtComputerName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// pageHeader
			// 
			this.pageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							 this.shpTitle,
																							 this.lblTitle,
																							 this.lblRunDateHead,
																							 this.lblPageNumberHead,
																							 this.lblTotalPagesHead,
																							 this.txtPageCount,
																							 this.txtPageNumber,
																							 this.txtRunDate,
																							 this.txtComputerName});
			this.pageHeader.CanShrink = true;
			this.pageHeader.Height = 0.6979167F;
			this.pageHeader.Name = "pageHeader";
			this.pageHeader.Format += new System.EventHandler(this.pageHeader_Format);
			// 
			// shpTitle
			// 
			this.shpTitle.BackColor = System.Drawing.Color.Gainsboro;
			this.shpTitle.Border.BottomColor = System.Drawing.Color.Black;
			this.shpTitle.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.shpTitle.Border.LeftColor = System.Drawing.Color.Black;
			this.shpTitle.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.shpTitle.Border.RightColor = System.Drawing.Color.Black;
			this.shpTitle.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.shpTitle.Border.TopColor = System.Drawing.Color.Black;
			this.shpTitle.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.shpTitle.Height = 0.688F;
			this.shpTitle.Left = 0F;
			this.shpTitle.Name = "shpTitle";
			this.shpTitle.RoundingRadius = 9.999999F;
			this.shpTitle.Top = 0F;
			this.shpTitle.Width = 7.46F;
			// 
			// lblTitle
			// 
			this.lblTitle.Border.BottomColor = System.Drawing.Color.Black;
			this.lblTitle.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.lblTitle.Border.LeftColor = System.Drawing.Color.Black;
			this.lblTitle.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.lblTitle.Border.RightColor = System.Drawing.Color.Black;
			this.lblTitle.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.lblTitle.Border.TopColor = System.Drawing.Color.Black;
			this.lblTitle.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.lblTitle.Height = 0.3125F;
			this.lblTitle.HyperLink = null;
			this.lblTitle.Left = 0.0625F;
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Style = "ddo-char-set: 0; font-weight: bold; font-size: 15.75pt; font-family: Tahoma; ";
			this.lblTitle.Text = "Computer Summary";
			this.lblTitle.Top = 0.0625F;
			this.lblTitle.Width = 2.5F;
			// 
			// lblRunDateHead
			// 
			this.lblRunDateHead.Border.BottomColor = System.Drawing.Color.Black;
			this.lblRunDateHead.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.lblRunDateHead.Border.LeftColor = System.Drawing.Color.Black;
			this.lblRunDateHead.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.lblRunDateHead.Border.RightColor = System.Drawing.Color.Black;
			this.lblRunDateHead.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.lblRunDateHead.Border.TopColor = System.Drawing.Color.Black;
			this.lblRunDateHead.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.lblRunDateHead.Height = 0.1875F;
			this.lblRunDateHead.HyperLink = null;
			this.lblRunDateHead.Left = 4.8125F;
			this.lblRunDateHead.Name = "lblRunDateHead";
			this.lblRunDateHead.Style = "ddo-char-set: 0; font-weight: bold; font-size: 9pt; font-family: Tahoma; ";
			this.lblRunDateHead.Text = "Created:";
			this.lblRunDateHead.Top = 0.0625F;
			this.lblRunDateHead.Width = 0.5625F;
			// 
			// lblPageNumberHead
			// 
			this.lblPageNumberHead.Border.BottomColor = System.Drawing.Color.Black;
			this.lblPageNumberHead.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.lblPageNumberHead.Border.LeftColor = System.Drawing.Color.Black;
			this.lblPageNumberHead.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.lblPageNumberHead.Border.RightColor = System.Drawing.Color.Black;
			this.lblPageNumberHead.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.lblPageNumberHead.Border.TopColor = System.Drawing.Color.Black;
			this.lblPageNumberHead.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.lblPageNumberHead.Height = 0.1875F;
			this.lblPageNumberHead.HyperLink = null;
			this.lblPageNumberHead.Left = 4.9375F;
			this.lblPageNumberHead.Name = "lblPageNumberHead";
			this.lblPageNumberHead.Style = "ddo-char-set: 0; font-weight: bold; font-size: 9pt; font-family: Tahoma; ";
			this.lblPageNumberHead.Text = "Page:";
			this.lblPageNumberHead.Top = 0.375F;
			this.lblPageNumberHead.Width = 0.4375F;
			// 
			// lblTotalPagesHead
			// 
			this.lblTotalPagesHead.Border.BottomColor = System.Drawing.Color.Black;
			this.lblTotalPagesHead.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.lblTotalPagesHead.Border.LeftColor = System.Drawing.Color.Black;
			this.lblTotalPagesHead.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.lblTotalPagesHead.Border.RightColor = System.Drawing.Color.Black;
			this.lblTotalPagesHead.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.lblTotalPagesHead.Border.TopColor = System.Drawing.Color.Black;
			this.lblTotalPagesHead.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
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
			this.txtPageCount.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.txtPageCount.Border.LeftColor = System.Drawing.Color.Black;
			this.txtPageCount.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.txtPageCount.Border.RightColor = System.Drawing.Color.Black;
			this.txtPageCount.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.txtPageCount.Border.TopColor = System.Drawing.Color.Black;
			this.txtPageCount.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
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
			this.txtPageNumber.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.txtPageNumber.Border.LeftColor = System.Drawing.Color.Black;
			this.txtPageNumber.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.txtPageNumber.Border.RightColor = System.Drawing.Color.Black;
			this.txtPageNumber.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.txtPageNumber.Border.TopColor = System.Drawing.Color.Black;
			this.txtPageNumber.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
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
			this.txtRunDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.txtRunDate.Border.LeftColor = System.Drawing.Color.Black;
			this.txtRunDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.txtRunDate.Border.RightColor = System.Drawing.Color.Black;
			this.txtRunDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.txtRunDate.Border.TopColor = System.Drawing.Color.Black;
			this.txtRunDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.txtRunDate.Height = 0.1875F;
			this.txtRunDate.Left = 5.5F;
			this.txtRunDate.Name = "txtRunDate";
			this.txtRunDate.Style = "";
			this.txtRunDate.Text = null;
			this.txtRunDate.Top = 0.0625F;
			this.txtRunDate.Width = 1.6875F;
			// 
			// txtComputerName
			// 
			this.txtComputerName.Border.BottomColor = System.Drawing.Color.Black;
			this.txtComputerName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.txtComputerName.Border.LeftColor = System.Drawing.Color.Black;
			this.txtComputerName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.txtComputerName.Border.RightColor = System.Drawing.Color.Black;
			this.txtComputerName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.txtComputerName.Border.TopColor = System.Drawing.Color.Black;
			this.txtComputerName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.txtComputerName.Height = 0.1875F;
			this.txtComputerName.Left = 0.125F;
			this.txtComputerName.Name = "txtComputerName";
			this.txtComputerName.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; font-family: Tahoma; ";
			this.txtComputerName.Text = null;
			this.txtComputerName.Top = 0.4375F;
			this.txtComputerName.Width = 3.5F;
			// 
			// detail
			// 
			this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.srAuditInfo,
																						 this.line1,
																						 this.srUserInfo,
																						 this.srMemoryInfo,
																						 this.line2,
																						 this.srSystemInfo,
																						 this.srHardwareInfo,
																						 this.line3,
																						 this.srNetworkInfo,
																						 this.srDriveInfo,
																						 this.line4,
																						 this.srSoftwareInfo,
																						 this.line5,
																						 this.line6,
																						 this.line7});
			this.detail.CanShrink = true;
			this.detail.ColumnSpacing = 0F;
			this.detail.Height = 4.4375F;
			this.detail.KeepTogether = true;
			this.detail.Name = "detail";
			this.detail.Format += new System.EventHandler(this.detail_Format);
			// 
			// srAuditInfo
			// 
			this.srAuditInfo.Border.BottomColor = System.Drawing.Color.Black;
			this.srAuditInfo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.srAuditInfo.Border.LeftColor = System.Drawing.Color.Black;
			this.srAuditInfo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.srAuditInfo.Border.RightColor = System.Drawing.Color.Black;
			this.srAuditInfo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.srAuditInfo.Border.TopColor = System.Drawing.Color.Black;
			this.srAuditInfo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.srAuditInfo.CloseBorder = false;
			this.srAuditInfo.Height = 0.25F;
			this.srAuditInfo.Left = 0.125F;
			this.srAuditInfo.Name = "srAuditInfo";
			this.srAuditInfo.Report = null;
			this.srAuditInfo.ReportName = "subReport1";
			this.srAuditInfo.Top = 0.0625F;
			this.srAuditInfo.Width = 7.25F;
			// 
			// line1
			// 
			this.line1.Border.BottomColor = System.Drawing.Color.Black;
			this.line1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.line1.Border.LeftColor = System.Drawing.Color.Black;
			this.line1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.line1.Border.RightColor = System.Drawing.Color.Black;
			this.line1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.line1.Border.TopColor = System.Drawing.Color.Black;
			this.line1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.line1.Height = 0F;
			this.line1.Left = 0.125F;
			this.line1.LineWeight = 1F;
			this.line1.Name = "line1";
			this.line1.Top = 0.4375F;
			this.line1.Width = 7.25F;
			this.line1.X1 = 0.125F;
			this.line1.X2 = 7.375F;
			this.line1.Y1 = 0.4375F;
			this.line1.Y2 = 0.4375F;
			// 
			// srUserInfo
			// 
			this.srUserInfo.Border.BottomColor = System.Drawing.Color.Black;
			this.srUserInfo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.srUserInfo.Border.LeftColor = System.Drawing.Color.Black;
			this.srUserInfo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.srUserInfo.Border.RightColor = System.Drawing.Color.Black;
			this.srUserInfo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.srUserInfo.Border.TopColor = System.Drawing.Color.Black;
			this.srUserInfo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.srUserInfo.CloseBorder = false;
			this.srUserInfo.Height = 0.25F;
			this.srUserInfo.Left = 0.125F;
			this.srUserInfo.Name = "srUserInfo";
			this.srUserInfo.Report = null;
			this.srUserInfo.ReportName = "subReport2";
			this.srUserInfo.Top = 0.625F;
			this.srUserInfo.Width = 7.25F;
			// 
			// srMemoryInfo
			// 
			this.srMemoryInfo.Border.BottomColor = System.Drawing.Color.Black;
			this.srMemoryInfo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.srMemoryInfo.Border.LeftColor = System.Drawing.Color.Black;
			this.srMemoryInfo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.srMemoryInfo.Border.RightColor = System.Drawing.Color.Black;
			this.srMemoryInfo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.srMemoryInfo.Border.TopColor = System.Drawing.Color.Black;
			this.srMemoryInfo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.srMemoryInfo.CloseBorder = false;
			this.srMemoryInfo.Height = 0.25F;
			this.srMemoryInfo.Left = 0.125F;
			this.srMemoryInfo.Name = "srMemoryInfo";
			this.srMemoryInfo.Report = null;
			this.srMemoryInfo.ReportName = "subReport2";
			this.srMemoryInfo.Top = 1.75F;
			this.srMemoryInfo.Width = 7.25F;
			// 
			// line2
			// 
			this.line2.Border.BottomColor = System.Drawing.Color.Black;
			this.line2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.line2.Border.LeftColor = System.Drawing.Color.Black;
			this.line2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.line2.Border.RightColor = System.Drawing.Color.Black;
			this.line2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.line2.Border.TopColor = System.Drawing.Color.Black;
			this.line2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.line2.Height = 0F;
			this.line2.Left = 0.125F;
			this.line2.LineWeight = 1F;
			this.line2.Name = "line2";
			this.line2.Top = 1.5625F;
			this.line2.Width = 7.25F;
			this.line2.X1 = 0.125F;
			this.line2.X2 = 7.375F;
			this.line2.Y1 = 1.5625F;
			this.line2.Y2 = 1.5625F;
			// 
			// srSystemInfo
			// 
			this.srSystemInfo.Border.BottomColor = System.Drawing.Color.Black;
			this.srSystemInfo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.srSystemInfo.Border.LeftColor = System.Drawing.Color.Black;
			this.srSystemInfo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.srSystemInfo.Border.RightColor = System.Drawing.Color.Black;
			this.srSystemInfo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.srSystemInfo.Border.TopColor = System.Drawing.Color.Black;
			this.srSystemInfo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.srSystemInfo.CloseBorder = false;
			this.srSystemInfo.Height = 0.25F;
			this.srSystemInfo.Left = 0.125F;
			this.srSystemInfo.Name = "srSystemInfo";
			this.srSystemInfo.Report = null;
			this.srSystemInfo.ReportName = "subReport1";
			this.srSystemInfo.Top = 1.1875F;
			this.srSystemInfo.Width = 7.25F;
			// 
			// srHardwareInfo
			// 
			this.srHardwareInfo.Border.BottomColor = System.Drawing.Color.Black;
			this.srHardwareInfo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.srHardwareInfo.Border.LeftColor = System.Drawing.Color.Black;
			this.srHardwareInfo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.srHardwareInfo.Border.RightColor = System.Drawing.Color.Black;
			this.srHardwareInfo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.srHardwareInfo.Border.TopColor = System.Drawing.Color.Black;
			this.srHardwareInfo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.srHardwareInfo.CloseBorder = false;
			this.srHardwareInfo.Height = 0.25F;
			this.srHardwareInfo.Left = 0.125F;
			this.srHardwareInfo.Name = "srHardwareInfo";
			this.srHardwareInfo.Report = null;
			this.srHardwareInfo.ReportName = "subReport2";
			this.srHardwareInfo.Top = 2.875F;
			this.srHardwareInfo.Width = 7.25F;
			// 
			// line3
			// 
			this.line3.Border.BottomColor = System.Drawing.Color.Black;
			this.line3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.line3.Border.LeftColor = System.Drawing.Color.Black;
			this.line3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.line3.Border.RightColor = System.Drawing.Color.Black;
			this.line3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.line3.Border.TopColor = System.Drawing.Color.Black;
			this.line3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.line3.Height = 0F;
			this.line3.Left = 0.125F;
			this.line3.LineWeight = 1F;
			this.line3.Name = "line3";
			this.line3.Top = 2.6875F;
			this.line3.Width = 7.25F;
			this.line3.X1 = 0.125F;
			this.line3.X2 = 7.375F;
			this.line3.Y1 = 2.6875F;
			this.line3.Y2 = 2.6875F;
			// 
			// srNetworkInfo
			// 
			this.srNetworkInfo.Border.BottomColor = System.Drawing.Color.Black;
			this.srNetworkInfo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.srNetworkInfo.Border.LeftColor = System.Drawing.Color.Black;
			this.srNetworkInfo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.srNetworkInfo.Border.RightColor = System.Drawing.Color.Black;
			this.srNetworkInfo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.srNetworkInfo.Border.TopColor = System.Drawing.Color.Black;
			this.srNetworkInfo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.srNetworkInfo.CloseBorder = false;
			this.srNetworkInfo.Height = 0.25F;
			this.srNetworkInfo.Left = 0.125F;
			this.srNetworkInfo.Name = "srNetworkInfo";
			this.srNetworkInfo.Report = null;
			this.srNetworkInfo.ReportName = "subReport1";
			this.srNetworkInfo.Top = 2.3125F;
			this.srNetworkInfo.Width = 7.25F;
			// 
			// srDriveInfo
			// 
			this.srDriveInfo.Border.BottomColor = System.Drawing.Color.Black;
			this.srDriveInfo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.srDriveInfo.Border.LeftColor = System.Drawing.Color.Black;
			this.srDriveInfo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.srDriveInfo.Border.RightColor = System.Drawing.Color.Black;
			this.srDriveInfo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.srDriveInfo.Border.TopColor = System.Drawing.Color.Black;
			this.srDriveInfo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.srDriveInfo.CloseBorder = false;
			this.srDriveInfo.Height = 0.25F;
			this.srDriveInfo.Left = 0.125F;
			this.srDriveInfo.Name = "srDriveInfo";
			this.srDriveInfo.Report = null;
			this.srDriveInfo.ReportName = "subReport2";
			this.srDriveInfo.Top = 4F;
			this.srDriveInfo.Width = 7.25F;
			// 
			// line4
			// 
			this.line4.Border.BottomColor = System.Drawing.Color.Black;
			this.line4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.line4.Border.LeftColor = System.Drawing.Color.Black;
			this.line4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.line4.Border.RightColor = System.Drawing.Color.Black;
			this.line4.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.line4.Border.TopColor = System.Drawing.Color.Black;
			this.line4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.line4.Height = 0F;
			this.line4.Left = 0.125F;
			this.line4.LineWeight = 1F;
			this.line4.Name = "line4";
			this.line4.Top = 3.8125F;
			this.line4.Width = 7.25F;
			this.line4.X1 = 0.125F;
			this.line4.X2 = 7.375F;
			this.line4.Y1 = 3.8125F;
			this.line4.Y2 = 3.8125F;
			// 
			// srSoftwareInfo
			// 
			this.srSoftwareInfo.Border.BottomColor = System.Drawing.Color.Black;
			this.srSoftwareInfo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.srSoftwareInfo.Border.LeftColor = System.Drawing.Color.Black;
			this.srSoftwareInfo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.srSoftwareInfo.Border.RightColor = System.Drawing.Color.Black;
			this.srSoftwareInfo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.srSoftwareInfo.Border.TopColor = System.Drawing.Color.Black;
			this.srSoftwareInfo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.srSoftwareInfo.CloseBorder = false;
			this.srSoftwareInfo.Height = 0.25F;
			this.srSoftwareInfo.Left = 0.125F;
			this.srSoftwareInfo.Name = "srSoftwareInfo";
			this.srSoftwareInfo.Report = null;
			this.srSoftwareInfo.ReportName = "subReport1";
			this.srSoftwareInfo.Top = 3.4375F;
			this.srSoftwareInfo.Width = 7.25F;
			// 
			// line5
			// 
			this.line5.Border.BottomColor = System.Drawing.Color.Black;
			this.line5.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.line5.Border.LeftColor = System.Drawing.Color.Black;
			this.line5.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.line5.Border.RightColor = System.Drawing.Color.Black;
			this.line5.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.line5.Border.TopColor = System.Drawing.Color.Black;
			this.line5.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.line5.Height = 0F;
			this.line5.Left = 0.125F;
			this.line5.LineWeight = 1F;
			this.line5.Name = "line5";
			this.line5.Top = 3.25F;
			this.line5.Width = 7.25F;
			this.line5.X1 = 0.125F;
			this.line5.X2 = 7.375F;
			this.line5.Y1 = 3.25F;
			this.line5.Y2 = 3.25F;
			// 
			// line6
			// 
			this.line6.Border.BottomColor = System.Drawing.Color.Black;
			this.line6.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.line6.Border.LeftColor = System.Drawing.Color.Black;
			this.line6.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.line6.Border.RightColor = System.Drawing.Color.Black;
			this.line6.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.line6.Border.TopColor = System.Drawing.Color.Black;
			this.line6.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.line6.Height = 0F;
			this.line6.Left = 0.125F;
			this.line6.LineWeight = 1F;
			this.line6.Name = "line6";
			this.line6.Top = 2.125F;
			this.line6.Width = 7.25F;
			this.line6.X1 = 0.125F;
			this.line6.X2 = 7.375F;
			this.line6.Y1 = 2.125F;
			this.line6.Y2 = 2.125F;
			// 
			// line7
			// 
			this.line7.Border.BottomColor = System.Drawing.Color.Black;
			this.line7.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.line7.Border.LeftColor = System.Drawing.Color.Black;
			this.line7.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.line7.Border.RightColor = System.Drawing.Color.Black;
			this.line7.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.line7.Border.TopColor = System.Drawing.Color.Black;
			this.line7.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.line7.Height = 0F;
			this.line7.Left = 0.125F;
			this.line7.LineWeight = 1F;
			this.line7.Name = "line7";
			this.line7.Top = 1F;
			this.line7.Width = 7.25F;
			this.line7.X1 = 0.125F;
			this.line7.X2 = 7.375F;
			this.line7.Y1 = 1F;
			this.line7.Y2 = 1F;
			// 
			// pageFooter
			// 
			this.pageFooter.Height = 0F;
			this.pageFooter.Name = "pageFooter";
			// 
			// ComputerSummary
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.5F;
			this.Sections.Add(this.pageHeader);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.pageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; " +
				"font-size: 10pt; color: Black; ", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic" +
				"; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
			this.ReportEnd += new EventHandler(ComputerSummary_ReportEnd);
			this.DataInitialize += new System.EventHandler(this.ComputerSummary_DataInitialize);
			this.ReportStart += new EventHandler(ComputerSummary_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblRunDateHead)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPageNumberHead)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotalPagesHead)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRunDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtComputerName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

		#region Private Methods
		/// <summary>
		/// OnDataInitialize - assigns values to report variables
		/// </summary>
		/// <param name="sender">Sender Object</param>
		/// <param name="e">EventArgs</param>
		private void ComputerSummary_DataInitialize(object sender, System.EventArgs e)
		{
			// Taken once per run, so every page header shows the same creation time instead of the
			// time each page was formatted.
			runTime = DateTime.Now.ToString();
			dbIsAccess = false;
			
			// The check ignores case, so "Microsoft SQL Server" takes the SqlDBDataSource path.
			// Every other value, including an empty string, is treated as the OLE DB case.
			if (("microsoft sql server" != dbType.ToLower()))
			{
				dbIsAccess = true;
				// Query is read at this point, so ComputerIDList must be set before the report
				// runs for the id filter to apply.
				this.DataSource = new DataDynamics.ActiveReports.DataSources.OleDBDataSource(connectionString, Query, 30);
			}
			else
			{
				this.DataSource = new DataDynamics.ActiveReports.DataSources.SqlDBDataSource(connectionString, Query, 30);
			}

			// Each subreport is created only while its field is null, and ReportEnd resets the
			// field to null. Each gets a data source of the same kind as the master on the same
			// connection string, but no query is set here. The seven blocks below follow the same
			// pattern.
			if (null == auditDetailSubreport)
			{
				auditDetailSubreport = new Garrario.HelpDesk.Reports.ComputerAuditDetail();
				this.srAuditInfo.Report = auditDetailSubreport;
				if (dbIsAccess)
				{
					this.srAuditInfo.Report.DataSource = new DataDynamics.ActiveReports.DataSources.OleDBDataSource();
					((DataDynamics.ActiveReports.DataSources.OleDBDataSource)this.srAuditInfo.Report.DataSource).ConnectionString = connectionString;
				}
				else
				{
					this.srAuditInfo.Report.DataSource = new DataDynamics.ActiveReports.DataSources.SqlDBDataSource();
					((DataDynamics.ActiveReports.DataSources.SqlDBDataSource)this.srAuditInfo.Report.DataSource).ConnectionString = connectionString;
				}
			}
			
			if (null == driveDetailSubreport)
			{
				driveDetailSubreport = new Garrario.HelpDesk.Reports.ComputerDriveDetail();
				this.srDriveInfo.Report = driveDetailSubreport;
				if (dbIsAccess)
				{
					this.srDriveInfo.Report.DataSource = new DataDynamics.ActiveReports.DataSources.OleDBDataSource();
					((DataDynamics.ActiveReports.DataSources.OleDBDataSource)this.srDriveInfo.Report.DataSource).ConnectionString = connectionString;
				}
				else
				{
					this.srDriveInfo.Report.DataSource = new DataDynamics.ActiveReports.DataSources.SqlDBDataSource();
					((DataDynamics.ActiveReports.DataSources.SqlDBDataSource)this.srDriveInfo.Report.DataSource).ConnectionString = connectionString;
				}
			}
			
			if (null == hardwareDetailSubreport)
			{
				hardwareDetailSubreport = new Garrario.HelpDesk.Reports.ComputerHardwareDetail();
				this.srHardwareInfo.Report = hardwareDetailSubreport;
				if (dbIsAccess)
				{
					this.srHardwareInfo.Report.DataSource = new DataDynamics.ActiveReports.DataSources.OleDBDataSource();
					((DataDynamics.ActiveReports.DataSources.OleDBDataSource)this.srHardwareInfo.Report.DataSource).ConnectionString = connectionString;
				}
				else
				{
					this.srHardwareInfo.Report.DataSource = new DataDynamics.ActiveReports.DataSources.SqlDBDataSource();
					((DataDynamics.ActiveReports.DataSources.SqlDBDataSource)this.srHardwareInfo.Report.DataSource).ConnectionString = connectionString;
				}
			}
			
			if (null == memoryDetailSubreport)
			{
				memoryDetailSubreport = new Garrario.HelpDesk.Reports.ComputerMemoryDetail();
				this.srMemoryInfo.Report = memoryDetailSubreport;
				if (dbIsAccess)
				{
					this.srMemoryInfo.Report.DataSource = new DataDynamics.ActiveReports.DataSources.OleDBDataSource();
					((DataDynamics.ActiveReports.DataSources.OleDBDataSource)this.srMemoryInfo.Report.DataSource).ConnectionString = connectionString;
				}
				else   
				{
					this.srMemoryInfo.Report.DataSource = new DataDynamics.ActiveReports.DataSources.SqlDBDataSource();
					((DataDynamics.ActiveReports.DataSources.SqlDBDataSource)this.srMemoryInfo.Report.DataSource).ConnectionString = connectionString;
				}
			}
			
			if (null == networkingDetailSubreport)
			{
				networkingDetailSubreport = new Garrario.HelpDesk.Reports.ComputerNetworkingDetail();
				this.srNetworkInfo.Report = networkingDetailSubreport;
				if (dbIsAccess)
				{
					this.srNetworkInfo.Report.DataSource = new DataDynamics.ActiveReports.DataSources.OleDBDataSource();
					((DataDynamics.ActiveReports.DataSources.OleDBDataSource)this.srNetworkInfo.Report.DataSource).ConnectionString = connectionString;
				}
				else
				{
					this.srNetworkInfo.Report.DataSource = new DataDynamics.ActiveReports.DataSources.SqlDBDataSource();
					((DataDynamics.ActiveReports.DataSources.SqlDBDataSource)this.srNetworkInfo.Report.DataSource).ConnectionString = connectionString;
				}
			}
			
			if (null == softwareDetailSubreport)
			{
				softwareDetailSubreport = new Garrario.HelpDesk.Reports.ComputerSoftwareDetail();
				this.srSoftwareInfo.Report = softwareDetailSubreport;
				if (dbIsAccess)
				{
					this.srSoftwareInfo.Report.DataSource = new DataDynamics.ActiveReports.DataSources.OleDBDataSource();
					((DataDynamics.ActiveReports.DataSources.OleDBDataSource)this.srSoftwareInfo.Report.DataSource).ConnectionString = connectionString;
				}
				else
				{
					this.srSoftwareInfo.Report.DataSource = new DataDynamics.ActiveReports.DataSources.SqlDBDataSource();
					((DataDynamics.ActiveReports.DataSources.SqlDBDataSource)this.srSoftwareInfo.Report.DataSource).ConnectionString = connectionString;
				}
			}
			
			if (null == systemDetailSubreport)
			{
				systemDetailSubreport = new Garrario.HelpDesk.Reports.ComputerSystemDetail();
				this.srSystemInfo.Report = systemDetailSubreport;
				if (dbIsAccess)
				{
					this.srSystemInfo.Report.DataSource = new DataDynamics.ActiveReports.DataSources.OleDBDataSource();
					((DataDynamics.ActiveReports.DataSources.OleDBDataSource)this.srSystemInfo.Report.DataSource).ConnectionString = connectionString;
				}
				else
				{
					this.srSystemInfo.Report.DataSource = new DataDynamics.ActiveReports.DataSources.SqlDBDataSource();
					((DataDynamics.ActiveReports.DataSources.SqlDBDataSource)this.srSystemInfo.Report.DataSource).ConnectionString = connectionString;
				}
			}
			
			if (null == userDetailSubreport)
			{
				userDetailSubreport = new Garrario.HelpDesk.Reports.ComputerUserDetail();
				this.srUserInfo.Report = userDetailSubreport;
				if (dbIsAccess)
				{
					this.srUserInfo.Report.DataSource = new DataDynamics.ActiveReports.DataSources.OleDBDataSource();
					((DataDynamics.ActiveReports.DataSources.OleDBDataSource)this.srUserInfo.Report.DataSource).ConnectionString = connectionString;
				}
				else
				{
					this.srUserInfo.Report.DataSource = new DataDynamics.ActiveReports.DataSources.SqlDBDataSource();
					((DataDynamics.ActiveReports.DataSources.SqlDBDataSource)this.srUserInfo.Report.DataSource).ConnectionString = connectionString;
				}
			}
		}

		/// <summary>
		/// Depends on DataInitialize having created all eight subreports. Each one disposes its
		/// rendered Document first, then the report itself. The field is then cleared so the next
		/// DataInitialize builds a fresh instance.
		/// </summary>
		private void ComputerSummary_ReportEnd(object sender, EventArgs e)
		{
			auditDetailSubreport.Document.Dispose();
			auditDetailSubreport.Dispose();
			auditDetailSubreport = null;

			driveDetailSubreport.Document.Dispose();
			driveDetailSubreport.Dispose();
			driveDetailSubreport = null;

			hardwareDetailSubreport.Document.Dispose();
			hardwareDetailSubreport.Dispose();
			hardwareDetailSubreport = null;

			memoryDetailSubreport.Document.Dispose();
			memoryDetailSubreport.Dispose();
			memoryDetailSubreport = null;

			networkingDetailSubreport.Document.Dispose();
			networkingDetailSubreport.Dispose();
			networkingDetailSubreport = null;

			softwareDetailSubreport.Document.Dispose();
			softwareDetailSubreport.Dispose();
			softwareDetailSubreport = null;

			systemDetailSubreport.Document.Dispose();
			systemDetailSubreport.Dispose();
			systemDetailSubreport = null;

			userDetailSubreport.Document.Dispose();
			userDetailSubreport.Dispose();
			userDetailSubreport = null;
		}

	    private void ComputerSummary_ReportStart(object sender, EventArgs e)
		{
			// With 0.5-inch left and right margins, 0.5 + 7.5 PrintWidth + 0.5 = 8.5, which fills
			// the PaperWidth set in InitializeComponent exactly.
			PageSettings.Margins.Left = 0.5F;
			PageSettings.Margins.Right = 0.5F;
		}

		private void detail_Format(object sender, EventArgs e)
		{
			int id;
			// The row must carry a convertible AT_ASSET_ID. Convert.ToInt32 throws
			// InvalidCastException for DBNull, so a null id stops the report here.
			id = Convert.ToInt32(this.Fields["AT_ASSET_ID"].Value); 
			
			// Format runs before the detail band is rendered, so each subreport holds the current
			// row's id when it prints within this row's block.
			auditDetailSubreport.AssetID = id;
			driveDetailSubreport.AssetID = id;
			hardwareDetailSubreport.AssetID = id;
			memoryDetailSubreport.AssetID = id;
			networkingDetailSubreport.AssetID = id;
			softwareDetailSubreport.AssetID = id;
			systemDetailSubreport.AssetID = id;
			userDetailSubreport.AssetID = id;
		
			// Writes into the page-header text box. Later pages keep the description of the most
			// recent detail row formatted.
			this.txtComputerName.Text = Fields["AT_ASSET_DESC"].Value.ToString();
		}
		
		private void pageHeader_Format(object sender, EventArgs e)
		{
			txtRunDate.Text = runTime;
			txtPageNumber.Text = PageNumber.ToString();
			// On the first page the header is formatted before any detail row, so the box is still
			// empty. It falls back to the current field value in that case.
			if (String.IsNullOrEmpty(txtComputerName.Text))
			{
				txtComputerName.Text = Fields["AT_ASSET_DESC"].Value.ToString();
			}
		}

		#endregion

		#region Private Variables
		/// <summary>
		/// Set only by the constructors and read in DataInitialize for the master and all subreport
		/// data sources.
		/// </summary>
		private string connectionString;
		private string dbType;
		private string runTime;
		/// <summary>
		/// True for every database type other than SQL Server. Chosen once per run so every
		/// subreport uses the same data source kind as the master.
		/// </summary>
		private bool dbIsAccess;

		/// <summary>
		/// Null or empty means no id filter is added to Query.
		/// </summary>
		private List<int> idList;

		private DataDynamics.ActiveReports.PageHeader pageHeader;
		private DataDynamics.ActiveReports.Detail detail;
		private DataDynamics.ActiveReports.PageFooter pageFooter;
		private DataDynamics.ActiveReports.Shape shpTitle;
		private DataDynamics.ActiveReports.Label lblTitle;
		private DataDynamics.ActiveReports.Label lblRunDateHead;
		private DataDynamics.ActiveReports.Label lblPageNumberHead;
		private DataDynamics.ActiveReports.Label lblTotalPagesHead;
		private DataDynamics.ActiveReports.SubReport srAuditInfo;
		private DataDynamics.ActiveReports.Line line1;
		private DataDynamics.ActiveReports.SubReport srUserInfo;
		private DataDynamics.ActiveReports.SubReport srMemoryInfo;
		private DataDynamics.ActiveReports.Line line2;
		private DataDynamics.ActiveReports.SubReport srSystemInfo;
		private DataDynamics.ActiveReports.SubReport srHardwareInfo;
		private DataDynamics.ActiveReports.Line line3;
		private DataDynamics.ActiveReports.SubReport srNetworkInfo;
		private DataDynamics.ActiveReports.SubReport srDriveInfo;
		private DataDynamics.ActiveReports.Line line4;
		private DataDynamics.ActiveReports.SubReport srSoftwareInfo;
		private DataDynamics.ActiveReports.Line line5;
		private DataDynamics.ActiveReports.Line line6;
		private DataDynamics.ActiveReports.Line line7;
		private DataDynamics.ActiveReports.TextBox txtComputerName;
		private DataDynamics.ActiveReports.TextBox txtPageCount;
		private DataDynamics.ActiveReports.TextBox txtPageNumber;
		private DataDynamics.ActiveReports.TextBox txtRunDate;


		/// <summary>
		/// These fields live from DataInitialize until ReportEnd. detail_Format uses them in
		/// between, so they must not be null while rows are being formatted.
		/// </summary>
		private ComputerAuditDetail auditDetailSubreport;
		private ComputerDriveDetail driveDetailSubreport;
		private ComputerHardwareDetail hardwareDetailSubreport;
		private ComputerMemoryDetail memoryDetailSubreport;
		private ComputerNetworkingDetail networkingDetailSubreport;
		private ComputerSoftwareDetail softwareDetailSubreport;
		private ComputerSystemDetail systemDetailSubreport;
		private ComputerUserDetail userDetailSubreport;
		#endregion

		#region Constructors
		/// <summary>
		/// Default Constructor
		/// </summary>
		public ComputerSummary()
		{
			InitializeComponent();
			// Takes the connection string and database type from a DbClient instance rather than
			// from arguments.
			DbClient client = new DbClient();
			connectionString = client.ConnectionString;
			dbType = client.Dbtype;
			idList = new List<int>();
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="ConfigConnectionString">Connection string to Database</param>
		/// <param name="ConfigDBType">Database type</param>
		public ComputerSummary(string ConfigConnectionString, string ConfigDBType)
		{
			InitializeComponent();
			this.connectionString = ConfigConnectionString;
			this.dbType = ConfigDBType;
			idList = new List<int>();
		}
		#endregion

		#region Public Properties
		/// <summary>
		/// The getter returns a copy, or null if the stored list is null, so editing the returned
		/// list leaves the report unchanged. The setter stores the caller's list itself, so later
		/// edits by the caller do change the ids used by Query.
		/// </summary>
		public List<int> ComputerIDList
		{
			get
			{
				List<int> newList = new List<int>();

				if (null == idList)
				{
					newList = null;
				} 
				else 
				{
					foreach (int item in this.idList)
					{
						newList.Add(item);
					}
				}

				return newList;
			}
			set
			{
				this.idList = value;
			}
		}
		#endregion

		#region Private Properties
		/// <summary>
		/// Returns a sql query for use in this report
		/// </summary>
		/// <returns>A sql query string</returns>
		private string Query
		{
			get
			{
				// The base query selects only assets whose AT_ASSET_TYPE_ID is -1. These are the
				// two columns detail_Format and pageHeader_Format read.
				string query = @"
SELECT
	[ASSETS].[AT_ASSET_ID]
	,[ASSETS].[AT_ASSET_DESC]
FROM
	[ASSETS]
WHERE
		[ASSETS].[AT_ASSET_TYPE_ID]	=	-1";

				// Example: with idList {3, 7}, this appends "AND [ASSETS].[AT_ASSET_ID] IN (3,
				// 7)". Each entry is an int converted with Convert.ToString, so the list holds
				// only digits and minus signs. An empty list adds nothing, and every asset of the
				// base type is returned.
				if ((null != idList) && (0 < idList.Count))
				{
					query += @"
	AND	[ASSETS].[AT_ASSET_ID]		IN	(" + string.Join(", ", idList.ConvertAll<string>(Convert.ToString).ToArray()) + ")";
				}

				return query;
			}
		}
		#endregion
	}
}
