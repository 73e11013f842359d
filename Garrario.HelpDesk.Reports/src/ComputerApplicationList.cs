/*
 * Builds a printable list of installed applications grouped by computer from a database query. The
 * connection string and database type come from either constructor. An optional list of computer
 * IDs limits the query. When the report starts, DataInitialize builds the SQL from Query and picks
 * an OLE DB or SQL Server data source. Rows arrive sorted by computer name, so groupHeader1 starts
 * a new computer section at each name change. Set ComputerIDList before running the report,
 * because the query text is built only at that point.
 */
using System;
using System.Collections.Generic;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace Garrario.HelpDesk.Reports
{
	/// <summary>
	/// Summary description for ComputerApplicationList.
	/// </summary>
	public class ComputerApplicationList: DataDynamics.ActiveReports.ActiveReport3
	{
		/// <summary>
		/// Both are read only in DataInitialize, when the data source is created.
		/// </summary>
		private string		connectionString;
		private	string	dbType;
		/// <summary>
		/// Stays null until DataInitialize sets it; after that, pageHeader_Format copies it into
		/// every page header.
		/// </summary>
		private	string	runTime;
		/// <summary>
		/// IDs of the assets whose applications are listed; a null or empty list means no filter.
		/// </summary>
		private List<int>	idList;
		
		public ComputerApplicationList()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Takes the connection string and database type from the shared client's
			// configuration.
			Garrario.Common.NativeData.DbClient objDbClient = new Garrario.Common.NativeData.DbClient();
			this.connectionString	= objDbClient.ConnectionString;
			this.dbType				= objDbClient.Dbtype;
			this.idList				= new List<int>();
		}

		/// <summary>
		/// The arguments are stored as given, with no checks; a null database type only fails
		/// later, in DataInitialize.
		/// </summary>
		public ComputerApplicationList(string ConfigConnectionString, string ConfigDBType)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			this.connectionString	= ConfigConnectionString;
			this.dbType				= ConfigDBType;
			this.idList				= new List<int>();
		}

		public List<int> ComputerIDList
		{
			// Returns a copy, so callers cannot change the filter through the result; the setter
			// keeps the caller's list itself, and null is allowed.
			get	
			{
				List<int> temp = new List<int>();
				if( idList == null)
				{
					temp = null;
				}
				else
				{
					foreach( int i in idList )
					{
						temp.Add( i );
					}
				}
				return temp;
			}
			set	
			{ 
				// A change made after the report has started has no effect, because Query was
				// already read in DataInitialize.
				idList = value;
			}
		}

		/// <summary>
		/// Links each asset to its applications through CI_WKS_APP_LINK and keeps only links whose
		/// WAL_DATE_OUT is 0. For example, IDs {3, 7} add "AND [AT_ASSET_ID] IN (3, 7)" before the
		/// ORDER BY.
		/// </summary>
		private string Query
		{
			get
			{
				string strSql =
					"\r\n" + 
					"SELECT\r\n" +
					"\t[AT_ASSET_DESC]\r\n" +
					"\t,[APM_PRODUCT_NAME]\r\n" +
					"\t,[APM_PRODUCT_MANUF]\r\n" +
					"\t,[APM_PRODUCT_VERSION]\r\n" +
					"FROM\r\n" +
					"\t(\r\n" +
					"\t\t\t\t\t[ASSETS]\r\n" +
					"\t\tINNER JOIN\t[CI_WKS_APP_LINK]\tON\t[CI_WKS_APP_LINK].[WAL_WKS_ID]\t=\t[ASSETS].[AT_ASSET_ID]\r\n" +
					"\t)\r\n" +
					"\tINNER JOIN\t[CI_APP_MSTR]\tON\t[CI_APP_MSTR].[APM_APP_ID]\t=\t[CI_WKS_APP_LINK].[WAL_APP_ID]\r\n" +
					"WHERE\r\n" +
					"\t\t[WAL_DATE_OUT]\t=\t0";

				// A null or empty list adds no filter, so every computer is reported; the IDs are
				// ints, so joined text such as "3, 7, 12" holds only digits and commas.
				if( this.idList != null && 0 < idList.Count )
				{
					strSql = 
						strSql + "\r\n" +
						"\tAND\t[AT_ASSET_ID]\tIN\t(" + String.Join( ", ", idList.ConvertAll<string>(Convert.ToString).ToArray() ) + ")";
				}

				// The sort must start with AT_ASSET_DESC because groupHeader1 breaks on that
				// field; unsorted rows would split one computer into several groups.
				strSql += 
					"\r\n" + 
					"ORDER BY\r\n" +
					"\t[AT_ASSET_DESC]\r\n" +
					"\t,[APM_PRODUCT_NAME]\r\n" +
					"\t,[APM_PRODUCT_MANUF]\r\n" +
					"\t,[APM_PRODUCT_VERSION]";

				return strSql;
			}
		}

		#region ActiveReports Designer generated code

		private DataDynamics.ActiveReports.PageHeader pageHeader;
		private DataDynamics.ActiveReports.Detail detail;
		private DataDynamics.ActiveReports.PageFooter pageFooter;
		private DataDynamics.ActiveReports.Shape shpTitle;
		private DataDynamics.ActiveReports.Label lblRunDateHead;
		private DataDynamics.ActiveReports.TextBox txtRunDate;
		private DataDynamics.ActiveReports.Label lblPageNumberHead;
		private DataDynamics.ActiveReports.TextBox txtPageNumber;
		private DataDynamics.ActiveReports.Label lblTotalPagesHead;
		private DataDynamics.ActiveReports.TextBox txtPageCount;
		private DataDynamics.ActiveReports.Label lblTitle;
		private DataDynamics.ActiveReports.GroupHeader groupHeader1;
		private DataDynamics.ActiveReports.TextBox txtComputerName;
		private DataDynamics.ActiveReports.GroupFooter groupFooter1;
		private DataDynamics.ActiveReports.Label lblAppManufacturer;
		private DataDynamics.ActiveReports.Label lblAppVersion;
		private DataDynamics.ActiveReports.Label lblAppName;
		private DataDynamics.ActiveReports.TextBox txtAppName;
		private DataDynamics.ActiveReports.TextBox txtAppManufacturer;
		private DataDynamics.ActiveReports.TextBox txtAppVersion;

		/// <summary>
		/// Sets up the layout: a page header, a group header keyed on AT_ASSET_DESC and kept
		/// together on one page, and detail fields bound to the three APM columns. It also attaches
		/// the Format, DataInitialize and ReportStart handlers.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ComputerApplicationList));
			pageHeader = new DataDynamics.ActiveReports.PageHeader();
			shpTitle = new DataDynamics.ActiveReports.Shape();
			lblRunDateHead = new DataDynamics.ActiveReports.Label();
			txtRunDate = new DataDynamics.ActiveReports.TextBox();
			lblPageNumberHead = new DataDynamics.ActiveReports.Label();
			txtPageNumber = new DataDynamics.ActiveReports.TextBox();
			lblTotalPagesHead = new DataDynamics.ActiveReports.Label();
			txtPageCount = new DataDynamics.ActiveReports.TextBox();
			lblTitle = new DataDynamics.ActiveReports.Label();
			detail = new DataDynamics.ActiveReports.Detail();
			txtAppName = new DataDynamics.ActiveReports.TextBox();
			txtAppManufacturer = new DataDynamics.ActiveReports.TextBox();
			txtAppVersion = new DataDynamics.ActiveReports.TextBox();
			pageFooter = new DataDynamics.ActiveReports.PageFooter();
			groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			txtComputerName = new DataDynamics.ActiveReports.TextBox();
			lblAppName = new DataDynamics.ActiveReports.Label();
			lblAppManufacturer = new DataDynamics.ActiveReports.Label();
			lblAppVersion = new DataDynamics.ActiveReports.Label();
			groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.lblRunDateHead)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRunDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPageNumberHead)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotalPagesHead)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAppName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAppManufacturer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAppVersion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtComputerName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAppName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAppManufacturer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAppVersion)).BeginInit();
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
			this.lblTitle.Text = "Installed Applications";
			this.lblTitle.Top = 0.0625F;
			this.lblTitle.Width = 2.5F;
			// 
			// detail
			// 
			this.detail.ColumnSpacing = 0F;
			this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
															  this.txtAppName,
															  this.txtAppManufacturer,
															  this.txtAppVersion});
			this.detail.Height = 0.2395833F;
			this.detail.Name = "detail";
			// 
			// txtAppName
			// 
			this.txtAppName.Border.BottomColor = System.Drawing.Color.Black;
			this.txtAppName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAppName.Border.LeftColor = System.Drawing.Color.Black;
			this.txtAppName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAppName.Border.RightColor = System.Drawing.Color.Black;
			this.txtAppName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAppName.Border.TopColor = System.Drawing.Color.Black;
			this.txtAppName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAppName.DataField = "APM_PRODUCT_NAME";
			this.txtAppName.Height = 0.1875F;
			this.txtAppName.Left = 0.125F;
			this.txtAppName.Name = "txtAppName";
			this.txtAppName.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
			this.txtAppName.Text = null;
			this.txtAppName.Top = 0F;
			this.txtAppName.Width = 3.0625F;
			// 
			// txtAppManufacturer
			// 
			this.txtAppManufacturer.Border.BottomColor = System.Drawing.Color.Black;
			this.txtAppManufacturer.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAppManufacturer.Border.LeftColor = System.Drawing.Color.Black;
			this.txtAppManufacturer.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAppManufacturer.Border.RightColor = System.Drawing.Color.Black;
			this.txtAppManufacturer.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAppManufacturer.Border.TopColor = System.Drawing.Color.Black;
			this.txtAppManufacturer.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAppManufacturer.DataField = "APM_PRODUCT_MANUF";
			this.txtAppManufacturer.Height = 0.1875F;
			this.txtAppManufacturer.Left = 3.4375F;
			this.txtAppManufacturer.Name = "txtAppManufacturer";
			this.txtAppManufacturer.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
			this.txtAppManufacturer.Text = null;
			this.txtAppManufacturer.Top = 0F;
			this.txtAppManufacturer.Width = 2.375F;
			// 
			// txtAppVersion
			// 
			this.txtAppVersion.Border.BottomColor = System.Drawing.Color.Black;
			this.txtAppVersion.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAppVersion.Border.LeftColor = System.Drawing.Color.Black;
			this.txtAppVersion.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAppVersion.Border.RightColor = System.Drawing.Color.Black;
			this.txtAppVersion.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAppVersion.Border.TopColor = System.Drawing.Color.Black;
			this.txtAppVersion.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAppVersion.DataField = "APM_PRODUCT_VERSION";
			this.txtAppVersion.Height = 0.1875F;
			this.txtAppVersion.Left = 6.0625F;
			this.txtAppVersion.Name = "txtAppVersion";
			this.txtAppVersion.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
			this.txtAppVersion.Text = null;
			this.txtAppVersion.Top = 0F;
			this.txtAppVersion.Width = 1.0625F;
			// 
			// pageFooter
			// 
			this.pageFooter.Height = 0F;
			this.pageFooter.Name = "pageFooter";
			// 
			// groupHeader1
			// 
			this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																this.txtComputerName,
																this.lblAppName,
																this.lblAppManufacturer,
																this.lblAppVersion});
			this.groupHeader1.DataField = "AT_ASSET_DESC";
			this.groupHeader1.Height = 0.5520833F;
			this.groupHeader1.KeepTogether = true;
			this.groupHeader1.Name = "groupHeader1";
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
			this.txtComputerName.Top = 0.0625F;
			this.txtComputerName.Width = 7.125F;
			// 
			// lblAppName
			// 
			this.lblAppName.Border.BottomColor = System.Drawing.Color.Black;
			this.lblAppName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAppName.Border.LeftColor = System.Drawing.Color.Black;
			this.lblAppName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAppName.Border.RightColor = System.Drawing.Color.Black;
			this.lblAppName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAppName.Border.TopColor = System.Drawing.Color.Black;
			this.lblAppName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAppName.Height = 0.1875F;
			this.lblAppName.HyperLink = null;
			this.lblAppName.Left = 0.125F;
			this.lblAppName.Name = "lblAppName";
			this.lblAppName.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; font-family: Tahoma; ";
			this.lblAppName.Text = "Application Name";
			this.lblAppName.Top = 0.3125F;
			this.lblAppName.Width = 1.4375F;
			// 
			// lblAppManufacturer
			// 
			this.lblAppManufacturer.Border.BottomColor = System.Drawing.Color.Black;
			this.lblAppManufacturer.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAppManufacturer.Border.LeftColor = System.Drawing.Color.Black;
			this.lblAppManufacturer.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAppManufacturer.Border.RightColor = System.Drawing.Color.Black;
			this.lblAppManufacturer.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAppManufacturer.Border.TopColor = System.Drawing.Color.Black;
			this.lblAppManufacturer.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAppManufacturer.Height = 0.1875F;
			this.lblAppManufacturer.HyperLink = null;
			this.lblAppManufacturer.Left = 3.4375F;
			this.lblAppManufacturer.Name = "lblAppManufacturer";
			this.lblAppManufacturer.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; font-family: Tahoma; ";
			this.lblAppManufacturer.Text = "Manufacturer";
			this.lblAppManufacturer.Top = 0.3125F;
			this.lblAppManufacturer.Width = 1.125F;
			// 
			// lblAppVersion
			// 
			this.lblAppVersion.Border.BottomColor = System.Drawing.Color.Black;
			this.lblAppVersion.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAppVersion.Border.LeftColor = System.Drawing.Color.Black;
			this.lblAppVersion.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAppVersion.Border.RightColor = System.Drawing.Color.Black;
			this.lblAppVersion.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAppVersion.Border.TopColor = System.Drawing.Color.Black;
			this.lblAppVersion.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAppVersion.Height = 0.1875F;
			this.lblAppVersion.HyperLink = null;
			this.lblAppVersion.Left = 6.0625F;
			this.lblAppVersion.Name = "lblAppVersion";
			this.lblAppVersion.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; font-family: Tahoma; ";
			this.lblAppVersion.Text = "Version";
			this.lblAppVersion.Top = 0.3125F;
			this.lblAppVersion.Width = 0.9375F;
			// 
			// groupFooter1
			// 
			this.groupFooter1.Height = 0.2395833F;
			this.groupFooter1.Name = "groupFooter1";
			// 
			// ComputerApplicationList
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
			this.DataInitialize += new System.EventHandler(this.ComputerApplicationList_DataInitialize);
			this.ReportStart += new System.EventHandler(this.ComputerApplicationList_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.lblRunDateHead)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRunDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPageNumberHead)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotalPagesHead)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAppName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAppManufacturer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAppVersion)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtComputerName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAppName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAppManufacturer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAppVersion)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

		private void ComputerApplicationList_ReportStart(object sender, System.EventArgs e)
		{
			// Half-inch side margins on 8.5 inch paper leave exactly the 7.5 inch print width.
			PageSettings.Margins.Left	= ( float )0.5;
			PageSettings.Margins.Right	= ( float )0.5;
		}

		private void ComputerApplicationList_DataInitialize(object sender, System.EventArgs e)
		{
			// Captured once here so every page header shows the same run time instead of the time
			// each page was formatted.
			this.runTime	= DateTime.Now.ToString();

			// Any type other than "microsoft sql server" (compared ignoring case) goes through OLE
			// DB; a null dbType throws here.
			if( this.dbType.ToLower() != "microsoft sql server" )
			{
				// Query is read here, so the ID filter in place at this moment is the one the
				// report uses.
				this.DataSource = new DataDynamics.ActiveReports.DataSources.OleDBDataSource( this.connectionString, this.Query, 30 );
			}
			else 
			{
				this.DataSource = new DataDynamics.ActiveReports.DataSources.SqlDBDataSource( this.connectionString, this.Query, 30 );
			}
		}

		private void pageHeader_Format(object sender, System.EventArgs e)
		{
			this.txtRunDate.Text		= this.runTime;
			// The current page number is set on each header format, while txtPageCount gets the
			// total from its PageCount summary type.
			this.txtPageNumber.Text		= this.PageNumber.ToString();
		}

		protected override void Dispose( bool disposing )
		{
			// No extra resources are held beyond what the base report disposes.
			base.Dispose(disposing);
		}
	}
}
