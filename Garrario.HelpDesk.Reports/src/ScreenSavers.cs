/*
 * Builds a printable Screen Savers report that lists each user's screen saver on each computer,
 * with whether it is active, whether it is secure, and its timeout. When the report engine raises
 * DataInitialize, the Query property builds the SQL, optionally limited to the IDs set through
 * ComputerIDList. The database client runs it, and each row's comma-separated settings text is
 * split into display columns of a new table, which becomes the DataSource. ReportStart sets the
 * page margins, and each page header shows the run time captured during data loading and the page
 * number. Query is read during DataInitialize, so ComputerIDList must be set before the report
 * runs for its filter to apply.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Resources;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace Garrario.HelpDesk.Reports
{
    /// <summary>
    /// Summary description for ScreenSavers.
    /// </summary>
    public class ScreenSavers : DataDynamics.ActiveReports.ActiveReport3
    {
		private int statusSelection;
        /// <summary>
        /// Set by both constructors, but only the two-argument constructor hands it, with dbType,
        /// to the database client.
        /// </summary>
        private string connectionString;
		private string dbType;
        /// <summary>
        /// Captured as text in DataInitialize and written into each page header by
        /// pageHeader_Format, so it stays null until data loading has run.
        /// </summary>
        private string runTime;
		/// <summary>
		/// Asset IDs that Query adds as an IN filter. It is not null after construction unless a
		/// caller assigns null through ComputerIDList.
		/// </summary>
		private List<int> idList;
        /// <summary>
        /// Runs Query in DataInitialize, and each constructor creates its own instance.
        /// </summary>
        private Common.NativeData.DbClient objDbClient;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		#region ActiveReports Designer generated code

		private DataDynamics.ActiveReports.PageHeader pageHeader;
		private DataDynamics.ActiveReports.Detail detail;
		private DataDynamics.ActiveReports.PageFooter pageFooter;
		private DataDynamics.ActiveReports.Shape shpTitle;
		/// <summary>
		/// Shows the total page count through the report's PageCount summary rather than through
		/// code.
		/// </summary>
		private DataDynamics.ActiveReports.TextBox txtPageCount;
		private DataDynamics.ActiveReports.TextBox txtRunDate;
		private DataDynamics.ActiveReports.Label lblTotalPagesHead;
		/// <summary>
		/// Has no DataField, so it is blank until pageHeader_Format writes the current page number
		/// into it on each page.
		/// </summary>
		private DataDynamics.ActiveReports.TextBox txtPageNumber;
		private DataDynamics.ActiveReports.Label lblPageNumberHead;
		private DataDynamics.ActiveReports.Label lblRunDateHead;
		private DataDynamics.ActiveReports.Label lblTitle;
        /// <summary>
        /// Starts a new group each time AT_ASSET_ID changes and is kept together on one page. It
        /// prints the computer's description above the column labels.
        /// </summary>
        private DataDynamics.ActiveReports.GroupHeader groupHeader1;
        private DataDynamics.ActiveReports.Label lblComputerName;
        private DataDynamics.ActiveReports.Label lblUser;
        private DataDynamics.ActiveReports.Label lblScreenSaver;
        private DataDynamics.ActiveReports.Label lblActive;
        private DataDynamics.ActiveReports.Label lblSecure;
        private DataDynamics.ActiveReports.Label lblTimeout;
        private DataDynamics.ActiveReports.GroupFooter groupFooter1;
        private DataDynamics.ActiveReports.TextBox txtUsername;
        /// <summary>
        /// Bound to MCM_MISC_KEY, the only query value that the detail row shows unchanged. The
        /// other detail fields are derived in DataInitialize.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox txtScreenSaver;
        private DataDynamics.ActiveReports.TextBox txtActive;
        private DataDynamics.ActiveReports.TextBox txtSecure;
        private DataDynamics.ActiveReports.TextBox txtTimeout;
		private DataDynamics.ActiveReports.TextBox txtComputerName;

		/// <summary>
		/// Lays out the sections in the order page header, group header, detail, group footer and
		/// page footer. It also hooks DataInitialize, ReportStart and the page header's Format
		/// event to the handlers below, and both constructors call it before anything else.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ScreenSavers));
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
            this.txtUsername = new DataDynamics.ActiveReports.TextBox();
            this.txtScreenSaver = new DataDynamics.ActiveReports.TextBox();
            this.txtActive = new DataDynamics.ActiveReports.TextBox();
            this.txtSecure = new DataDynamics.ActiveReports.TextBox();
            this.txtTimeout = new DataDynamics.ActiveReports.TextBox();
            this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.lblComputerName = new DataDynamics.ActiveReports.Label();
            this.lblUser = new DataDynamics.ActiveReports.Label();
            this.lblScreenSaver = new DataDynamics.ActiveReports.Label();
            this.lblActive = new DataDynamics.ActiveReports.Label();
            this.lblSecure = new DataDynamics.ActiveReports.Label();
            this.lblTimeout = new DataDynamics.ActiveReports.Label();
            this.txtComputerName = new DataDynamics.ActiveReports.TextBox();
            this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRunDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalPagesHead)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPageNumberHead)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRunDateHead)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsername)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtScreenSaver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSecure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblComputerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblScreenSaver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSecure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComputerName)).BeginInit();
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
            this.shpTitle.Width = 7.46F;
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
            this.txtPageNumber.Width = 0.5625F;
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
            this.lblTitle.Text = "Screen Savers";
            this.lblTitle.Top = 0.0625F;
            this.lblTitle.Width = 2.5F;
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtUsername,
            this.txtScreenSaver,
            this.txtActive,
            this.txtSecure,
            this.txtTimeout});
            this.detail.Height = 0.25F;
            this.detail.Name = "detail";
            // 
            // txtUsername
            // 
            this.txtUsername.Border.BottomColor = System.Drawing.Color.Black;
            this.txtUsername.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtUsername.Border.LeftColor = System.Drawing.Color.Black;
            this.txtUsername.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtUsername.Border.RightColor = System.Drawing.Color.Black;
            this.txtUsername.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtUsername.Border.TopColor = System.Drawing.Color.Black;
            this.txtUsername.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtUsername.DataField = "Username";
            this.txtUsername.Height = 0.1875F;
            this.txtUsername.Left = 0.3125F;
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
            this.txtUsername.Text = null;
            this.txtUsername.Top = 0F;
            this.txtUsername.Width = 2.8125F;
            // 
            // txtScreenSaver
            // 
            this.txtScreenSaver.Border.BottomColor = System.Drawing.Color.Black;
            this.txtScreenSaver.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtScreenSaver.Border.LeftColor = System.Drawing.Color.Black;
            this.txtScreenSaver.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtScreenSaver.Border.RightColor = System.Drawing.Color.Black;
            this.txtScreenSaver.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtScreenSaver.Border.TopColor = System.Drawing.Color.Black;
            this.txtScreenSaver.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtScreenSaver.DataField = "MCM_MISC_KEY";
            this.txtScreenSaver.Height = 0.1875F;
            this.txtScreenSaver.Left = 3.25F;
            this.txtScreenSaver.Name = "txtScreenSaver";
            this.txtScreenSaver.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
            this.txtScreenSaver.Text = null;
            this.txtScreenSaver.Top = 0F;
            this.txtScreenSaver.Width = 1.25F;
            // 
            // txtActive
            // 
            this.txtActive.Border.BottomColor = System.Drawing.Color.Black;
            this.txtActive.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtActive.Border.LeftColor = System.Drawing.Color.Black;
            this.txtActive.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtActive.Border.RightColor = System.Drawing.Color.Black;
            this.txtActive.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtActive.Border.TopColor = System.Drawing.Color.Black;
            this.txtActive.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtActive.DataField = "Active";
            this.txtActive.Height = 0.1875F;
            this.txtActive.Left = 4.625F;
            this.txtActive.Name = "txtActive";
            this.txtActive.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
            this.txtActive.Text = null;
            this.txtActive.Top = 0F;
            this.txtActive.Width = 0.5625F;
            // 
            // txtSecure
            // 
            this.txtSecure.Border.BottomColor = System.Drawing.Color.Black;
            this.txtSecure.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtSecure.Border.LeftColor = System.Drawing.Color.Black;
            this.txtSecure.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtSecure.Border.RightColor = System.Drawing.Color.Black;
            this.txtSecure.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtSecure.Border.TopColor = System.Drawing.Color.Black;
            this.txtSecure.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtSecure.DataField = "Secure";
            this.txtSecure.Height = 0.1875F;
            this.txtSecure.Left = 5.25F;
            this.txtSecure.Name = "txtSecure";
            this.txtSecure.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
            this.txtSecure.Text = null;
            this.txtSecure.Top = 0F;
            this.txtSecure.Width = 0.5625F;
            // 
            // txtTimeout
            // 
            this.txtTimeout.Border.BottomColor = System.Drawing.Color.Black;
            this.txtTimeout.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTimeout.Border.LeftColor = System.Drawing.Color.Black;
            this.txtTimeout.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTimeout.Border.RightColor = System.Drawing.Color.Black;
            this.txtTimeout.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTimeout.Border.TopColor = System.Drawing.Color.Black;
            this.txtTimeout.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTimeout.DataField = "Timeout";
            this.txtTimeout.Height = 0.1875F;
            this.txtTimeout.Left = 6F;
            this.txtTimeout.Name = "txtTimeout";
            this.txtTimeout.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
            this.txtTimeout.Text = null;
            this.txtTimeout.Top = 0F;
            this.txtTimeout.Width = 1.375F;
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
            this.lblUser,
            this.lblScreenSaver,
            this.lblActive,
            this.lblSecure,
            this.lblTimeout,
            this.txtComputerName});
            this.groupHeader1.DataField = "AT_ASSET_ID";
            this.groupHeader1.Height = 0.5416667F;
            this.groupHeader1.KeepTogether = true;
            this.groupHeader1.Name = "groupHeader1";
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
            this.lblComputerName.Left = 0.125F;
            this.lblComputerName.Name = "lblComputerName";
            this.lblComputerName.Style = "ddo-char-set: 0; font-weight: bold; font-size: 9.75pt; font-family: Tahoma; ";
            this.lblComputerName.Text = "Screen Savers on";
            this.lblComputerName.Top = 0.0625F;
            this.lblComputerName.Width = 1.25F;
            // 
            // lblUser
            // 
            this.lblUser.Border.BottomColor = System.Drawing.Color.Black;
            this.lblUser.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblUser.Border.LeftColor = System.Drawing.Color.Black;
            this.lblUser.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblUser.Border.RightColor = System.Drawing.Color.Black;
            this.lblUser.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblUser.Border.TopColor = System.Drawing.Color.Black;
            this.lblUser.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblUser.Height = 0.1875F;
            this.lblUser.HyperLink = null;
            this.lblUser.Left = 0.3125F;
            this.lblUser.Name = "lblUser";
            this.lblUser.Style = "ddo-char-set: 0; font-weight: bold; font-size: 9.75pt; font-family: Tahoma; ";
            this.lblUser.Text = "User";
            this.lblUser.Top = 0.3125F;
            this.lblUser.Width = 0.5F;
            // 
            // lblScreenSaver
            // 
            this.lblScreenSaver.Border.BottomColor = System.Drawing.Color.Black;
            this.lblScreenSaver.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblScreenSaver.Border.LeftColor = System.Drawing.Color.Black;
            this.lblScreenSaver.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblScreenSaver.Border.RightColor = System.Drawing.Color.Black;
            this.lblScreenSaver.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblScreenSaver.Border.TopColor = System.Drawing.Color.Black;
            this.lblScreenSaver.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblScreenSaver.Height = 0.1979167F;
            this.lblScreenSaver.HyperLink = null;
            this.lblScreenSaver.Left = 3.25F;
            this.lblScreenSaver.Name = "lblScreenSaver";
            this.lblScreenSaver.Style = "ddo-char-set: 0; font-weight: bold; font-size: 9.75pt; font-family: Tahoma; ";
            this.lblScreenSaver.Text = "Screen Saver";
            this.lblScreenSaver.Top = 0.3125F;
            this.lblScreenSaver.Width = 1F;
            // 
            // lblActive
            // 
            this.lblActive.Border.BottomColor = System.Drawing.Color.Black;
            this.lblActive.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblActive.Border.LeftColor = System.Drawing.Color.Black;
            this.lblActive.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblActive.Border.RightColor = System.Drawing.Color.Black;
            this.lblActive.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblActive.Border.TopColor = System.Drawing.Color.Black;
            this.lblActive.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblActive.Height = 0.1875F;
            this.lblActive.HyperLink = null;
            this.lblActive.Left = 4.625F;
            this.lblActive.Name = "lblActive";
            this.lblActive.Style = "ddo-char-set: 0; font-weight: bold; font-size: 9.75pt; font-family: Tahoma; ";
            this.lblActive.Text = "Active";
            this.lblActive.Top = 0.3125F;
            this.lblActive.Width = 0.5625F;
            // 
            // lblSecure
            // 
            this.lblSecure.Border.BottomColor = System.Drawing.Color.Black;
            this.lblSecure.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblSecure.Border.LeftColor = System.Drawing.Color.Black;
            this.lblSecure.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblSecure.Border.RightColor = System.Drawing.Color.Black;
            this.lblSecure.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblSecure.Border.TopColor = System.Drawing.Color.Black;
            this.lblSecure.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblSecure.Height = 0.1875F;
            this.lblSecure.HyperLink = null;
            this.lblSecure.Left = 5.3125F;
            this.lblSecure.Name = "lblSecure";
            this.lblSecure.Style = "ddo-char-set: 0; font-weight: bold; font-size: 9.75pt; font-family: Tahoma; ";
            this.lblSecure.Text = "Secure";
            this.lblSecure.Top = 0.3125F;
            this.lblSecure.Width = 0.5625F;
            // 
            // lblTimeout
            // 
            this.lblTimeout.Border.BottomColor = System.Drawing.Color.Black;
            this.lblTimeout.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTimeout.Border.LeftColor = System.Drawing.Color.Black;
            this.lblTimeout.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTimeout.Border.RightColor = System.Drawing.Color.Black;
            this.lblTimeout.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTimeout.Border.TopColor = System.Drawing.Color.Black;
            this.lblTimeout.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTimeout.Height = 0.1875F;
            this.lblTimeout.HyperLink = null;
            this.lblTimeout.Left = 6F;
            this.lblTimeout.Name = "lblTimeout";
            this.lblTimeout.Style = "ddo-char-set: 0; font-weight: bold; font-size: 9.75pt; font-family: Tahoma; ";
            this.lblTimeout.Text = "Timeout";
            this.lblTimeout.Top = 0.3125F;
            this.lblTimeout.Width = 0.625F;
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
            this.txtComputerName.Left = 1.375F;
            this.txtComputerName.Name = "txtComputerName";
            this.txtComputerName.Style = "ddo-char-set: 0; font-weight: bold; font-size: 9.75pt; font-family: Tahoma; ";
            this.txtComputerName.Text = null;
            this.txtComputerName.Top = 0.0625F;
            this.txtComputerName.Width = 4.5F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0.25F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // ScreenSavers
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; "  +
                        "font-size: 10pt; color: Black; ", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: itali" +
                        "c; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
            this.DataInitialize += new System.EventHandler(this.ScreenSavers_DataInitialize);
            this.ReportStart += new System.EventHandler(this.ScreenSavers_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.txtPageCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRunDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalPagesHead)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPageNumberHead)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRunDateHead)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsername)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtScreenSaver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSecure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblComputerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblScreenSaver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSecure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComputerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

		/// <summary>
		/// Constructor
		/// </summary>
		public ScreenSavers()
		{
			InitializeComponent();
			
            // The parameterless client supplies the connection string and database type, which are
            // then copied into the fields.
            objDbClient = new Common.NativeData.DbClient();
			connectionString = objDbClient.ConnectionString;
			dbType = objDbClient.Dbtype;
			// Both constructors start with an empty list, so every computer is reported unless
			// ComputerIDList is set.
			idList = new List<int>();
		}

        /// <summary>
        /// Constructor. The ConfigConnectionString reads the .config file
        /// for the ConnectionString and ConnectionType needed to connect
        /// to the database. 
        /// </summary>
        public ScreenSavers(string ConfigConnectionString, string ConfigDBType)
        {
            InitializeComponent();

            this.connectionString = ConfigConnectionString;
            this.dbType = ConfigDBType;

            // The client is built from the supplied settings rather than its own defaults.
            objDbClient = new Common.NativeData.DbClient(this.connectionString, this.dbType);

            this.idList = new List<int>();
        }

        /// <summary>
        /// Internal copy of the static list of Server IDs passed by the Web Page in order to 
        /// meet the filtering criteria by Search 
        /// </summary>
        public List<int> ComputerIDList
        {
            // Returns a copy, so callers cannot change the filter used by the query. It returns
            // null when the list is null.
            get
            {
                List<int> myList = new List<int>();

                if (this.idList == null)
                {
                    myList = null;
                }
                else
                {
                    foreach (Int32 id in this.idList)
                    {
                        myList.Add(id);
                    }
                }

                return myList;
            }
            set
            {
                // The list is stored as given, not copied, so later changes by the caller show up
                // in the query.
                this.idList = value;
            }
        }


        /// <summary>
        /// Contains the ScreenSavers query for the report
        /// </summary>
		private string Query
		{
			get
			{
				string str;

				str =
                    @"
SELECT
	[ASSETS].[AT_ASSET_ID]
	,[ASSETS].[AT_ASSET_DESC]
	,[CI_MISC_MSTR].[MCM_MISC_NAME]
	,[CI_MISC_MSTR].[MCM_MISC_KEY]
FROM
				[ASSETS]
	INNER JOIN	[CI_WKS_MISC]	ON	[CI_WKS_MISC].[WMC_WKS_ID]		=	[ASSETS].[AT_ASSET_ID]
	INNER JOIN	[CI_MISC_MSTR]	ON	[CI_MISC_MSTR].[MCM_MISC_ID]	=	[CI_WKS_MISC].[WMC_MISC_ID]
WHERE
		[CI_MISC_MSTR].[MCM_MISC_CLASS]	=			'SCREENSAVER'
	AND	[CI_MISC_MSTR].[MCM_MISC_NAME]	NOT LIKE	'%NT AUTHORITY%'
	AND	[CI_MISC_MSTR].[MCM_MISC_NAME]	NOT LIKE	'%.DEFAULT%'
	AND	[CI_MISC_MSTR].[MCM_MISC_NAME]	NOT LIKE	'%NETWORK SERVICE%'";

				// A null or empty list adds no filter, so every computer is reported.
				if (idList != null && 0 < idList.Count)
				{
					// The IDs are ints turned into text, so the IN list holds only digits and
					// commas. For example, 3 and 7 give "IN (3, 7)".
					str = str + @"
	AND	[ASSETS].[AT_ASSET_ID]			IN			(" + string.Join(", ", idList.ConvertAll<string>(Convert.ToString).ToArray()) + ")";
				}
					
				// ORDER BY is appended after the optional IN filter so it stays the last clause.
				// Sorting by AT_ASSET_ID is what makes each computer's rows arrive together.
				str = str + @"
ORDER BY
	[ASSETS].[AT_ASSET_ID]";

				return str;
			}
        }

		/// <summary>
		/// Get run time and load data into the report
		/// </summary>
		private void ScreenSavers_DataInitialize(object sender, EventArgs e)
        {
            //Get Runtime
            runTime = System.DateTime.Now.ToString();

            // Every column is a string because the report only displays text. Username, Active,
            // Secure and Timeout are derived here and are not in the query.
            DataTable dt = new DataTable();
            // AT_ASSET_ID is the group header's DataField, so its text value decides where each
            // computer's group starts.
            dt.Columns.Add("AT_ASSET_ID", typeof(System.String));
			dt.Columns.Add("AT_ASSET_DESC", typeof(System.String));
			dt.Columns.Add("MCM_MISC_NAME", typeof(System.String));
			dt.Columns.Add("MCM_MISC_KEY", typeof(System.String));
			dt.Columns.Add("Username", typeof(System.String));
            dt.Columns.Add("Active", typeof(System.String));
            dt.Columns.Add("Secure", typeof(System.String));
            dt.Columns.Add("Timeout", typeof(System.String));

			// Each result row becomes one report row, and the grouping on AT_ASSET_ID assumes rows
			// arrive with each computer's entries together.
			DataTable dtKey = objDbClient.GetDataTable(Query);

			// A null or empty result still binds an empty table, so the report prints with no
			// groups rather than failing.
			if (dtKey != null && 0 < dtKey.Rows.Count)
			{
				foreach (DataRow row in dtKey.Rows)
				{
					// MCM_MISC_NAME holds at least four comma-separated fields: user, timeout,
					// active and secure, in that order. Fewer fields make the indexing below
					// throw.
					string[] settings = row["MCM_MISC_NAME"].ToString().Split(',');

					// Drops a fixed six-character prefix from the first field to leave the user
					// name. A shorter field makes Remove throw.
					string userName = settings[0].Remove(0, 6);
					// After a nine-character prefix the timeout must be an integer number of
					// seconds. Integer division by 60 truncates, so 600 gives "10 minutes" and 90
					// gives "1 minutes".
					string timeout = ((Convert.ToInt32(settings[1].Remove(0, 9))) / 60).ToString() + " minutes";
					// Stays "No" unless the third field, once its prefix is dropped, reads true in
					// any case, such as "TRUE".
					string active = "No";
					
					// After an eight-character prefix the text is compared without regard to case.
					// Anything other than "true" shows as "No".
					if ("true" == settings[2].Remove(0, 8).ToLower()) { active = "Yes"; }

					string secure = "No";
					
					// Applies the same rule as Active, using the fourth field.
					if ("true" == settings[3].Remove(0, 8).ToLower()) { secure = "Yes"; }

					// Copies the asset ID, description and key as text alongside the four derived
					// values, so the group header and detail sections find all of them by column
					// name.
					DataRow dr = dt.NewRow();
					dr["AT_ASSET_ID"] = row["AT_ASSET_ID"].ToString();
					dr["AT_ASSET_DESC"] = row["AT_ASSET_DESC"].ToString();
					dr["MCM_MISC_KEY"] = row["MCM_MISC_KEY"].ToString();
					dr["Username"] = userName;
					dr["Active"] = active;
					dr["Secure"] = secure;
					dr["Timeout"] = timeout;

					dt.Rows.Add(dr);
				}
			}
			// The table is bound here so the group and detail sections read the derived fields by
			// their DataField names.
			this.DataSource = dt;
        }

		/// <summary>
		/// Set up page layout after PageSettings have been set 
		/// </summary>
		private void ScreenSavers_ReportStart(object sender, EventArgs e)
        {
            // Half-inch margins on 8.5-inch paper leave the 7.5-inch PrintWidth the layout is
            // designed for.
            PageSettings.Margins.Left = .5f;
            PageSettings.Margins.Right = .5f;
        }
		
        /// <summary>
        /// Load data into the page header sections.
        /// </summary>
        private void pageHeader_Format(object sender, EventArgs e)
        {
            // runTime is set once in DataInitialize, so every page shows the same creation time.
            txtRunDate.Text = runTime;
            // PageNumber is the engine's current page, read when the header is formatted, so each
            // page shows its own number while the run date repeats.
            txtPageNumber.Text = PageNumber.ToString();
        }
    }
}
