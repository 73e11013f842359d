/*
 * Lists the hardware items still installed on each asset, in a report grouped by hardware record
 * that shows each holding computer, its serial and its install date. Either constructor sets the
 * connection settings. The DataInitialize handler then records the run time and binds a data
 * source built from Query, using the SQL client or OLE DB. As rows stream in, groupHeader1_Format
 * writes a heading whenever HDW_ID changes, and detail_Format turns each numeric install date into
 * text. pageHeader_Format stamps every page with the stored run time and the page number.
 */
#region Namespaces
using System;
using System.Drawing;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using Garrario.Common.NativeData;
using Garrario.Common.DateEngine;
#endregion Namespaces

namespace Garrario.HelpDesk.Reports
{
	/// <summary>
	/// Hardware Installation List
	/// </summary>
	public class HardwareInstallationList : ActiveReport3
	{
		#region Class Global Declarations
		/// <summary>
		/// Set only by a constructor and passed unchanged to whichever data source DataInitialize
		/// builds.
		/// </summary>
		private string connectionString;
		/// <summary>
		/// Read only in DataInitialize, where it is compared after lowercasing to choose the data
		/// source type.
		/// </summary>
		private string dbType;
		/// <summary>
		/// Stays null until DataInitialize fills it; pageHeader_Format copies it onto every page.
		/// </summary>
		private string runTime;
		/// <summary>
		/// One instance is created per report and reused for every detail row.
		/// </summary>
		private DateParser objDateParser;
		#endregion Class Global Declarations

		#region Report Controls
		private DataDynamics.ActiveReports.PageHeader pageHeader;
		private DataDynamics.ActiveReports.Detail detail;
		private DataDynamics.ActiveReports.PageFooter pageFooter;
		/// <summary>
		/// Set in InitializeComponent to break on HDW_ID, so its Format handler runs once per
		/// hardware record, and KeepTogether is set on it.
		/// </summary>
		private DataDynamics.ActiveReports.GroupHeader groupHeader1;
		private DataDynamics.ActiveReports.GroupFooter groupFooter1;
		private DataDynamics.ActiveReports.Shape shpTitle;
		/// <summary>
		/// Gets its value from the PageCount summary type, not from code, giving the "of:" total
		/// beside the page number.
		/// </summary>
		private DataDynamics.ActiveReports.TextBox txtPageCount;
		private DataDynamics.ActiveReports.Label lblTotalPagesHead;
		private DataDynamics.ActiveReports.TextBox txtRunDate;
		private DataDynamics.ActiveReports.TextBox txtPageNumber;
		private DataDynamics.ActiveReports.Label lblPageNumberHead;
		private DataDynamics.ActiveReports.Label lblRunDateHead;
		private DataDynamics.ActiveReports.Label lblTitle;
		/// <summary>
		/// Its text is always overwritten in groupHeader1_Format with the composed "type: maker
		/// model" heading.
		/// </summary>
		private DataDynamics.ActiveReports.TextBox txtHardwareName;
		private DataDynamics.ActiveReports.Label lblComputerName;
		private DataDynamics.ActiveReports.Label lblSerial;
		private DataDynamics.ActiveReports.Label lblDateInstalled;
		private DataDynamics.ActiveReports.TextBox txtComputerName;
		private DataDynamics.ActiveReports.TextBox txtSerial;
		/// <summary>
		/// Has no DataField, so its only text is what detail_Format writes for each row.
		/// </summary>
		private DataDynamics.ActiveReports.TextBox txtDateInstalled;
		#endregion Report Controls

		#region Constructors
		/// <summary>
		/// Takes the connection string and database type from DbClient's configuration.
		/// </summary>
		public HardwareInstallationList()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Both constructors must set connectionString, dbType and objDateParser before
			// DataInitialize runs, because that handler and detail_Format read them.
			Common.NativeData.DbClient objDbClient = new Common.NativeData.DbClient();
			connectionString = objDbClient.ConnectionString;
			dbType = objDbClient.Dbtype;
			objDateParser = new DateParser();
		}// public HardwareInstallationList()

		/// <summary>
		/// Uses the caller's connection string and database type instead of DbClient's
		/// configuration.
		/// </summary>
		public HardwareInstallationList(string ConfigConnectionString, string ConfigDBType)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// No check is made here, so any empty or odd value only shows its effect once
			// DataInitialize builds the data source.
			connectionString = ConfigConnectionString;
			dbType = ConfigDBType;
			objDateParser = new DateParser();
		}// public HardwareInstallationList(string ConfigConnectionString, string ConfigDBType)
		#endregion Constructors

		#region Class Properties
		/// <summary>
		/// Joins each asset to its installed hardware and the hardware master record, ordered so
		/// rows for a device stay together.
		/// </summary>
		private string Query
		{
			// Builds the same fixed text on every get, with no parameters, so both data source
			// types receive identical SQL.
			get
			{
				// Rows whose WHW_DATE_OUT is 0 are items still installed, so a nonzero out date
				// drops the row. Install dates are stored as numbers, not date types.
				string strQuery = @"
SELECT
	[AT_ASSET_DESC]
	,[HDW_ID]
	,[HDW_CLASS]
	,[HDW_MFG]
	,[HDW_MODEL]
	,[WHW_DATE_IN]
	,[WHW_SERIAL]
FROM
	(
				[ASSETS]
		INNER JOIN	[CI_WKS_HDW]	ON	[CI_WKS_HDW].[WHW_WKS_ID]	=	[ASSETS].[AT_ASSET_ID]
	)
	INNER JOIN	[CI_HDW_MSTR]	ON	[CI_HDW_MSTR].[HDW_ID]	=	[CI_WKS_HDW].[WHW_HDW_ID]
WHERE
	[WHW_DATE_OUT]	=	0
ORDER BY
	[HDW_CLASS]
	,[HDW_MFG]
	,[HDW_MODEL]
	,[HDW_ID]
	,[AT_ASSET_DESC]
	,[WHW_DATE_IN]
	,[WHW_SERIAL]";
				return strQuery;
			}// get
		}// private string Query

		#endregion Class Properties

		#region Class Methods
		/// <summary>
		/// Formats the numeric install date for each detail row.
		/// </summary>
		private void detail_Format(object sender, System.EventArgs eArgs)
		{
			//Convert the installation date number into a readable string
			txtDateInstalled.Text = "Unknown";
			// GetDateFromNumber failing also lands in the catch, so a row keeps "Unknown" rather
			// than stopping the report.
			try
			{
				// Convert.ToInt64 throws when the column holds DBNull or a non-numeric value; the
				// catch then leaves the text as "Unknown".
				txtDateInstalled.Text = objDateParser.GetDateFromNumber(System.Convert.ToInt64(Fields["WHW_DATE_IN"].Value));
			}
			catch
			{
				//Oh well, do nothing
			}//try

		}// private void detail_Format(...)
		/// <summary>
		/// Builds the group heading as "type: maker model", with a placeholder for each blank part.
		/// </summary>
		private void groupHeader1_Format(object sender, System.EventArgs eArgs)
		{
			//Get device type
			string strDeviceType = "(unknown device type)";
			// Trim is used only for the emptiness test, so a value made only of spaces gets the
			// placeholder, while a non-blank value is shown untrimmed.
			if ("" != Fields["HDW_CLASS"].Value.ToString().Trim())
			{
				strDeviceType = Fields["HDW_CLASS"].Value.ToString();
			}// if ("" != Fields["HDW_CLASS"].Value.ToString().Trim())

			//Get manufacturer
			string strManufacturer = "(unknown manufacturer)";
			// A DBNull column gives an empty string through ToString, so a missing value gets the
			// placeholder too.
			if ("" != Fields["HDW_MFG"].Value.ToString().Trim())
			{
				strManufacturer = Fields["HDW_MFG"].Value.ToString();
			}//if ("" != Fields["HDW_MFG"].Value.ToString().Trim())

			//Get model
			string strModel = "(unknown model)";
			// Example: class "Printer", a blank maker and model "X1" give "Printer: (unknown
			// manufacturer) X1".
			if ("" != Fields["HDW_MODEL"].Value.ToString().Trim())
			{
				strModel = Fields["HDW_MODEL"].Value.ToString();
			}//if ("" != Fields["HDW_MODEL"].Value.ToString().Trim())

			//set hardware name
			txtHardwareName.Text = strDeviceType + @": " + strManufacturer + @" " + strModel;
		}// private void groupHeader1_Format(object sender, System.EventArgs eArgs)

		/// <summary>
		/// Picks the data source for the configured database type before any rows are read.
		/// </summary>
		private void HardwareInstallationList_DataInitialize(object sender, System.EventArgs eArgs)
		{
			// The time is captured once, before data is read, so every page header shows the same
			// creation time instead of the time each page was formatted.
			runTime = System.DateTime.Now.ToString();
			// The comparison ignores case, so only "microsoft sql server" in any casing uses the
			// SQL client. Every other dbType, including an empty one, goes through OLE DB with the
			// same query.
			if (@"microsoft sql server" != dbType.ToLower())
			{
				// Both branches pass the same connection string and Query, so any change to the
				// SQL has to work through both providers.
				this.DataSource = new DataDynamics.ActiveReports.DataSources.OleDBDataSource(connectionString, Query, 30);

			}
			else
				this.DataSource = new DataDynamics.ActiveReports.DataSources.SqlDBDataSource(connectionString, Query, 30);
		}// private void HardwareInstallationList_DataInitialize(object sender, System.EventArgs eArgs)

		/// <summary>
		/// Margins of 0.5 on each side plus the PrintWidth of 7.5 from InitializeComponent add up
		/// to exactly the 8.5 PaperWidth. Widening the print area or a margin therefore pushes
		/// content past the sheet.
		/// </summary>
		private void HardwareInstallationList_ReportStart(object sender, System.EventArgs eArgs)
		{
			//Set the left and right margins to one half inch,
			//so that it fits on an 8.5" x 11" sheet of paper.
			PageSettings.Margins.Left = (float)(0.50);
			PageSettings.Margins.Right = (float)(0.50);
		}// private void HardwareInstallationList_ReportStart(object sender, System.EventArgs eArgs)
		/// <summary>
		/// Fills the creation time and the current page number on each page.
		/// </summary>
		private void pageHeader_Format(object sender, System.EventArgs eArgs)
		{
			// Repeats the one value captured in DataInitialize, so every page shows the same
			// creation time.
			txtRunDate.Text = runTime;
			// Together with txtPageCount this reads as, for example, "Page: 3 of: 7".
			txtPageNumber.Text = this.PageNumber.ToString();
		}// private void pageHeader_Format(object sender, System.EventArgs eArgs)
		/// <summary>
		/// Only forwards to the base class; no field of this report is released here.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			base.Dispose(disposing);
		}// protected override void Dispose( bool disposing )

		#region ActiveReports Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(HardwareInstallationList));
			this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.shpTitle = new DataDynamics.ActiveReports.Shape();
			this.txtPageCount = new DataDynamics.ActiveReports.TextBox();
			this.lblTotalPagesHead = new DataDynamics.ActiveReports.Label();
			this.txtRunDate = new DataDynamics.ActiveReports.TextBox();
			this.txtPageNumber = new DataDynamics.ActiveReports.TextBox();
			this.lblPageNumberHead = new DataDynamics.ActiveReports.Label();
			this.lblRunDateHead = new DataDynamics.ActiveReports.Label();
			this.lblTitle = new DataDynamics.ActiveReports.Label();
			this.detail = new DataDynamics.ActiveReports.Detail();
			this.txtComputerName = new DataDynamics.ActiveReports.TextBox();
			this.txtSerial = new DataDynamics.ActiveReports.TextBox();
			this.txtDateInstalled = new DataDynamics.ActiveReports.TextBox();
			this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.txtHardwareName = new DataDynamics.ActiveReports.TextBox();
			this.lblSerial = new DataDynamics.ActiveReports.Label();
			this.lblDateInstalled = new DataDynamics.ActiveReports.Label();
			this.lblComputerName = new DataDynamics.ActiveReports.Label();
			this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.txtPageCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotalPagesHead)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRunDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPageNumberHead)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblRunDateHead)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtComputerName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSerial)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDateInstalled)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHardwareName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSerial)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDateInstalled)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblComputerName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// pageHeader
			// 
			this.pageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							 this.shpTitle,
																							 this.txtPageCount,
																							 this.lblTotalPagesHead,
																							 this.txtRunDate,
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
			this.shpTitle.Width = 7.45F;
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
			this.lblTitle.Text = "Hardware Installations";
			this.lblTitle.Top = 0.0625F;
			this.lblTitle.Width = 3F;
			// 
			// detail
			// 
			this.detail.ColumnSpacing = 0F;
			this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.txtComputerName,
																						 this.txtSerial,
																						 this.txtDateInstalled});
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
			this.txtComputerName.Left = 0.4375F;
			this.txtComputerName.Name = "txtComputerName";
			this.txtComputerName.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
			this.txtComputerName.Text = null;
			this.txtComputerName.Top = 0F;
			this.txtComputerName.Width = 2.125F;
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
			this.txtSerial.DistinctField = "WHW_SERIAL";
			this.txtSerial.Height = 0.1875F;
			this.txtSerial.Left = 2.75F;
			this.txtSerial.Name = "txtSerial";
			this.txtSerial.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
			this.txtSerial.Text = null;
			this.txtSerial.Top = 0F;
			this.txtSerial.Width = 2.3125F;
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
			this.txtDateInstalled.Left = 5.25F;
			this.txtDateInstalled.Name = "txtDateInstalled";
			this.txtDateInstalled.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
			this.txtDateInstalled.Text = null;
			this.txtDateInstalled.Top = 0F;
			this.txtDateInstalled.Width = 1.9375F;
			// 
			// pageFooter
			// 
			this.pageFooter.Height = 0F;
			this.pageFooter.Name = "pageFooter";
			// 
			// groupHeader1
			// 
			this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							   this.txtHardwareName,
																							   this.lblSerial,
																							   this.lblDateInstalled,
																							   this.lblComputerName});
			this.groupHeader1.DataField = "HDW_ID";
			this.groupHeader1.Height = 0.5625F;
			this.groupHeader1.KeepTogether = true;
			this.groupHeader1.Name = "groupHeader1";
			this.groupHeader1.Format += new System.EventHandler(this.groupHeader1_Format);
			// 
			// txtHardwareName
			// 
			this.txtHardwareName.Border.BottomColor = System.Drawing.Color.Black;
			this.txtHardwareName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtHardwareName.Border.LeftColor = System.Drawing.Color.Black;
			this.txtHardwareName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtHardwareName.Border.RightColor = System.Drawing.Color.Black;
			this.txtHardwareName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtHardwareName.Border.TopColor = System.Drawing.Color.Black;
			this.txtHardwareName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtHardwareName.DataField = "HDW_";
			this.txtHardwareName.Height = 0.1875F;
			this.txtHardwareName.Left = 0.0625F;
			this.txtHardwareName.Name = "txtHardwareName";
			this.txtHardwareName.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; font-family: Tahoma; ";
			this.txtHardwareName.Text = null;
			this.txtHardwareName.Top = 0.0625F;
			this.txtHardwareName.Width = 7.1875F;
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
			this.lblSerial.Left = 2.8125F;
			this.lblSerial.Name = "lblSerial";
			this.lblSerial.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; font-family: Tahoma; ";
			this.lblSerial.Text = "Device Serial Number";
			this.lblSerial.Top = 0.3125F;
			this.lblSerial.Width = 1.375F;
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
			this.lblDateInstalled.Left = 5.3125F;
			this.lblDateInstalled.Name = "lblDateInstalled";
			this.lblDateInstalled.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; font-family: Tahoma; ";
			this.lblDateInstalled.Text = "Date Installed";
			this.lblDateInstalled.Top = 0.3125F;
			this.lblDateInstalled.Width = 1F;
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
			this.lblComputerName.Height = 0.1979167F;
			this.lblComputerName.HyperLink = null;
			this.lblComputerName.Left = 0.4375F;
			this.lblComputerName.Name = "lblComputerName";
			this.lblComputerName.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; font-family: Tahoma; ";
			this.lblComputerName.Text = "Computer Name";
			this.lblComputerName.Top = 0.3125F;
			this.lblComputerName.Width = 1F;
			// 
			// groupFooter1
			// 
			this.groupFooter1.Height = 0.21875F;
			this.groupFooter1.Name = "groupFooter1";
			// 
			// HardwareInstallationList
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
			// 
			// Stylesheet
			// 
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; fo" +
										"nt-size: 10pt; color: Black; ", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: it" +
										"alic; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
			this.DataInitialize += new System.EventHandler(this.HardwareInstallationList_DataInitialize);
			this.ReportStart += new System.EventHandler(this.HardwareInstallationList_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.txtPageCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotalPagesHead)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRunDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPageNumberHead)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblRunDateHead)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtComputerName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSerial)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDateInstalled)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHardwareName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSerial)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDateInstalled)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblComputerName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
		#endregion Class Methods

	}// public HardwareInstallationList() : DataDynamics.ActiveReports.ActiveReport3
}//namespace Garrario.HelpDesk.Reports
