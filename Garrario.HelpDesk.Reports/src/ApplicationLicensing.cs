/*
 * Builds a printable report of application license usage, with one detail row per license group
 * listed under its category and showing licenses in use beside licenses allowed. When the report
 * raises DataInitialize, two queries run through the DbClient. Their results are merged into a
 * DataTable of string columns, which becomes the DataSource. InitializeComponent lays out the page
 * header, category group header, detail band and footers, and wires the DataInitialize,
 * ReportStart and page-header Format handlers. The run time captured while loading the data is
 * later written into each page header.
 */
namespace Garrario.HelpDesk.Reports
{
	#region using		
	using System;
	using System.ComponentModel;
	using System.Resources;
	using DataDynamics.ActiveReports;
	using DataDynamics.ActiveReports.Document;
	using System.Drawing;
	using System.Collections.Generic;
	using System.Data;
	#endregion	
	
	/// <summary>
	/// Report
	/// </summary>
	public class ApplicationLicensing : ActiveReport3
	{
		#region Instance Properties
		/// <summary>
		/// Connection settings passed to the DbClient when the data is loaded; whichever
		/// constructor runs sets them.
		/// </summary>
		private string connectionString;
		private string dbType;

		/// <summary>
		/// Captured once in DataInitialize so every page header shows the same creation time.
		/// </summary>
		private string runTime;
		private Dictionary<string, string> categorySums;
		//.........................//  CATEGORY    LIST OF LICENSES
		private Dictionary<string, List<string>> categoryTree;
		#endregion

		#region Report Controls
		private DataDynamics.ActiveReports.PageHeader pageHeader;
		private DataDynamics.ActiveReports.Detail detail;
		private DataDynamics.ActiveReports.PageFooter pageFooter;
		private DataDynamics.ActiveReports.Shape shpTitle;
		private DataDynamics.ActiveReports.TextBox txtPageCount;
		private DataDynamics.ActiveReports.Label lblTotalPagesHead;
		private DataDynamics.ActiveReports.TextBox txtPageNumber;
		private DataDynamics.ActiveReports.Label lblPageNumberHead;
		private DataDynamics.ActiveReports.TextBox txtRunDate;
		private DataDynamics.ActiveReports.Label lblRunDateHead;
		private DataDynamics.ActiveReports.Label lblTitle;
		private DataDynamics.ActiveReports.GroupHeader groupHeader1;
		private DataDynamics.ActiveReports.GroupFooter groupFooter1;
		private DataDynamics.ActiveReports.Label lblNoRecordsMessage;
		private DataDynamics.ActiveReports.TextBox txtCategoryName;
		private DataDynamics.ActiveReports.TextBox txtLicenseGroup;
		private DataDynamics.ActiveReports.TextBox txtTotalUsage;
		private DataDynamics.ActiveReports.TextBox txtTotalAllowed;
		private DataDynamics.ActiveReports.Label lblLicenseGroup;
		private DataDynamics.ActiveReports.Label lblLicensesUsed;
		private DataDynamics.ActiveReports.Label lblTotalLicenses;
		private DataDynamics.ActiveReports.Label lblCategory;
		#endregion
	    
		/// <summary>
		/// Takes the connection string and database type from a default DbClient rather than from
		/// the caller.
		/// </summary>
		public ApplicationLicensing()
		{
			//  Required to avoid designer reliance on ctor param.
			//
			InitializeComponent();

			//Pull the connection string from the config file
			//  
			Garrario.Common.NativeData.DbClient appConfig = new Garrario.Common.NativeData.DbClient();
			connectionString = appConfig.ConnectionString;
			dbType = appConfig.Dbtype;

            categorySums = new Dictionary<string, string>();
            categoryTree = new Dictionary<string, List<string>>();		    
		}

		/// <summary>
		/// Uses the caller's connection string and database type exactly as given.
		/// </summary>
		public ApplicationLicensing(string ConfigConnectionString, string ConfigDBType)
		{
			//  Required to avoid designer reliance on ctor param.
			//
			InitializeComponent();

			connectionString = ConfigConnectionString;
			dbType = ConfigDBType;

			categorySums = new Dictionary<string, string>();
			categoryTree = new Dictionary<string, List<string>>();
		}
		
		#region Methods
		/// This method performs the database query and fills the data table
        private void ApplicationLicensing_DataInitialize(object sender, EventArgs e)
        {
			// DataInitialize runs before pages are formatted, so pageHeader_Format can read this
			// value afterward.
			runTime = DateTime.Now.ToString();

			//Get the licensing   
			DataTable licenseCount;
			//Create a client data access object					
			Garrario.Common.NativeData.DbClient dsClient = new Garrario.Common.NativeData.DbClient(connectionString, dbType);

			//Now create a data table with every license group attached to its category
            DataTable data = new DataTable();
            // All five columns are strings, so the counts are stored as text. The group header
            // groups on ACG_CATEGORY_ID, and the detail text boxes bind to LIG_GROUP_NAME,
            // TotalUsage and TotalAllowed.
            data.Columns.Add("ACG_CATEGORY_ID", typeof(string));
            data.Columns.Add("ACG_DESCRIPTION", typeof(string));
            data.Columns.Add("LIG_GROUP_NAME", typeof(string));
            data.Columns.Add("TotalUsage", typeof(string));
            data.Columns.Add("TotalAllowed", typeof(string));

			//Now create the data table containing usage info
			string sqlTotalUsage = @"
SELECT
	[CI_APP_MSTR].[APM_LICENSE_GROUP_ID]
	,COUNT(*)								AS	[TotalUsage]
FROM
				[ASSETS]
	INNER JOIN	[CI_WKS_APP_LINK]	ON	[CI_WKS_APP_LINK].[WAL_WKS_ID]	=	[ASSETS].[AT_ASSET_ID]
	INNER JOIN	[CI_APP_MSTR]		ON	[CI_APP_MSTR].[APM_APP_ID]		=	[CI_WKS_APP_LINK].[WAL_APP_ID]
WHERE
		[CI_WKS_APP_LINK].[WAL_DATE_OUT]	=	0
	AND	[CI_APP_MSTR].[APM_LICENSE_AWARE]	=	1
GROUP BY
	[CI_APP_MSTR].[APM_LICENSE_GROUP_ID]
ORDER BY
	[CI_APP_MSTR].[APM_LICENSE_GROUP_ID]";

			// Returns one row per license group with a count of links whose WAL_DATE_OUT is 0 for
			// license-aware applications; groups with no such links get no row.
			licenseCount = dsClient.GetDataTable(sqlTotalUsage);			

			//Okay now add the license groups and the category
			string sqlLicenseGroups = @"
SELECT
	[CI_APP_CATEGORIES].[ACG_CATEGORY_ID]
	,[CI_APP_CATEGORIES].[ACG_DESCRIPTION]
	,[CI_LICENSE_GROUPS].[LIG_GROUP_ID]
	,[CI_LICENSE_GROUPS].[LIG_GROUP_NAME]
	,[CI_LICENSE_GROUPS].[LIG_LICENSE_COUNT]
FROM
				[CI_APP_CATEGORIES]
	INNER JOIN	[CI_LICENSE_GROUPS]	ON	[CI_LICENSE_GROUPS].[LIG_CATEGORY_ID]	=	[CI_APP_CATEGORIES].[ACG_CATEGORY_ID]
ORDER BY
	[CI_APP_CATEGORIES].[ACG_DESCRIPTION]
	,[CI_LICENSE_GROUPS].[LIG_GROUP_NAME]";

			// Rows come ordered by category description, then group name. The group header starts
			// a new group whenever ACG_CATEGORY_ID changes from one row to the next.
			DataTable licenseGroups = dsClient.GetDataTable(sqlLicenseGroups);

			//Now iterate through the license groups and create our data table
			foreach (DataRow licenseGroupRow in licenseGroups.Rows)
			{
				DataRow dr = data.NewRow();

				dr["ACG_CATEGORY_ID"] = licenseGroupRow["ACG_CATEGORY_ID"].ToString();
				dr["ACG_DESCRIPTION"] = licenseGroupRow["ACG_DESCRIPTION"].ToString();
				dr["LIG_GROUP_NAME"]	= licenseGroupRow["LIG_GROUP_NAME"].ToString();
				dr["TotalAllowed"] = licenseGroupRow["LIG_LICENSE_COUNT"].ToString();
				// This default stays for groups missing from the usage result; for example, a
				// group with 10 licenses and no counted links shows 0 and 10.
				dr["TotalUsage"] = "0";

				//See if we can find a license usage
				DataRow[] usageResult = 
					licenseCount.Select("APM_LICENSE_GROUP_ID = " + licenseGroupRow["LIG_GROUP_ID"]);
				// The filter matches APM_LICENSE_GROUP_ID to this group's LIG_GROUP_ID. Because
				// the usage query groups by that column, at most one row matches, and only the
				// first is read.
				if (usageResult.Length > 0) 
				{
					dr["TotalUsage"] = usageResult[0]["TotalUsage"].ToString();
				} 

				data.Rows.Add(dr);
			}

			//For now we will hide the header fields, but the report will format well if there
			//were data.
			if(data.Rows.Count == 0) 
			{
				// With no license groups, the column headings and the detail band are hidden and
				// the message label in the group header is shown instead.
				lblLicenseGroup.Visible = false;
				lblLicensesUsed.Visible = false;
				lblTotalLicenses.Visible = false;
				detail.Visible = false;
				lblNoRecordsMessage.Visible = true;
				lblNoRecordsMessage.Text = "No results found";
			}
			this.DataSource = data;           		
        }

		#endregion

		/// <summary>
		/// Margins of 0.5 on each side plus the 7.5 print width fill the 8.5-wide paper.
		/// </summary>
		private void ApplicationLicensing_ReportStart(object sender, EventArgs e)
		{
			//  Missing from report designer.
			this.PageSettings.Margins.Left = 0.5f;
			this.PageSettings.Margins.Right = 0.5f;
		}

		/// <summary>
		/// Runs for each page, so the page number changes per page while the run date stays fixed;
		/// the total page count comes from txtPageCount's PageCount summary.
		/// </summary>
		private void pageHeader_Format(object sender, EventArgs e)
		{
			this.txtRunDate.Text = runTime;
			this.txtPageNumber.Text = this.PageNumber.ToString();
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		#region Report Designer generated code
		/// <summary>
		/// Sets the style of all four border sides to None, with black as their color.
		/// </summary>
		private static void SetPlainBorder(ARControl control)
		{
			control.Border.BottomColor = Color.Black;
			control.Border.BottomStyle = BorderLineStyle.None;
			control.Border.LeftColor = Color.Black;
			control.Border.LeftStyle = BorderLineStyle.None;
			control.Border.RightColor = Color.Black;
			control.Border.RightStyle = BorderLineStyle.None;
			control.Border.TopColor = Color.Black;
			control.Border.TopStyle = BorderLineStyle.None;
		}

		/// <summary>
		/// Applies a control's name, position and size in the report's units.
		/// </summary>
		private static void SetBounds(ARControl control, string name, float left, float top, float width, float height)
		{
			control.Name = name;
			control.Left = left;
			control.Top = top;
			control.Width = width;
			control.Height = height;
		}

		/// <summary>
		/// Creates the controls and calls BeginInit on each. It then sets layout and styles and
		/// adds the five sections in order: page header, group header, detail, group footer, page
		/// footer. Finally it attaches the event handlers and calls EndInit on the same controls.
		/// </summary>
		private void InitializeComponent()
		{
			this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.shpTitle = new DataDynamics.ActiveReports.Shape();
			this.txtPageCount = new DataDynamics.ActiveReports.TextBox();
			this.lblTotalPagesHead = new DataDynamics.ActiveReports.Label();
			this.txtPageNumber = new DataDynamics.ActiveReports.TextBox();
			this.lblPageNumberHead = new DataDynamics.ActiveReports.Label();
			this.txtRunDate = new DataDynamics.ActiveReports.TextBox();
			this.lblRunDateHead = new DataDynamics.ActiveReports.Label();
			this.lblTitle = new DataDynamics.ActiveReports.Label();
			this.detail = new DataDynamics.ActiveReports.Detail();
			this.txtLicenseGroup = new DataDynamics.ActiveReports.TextBox();
			this.txtTotalUsage = new DataDynamics.ActiveReports.TextBox();
			this.txtTotalAllowed = new DataDynamics.ActiveReports.TextBox();
			this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.lblNoRecordsMessage = new DataDynamics.ActiveReports.Label();
			this.txtCategoryName = new DataDynamics.ActiveReports.TextBox();
			this.lblLicenseGroup = new DataDynamics.ActiveReports.Label();
			this.lblLicensesUsed = new DataDynamics.ActiveReports.Label();
			this.lblTotalLicenses = new DataDynamics.ActiveReports.Label();
			this.lblCategory = new DataDynamics.ActiveReports.Label();
			this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();

			ISupportInitialize[] initControls = new ISupportInitialize[] {
				this.txtPageCount, this.lblTotalPagesHead, this.txtPageNumber, this.lblPageNumberHead,
				this.txtRunDate, this.lblRunDateHead, this.lblTitle, this.txtLicenseGroup,
				this.txtTotalUsage, this.txtTotalAllowed, this.lblNoRecordsMessage, this.txtCategoryName,
				this.lblLicenseGroup, this.lblLicensesUsed, this.lblTotalLicenses, this.lblCategory };
			foreach (ISupportInitialize control in initControls)
			{
				control.BeginInit();
			}
			((ISupportInitialize)this).BeginInit();

			const string headStyle = "ddo-char-set: 0; font-weight: bold; font-size: 9pt; font-family: Tahoma; ";
			const string groupHeadStyle = "ddo-char-set: 0; font-weight: bold; font-size: 9.75pt; font-family: Tahoma; ";
			const string centeredStyle = "ddo-char-set: 0; text-align: center; font-size: 8.25pt; font-family: Tahoma; ";

			// 
			// pageHeader
			// 
			this.pageHeader.Controls.AddRange(new ARControl[] {
				this.shpTitle,
				this.txtPageCount,
				this.lblTotalPagesHead,
				this.txtPageNumber,
				this.lblPageNumberHead,
				this.txtRunDate,
				this.lblRunDateHead,
				this.lblTitle});
			this.pageHeader.Height = 0.688f;
			this.pageHeader.Name = "pageHeader";
			this.pageHeader.Format += new EventHandler(this.pageHeader_Format);
			// 
			// shpTitle
			// 
			this.shpTitle.BackColor = Color.Gainsboro;
			SetPlainBorder(this.shpTitle);
			SetBounds(this.shpTitle, "shpTitle", 0f, 0f, 7.45f, 0.688f);
			this.shpTitle.RoundingRadius = 9.999999f;
			// 
			// txtPageCount
			// 
			SetPlainBorder(this.txtPageCount);
			SetBounds(this.txtPageCount, "txtPageCount", 6.5625f, 0.375f, 0.5625f, 0.1875f);
			this.txtPageCount.Style = "";
			this.txtPageCount.SummaryType = SummaryType.PageCount;
			this.txtPageCount.Text = null;
			// 
			// lblTotalPagesHead
			// 
			SetPlainBorder(this.lblTotalPagesHead);
			SetBounds(this.lblTotalPagesHead, "lblTotalPagesHead", 6.1875f, 0.375f, 0.25f, 0.1875f);
			this.lblTotalPagesHead.HyperLink = null;
			this.lblTotalPagesHead.Style = headStyle;
			this.lblTotalPagesHead.Text = "of:";
			// 
			// txtPageNumber
			// 
			SetPlainBorder(this.txtPageNumber);
			SetBounds(this.txtPageNumber, "txtPageNumber", 5.5f, 0.375f, 0.5625f, 0.1875f);
			this.txtPageNumber.Style = "";
			this.txtPageNumber.Text = null;
			// 
			// lblPageNumberHead
			// 
			SetPlainBorder(this.lblPageNumberHead);
			SetBounds(this.lblPageNumberHead, "lblPageNumberHead", 4.9375f, 0.375f, 0.4375f, 0.1875f);
			this.lblPageNumberHead.HyperLink = null;
			this.lblPageNumberHead.Style = headStyle;
			this.lblPageNumberHead.Text = "Page:";
			// 
			// txtRunDate
			// 
			SetPlainBorder(this.txtRunDate);
			SetBounds(this.txtRunDate, "txtRunDate", 5.5f, 0.0625f, 1.6875f, 0.1875f);
			this.txtRunDate.Style = "";
			this.txtRunDate.Text = null;
			// 
			// lblRunDateHead
			// 
			SetPlainBorder(this.lblRunDateHead);
			SetBounds(this.lblRunDateHead, "lblRunDateHead", 4.8125f, 0.0625f, 0.5625f, 0.1875f);
			this.lblRunDateHead.HyperLink = null;
			this.lblRunDateHead.Style = headStyle;
			this.lblRunDateHead.Text = "Created:";
			// 
			// lblTitle
			// 
			SetPlainBorder(this.lblTitle);
			SetBounds(this.lblTitle, "lblTitle", 0.0625f, 0.0625f, 4.3125f, 0.3125f);
			this.lblTitle.HyperLink = null;
			this.lblTitle.Style = "ddo-char-set: 0; font-weight: bold; font-size: 15.75pt; font-family: Tahoma; ";
			this.lblTitle.Text = "Application License Usage";
			// 
			// detail
			// 
			this.detail.ColumnSpacing = 0f;
			this.detail.Controls.AddRange(new ARControl[] {
				this.txtLicenseGroup,
				this.txtTotalUsage,
				this.txtTotalAllowed});
			this.detail.Height = 0.2291667f;
			this.detail.Name = "detail";
			// 
			// txtLicenseGroup
			// 
			SetPlainBorder(this.txtLicenseGroup);
			this.txtLicenseGroup.DataField = "LIG_GROUP_NAME";
			SetBounds(this.txtLicenseGroup, "txtLicenseGroup", 0.5f, 0f, 3.375f, 0.1875f);
			this.txtLicenseGroup.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
			this.txtLicenseGroup.Text = null;
			// 
			// txtTotalUsage
			// 
			SetPlainBorder(this.txtTotalUsage);
			this.txtTotalUsage.DataField = "TotalUsage";
			SetBounds(this.txtTotalUsage, "txtTotalUsage", 4.125f, 0f, 1f, 0.1979167f);
			this.txtTotalUsage.Style = centeredStyle;
			this.txtTotalUsage.Text = null;
			// 
			// txtTotalAllowed
			// 
			SetPlainBorder(this.txtTotalAllowed);
			this.txtTotalAllowed.DataField = "TotalAllowed";
			SetBounds(this.txtTotalAllowed, "txtTotalAllowed", 5.375f, 0f, 1f, 0.1979167f);
			this.txtTotalAllowed.Style = centeredStyle;
			this.txtTotalAllowed.Text = null;
			// 
			// pageFooter
			// 
			this.pageFooter.Height = 0f;
			this.pageFooter.Name = "pageFooter";
			// 
			// groupHeader1
			// 
			this.groupHeader1.Controls.AddRange(new ARControl[] {
				this.lblNoRecordsMessage,
				this.txtCategoryName,
				this.lblLicenseGroup,
				this.lblLicensesUsed,
				this.lblTotalLicenses,
				this.lblCategory});
			this.groupHeader1.DataField = "ACG_CATEGORY_ID";
			this.groupHeader1.Height = 0.5729167f;
			this.groupHeader1.KeepTogether = true;
			this.groupHeader1.Name = "groupHeader1";
			// 
			// lblNoRecordsMessage
			// 
			SetPlainBorder(this.lblNoRecordsMessage);
			SetBounds(this.lblNoRecordsMessage, "lblNoRecordsMessage", 0.0625f, 0.0625f, 7.3125f, 0.1875f);
			this.lblNoRecordsMessage.HyperLink = null;
			this.lblNoRecordsMessage.Style = "color: Red; ddo-char-set: 0; text-align: center; font-weight: bold; background-color: White; font-size: 9.75pt; font-family: Arial; ";
			this.lblNoRecordsMessage.Text = "";
			this.lblNoRecordsMessage.Visible = false;
			// 
			// txtCategoryName
			// 
			SetPlainBorder(this.txtCategoryName);
			this.txtCategoryName.DataField = "ACG_DESCRIPTION";
			SetBounds(this.txtCategoryName, "txtCategoryName", 1f, 0.0625f, 5.5f, 0.1875f);
			this.txtCategoryName.Style = groupHeadStyle;
			this.txtCategoryName.Text = null;
			// 
			// lblLicenseGroup
			// 
			SetPlainBorder(this.lblLicenseGroup);
			SetBounds(this.lblLicenseGroup, "lblLicenseGroup", 0.5f, 0.3125f, 1f, 0.1875f);
			this.lblLicenseGroup.HyperLink = null;
			this.lblLicenseGroup.Style = groupHeadStyle;
			this.lblLicenseGroup.Text = "License Group";
			// 
			// lblLicensesUsed
			// 
			SetPlainBorder(this.lblLicensesUsed);
			SetBounds(this.lblLicensesUsed, "lblLicensesUsed", 4.125f, 0.3125f, 1f, 0.1979167f);
			this.lblLicensesUsed.HyperLink = null;
			this.lblLicensesUsed.Style = groupHeadStyle;
			this.lblLicensesUsed.Text = "Licenses Used";
			// 
			// lblTotalLicenses
			// 
			SetPlainBorder(this.lblTotalLicenses);
			SetBounds(this.lblTotalLicenses, "lblTotalLicenses", 5.375f, 0.3125f, 1f, 0.1979167f);
			this.lblTotalLicenses.HyperLink = null;
			this.lblTotalLicenses.Style = groupHeadStyle;
			this.lblTotalLicenses.Text = "Total Licenses";
			// 
			// lblCategory
			// 
			SetPlainBorder(this.lblCategory);
			SetBounds(this.lblCategory, "lblCategory", 0.125f, 0.0625f, 0.875f, 0.1875f);
			this.lblCategory.HyperLink = null;
			this.lblCategory.Style = groupHeadStyle;
			this.lblCategory.Text = "In Category";
			// 
			// groupFooter1
			// 
			this.groupFooter1.Height = 0.21875f;
			this.groupFooter1.Name = "groupFooter1";
			// 
			// ApplicationLicensing
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11f;
			this.PageSettings.PaperWidth = 8.5f;
			this.PrintWidth = 7.5f;
			this.Sections.Add(this.pageHeader);
			this.Sections.Add(this.groupHeader1);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.groupFooter1);
			this.Sections.Add(this.pageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black; ", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
			this.DataInitialize += new EventHandler(this.ApplicationLicensing_DataInitialize);
			this.ReportStart += new EventHandler(this.ApplicationLicensing_ReportStart);

			foreach (ISupportInitialize control in initControls)
			{
				control.EndInit();
			}
			((ISupportInitialize)this).EndInit();
		}
		#endregion
    }
}
