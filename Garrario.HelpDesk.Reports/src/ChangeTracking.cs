/*
 * Builds a change-summary report that compares two audits of each selected computer, an asset
 * whose AT_ASSET_TYPE_ID is -1. The caller sets StartDate, EndDate, Status and ComputerIDList
 * before the report runs. DataInitialize then queries the assets, picks a pair of audit dates for
 * each asset from its audit table, gathers comparison rows from the general, hardware, software
 * and system-information sources, and sets one flat string table as the DataSource. The layout
 * groups that table by AssetID, then Type, then Status, and each page header gets the run time and
 * its page number. Connection settings come from a default DbClient or from the two-argument
 * constructor.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;

namespace Garrario.HelpDesk.Reports
{
	public class ChangeTracking : DataDynamics.ActiveReports.ActiveReport3
	{
		#region Class Variables

		private string connectionString;
		private string dbType;
		/// <summary>
		/// DataInitialize overwrites startDate and endDate for each asset, so after a run they hold
		/// the last asset's chosen dates and the StartDate and EndDate getters return those.
		/// </summary>
		private string endDate;
		private string runTime;
		private string startDate;
		/// <summary>
		/// DataInitialize compares this with "1" and "0". "1" compares the last two audits, "0"
		/// compares the first and last, and any other value tries the caller's dates first.
		/// </summary>
		private string status;

		private List<int> idList;

		private Garrario.Common.DateEngine.DateParser objDateParser;
		private Garrario.Common.NativeData.DbClient objDbClient;
		private Garrario.HelpDeskBus.ChangeTracking.General objGeneral;
		private Garrario.HelpDeskBus.ChangeTracking.Hardware objHardware;
		private Garrario.HelpDeskBus.ChangeTracking.Software objSoftware;
		private Garrario.HelpDeskBus.ChangeTracking.SystemInfo objSystemInfo;
		private Garrario.HelpDeskBus.ChangeTracking.WSAudits objWSAudits;

		#endregion

		#region Constructors and Destructors

		/// <summary>
		/// Takes its connection settings from a default DbClient instead of from the configuration
		/// assembly.
		/// </summary>
		public ChangeTracking()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			objDbClient = new Garrario.Common.NativeData.DbClient();
			connectionString = objDbClient.ConnectionString;
			dbType = objDbClient.Dbtype;

			// Starts empty, so Query selects every type -1 asset unless the caller sets
			// ComputerIDList.
			idList = new List<int>();

			objDateParser = new Garrario.Common.DateEngine.DateParser();
			objGeneral = new Garrario.HelpDeskBus.ChangeTracking.General();
			objHardware = new Garrario.HelpDeskBus.ChangeTracking.Hardware();
			objSoftware = new Garrario.HelpDeskBus.ChangeTracking.Software();
			objSystemInfo = new Garrario.HelpDeskBus.ChangeTracking.SystemInfo();
			objWSAudits = new Garrario.HelpDeskBus.ChangeTracking.WSAudits();
		}

		/// <summary>
		/// Constructor for reports using the connection string passed in
		/// from the configuration assembly
		/// </summary>
		public ChangeTracking(string ConfigConnectionString, string ConfigDBType)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			//
			// Based on the connection string passed in change current connection
			// string
			//
		    connectionString = ConfigConnectionString;
            dbType = ConfigDBType;

			idList = new List<int>();

			objDateParser = new Garrario.Common.DateEngine.DateParser();
			// The client is built from the passed-in settings, so the fields above must be
			// assigned first.
			objDbClient = new Garrario.Common.NativeData.DbClient(connectionString, dbType);
			objGeneral = new Garrario.HelpDeskBus.ChangeTracking.General();
			objHardware = new Garrario.HelpDeskBus.ChangeTracking.Hardware();
			objSoftware = new Garrario.HelpDeskBus.ChangeTracking.Software();
			objSystemInfo = new Garrario.HelpDeskBus.ChangeTracking.SystemInfo();
			objWSAudits = new Garrario.HelpDeskBus.ChangeTracking.WSAudits();
		}

		/// <summary>
		/// Nothing of this class's own is released here, so disposal is left to the base report.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// Held internally as the parser's number form. If the field is still null, Convert.ToInt64
		/// yields 0 and the getter formats that.
		/// </summary>
		public string EndDate
		{
			get {return  objDateParser.GetDateFromNumber(Convert.ToInt64(endDate)); }
			// Stores the number form so it can be matched directly against WAD_AUDIT_DATE in
			// DataInitialize.
			set { endDate = objDateParser.GetNumberFromDate(value).ToString(); }
		}

		public string StartDate
		{
			// Mirrors EndDate: the stored number form is both matched against WAD_AUDIT_DATE and
			// passed to the four data sources.
			get {return objDateParser.GetDateFromNumber(Convert.ToInt64(startDate)); }
			set { startDate = objDateParser.GetNumberFromDate(value).ToString(); }
		}

		public string Status
		{
			get { return status; }
			set { status = value; }
		}

		/// <summary>
		/// The getter hands back a copy, so callers cannot change the list behind the report. It
		/// returns null when the list is null. The setter keeps the caller's list itself.
		/// </summary>
		public List<int> ComputerIDList
		{
			get
			{
				List<int> result = new List<int>();

				if (null == idList)
				{
					result = null;
				}
				else
				{
					foreach (int idNum in idList)
					{
						result.Add(idNum);
					}
				}

				return result;
			}
			set { idList = value; }
		}

		#endregion

		#region Private Properties

		/// <summary>
		/// Only assets with type -1 are listed. A null or empty ID list selects every such asset.
		/// The IDs are ints, so the IN list holds only digits and commas, for example "3, 17, 42".
		/// </summary>
		private string Query
		{
			get
			{
				string result = @"
SELECT
	[AT_ASSET_ID]
	,[AT_ASSET_DESC]
FROM
	[ASSETS]
WHERE
	[AT_ASSET_TYPE_ID]	=	-1";

				if (null != idList && 0 < idList.Count)
				{
					result += @"
AND
	[AT_ASSET_ID]		IN	(" + string.Join(", ", idList.ConvertAll<string>(new Converter<int, string>(Convert.ToString)).ToArray()) + ")";
				}

				// Sorting by description sets the order of the computer groups in the output.
				result += @"
ORDER BY
	[AT_ASSET_DESC]";

				return result;
			}
		}

		#endregion

		#region Report Code

		/// <summary>
		/// Runs once before the report binds. It builds one flat table that the three group levels
		/// and the detail section read from.
		/// </summary>
		private void ChangeTracking_DataInitialize(object sender, EventArgs e)
		{
			// Starting Point
			runTime = DateTime.Now.ToString();

			// Every column is a string. The int assetID is stored as text, so AssetID group breaks
			// compare strings. These column names must match the DataField values set in
			// InitializeComponent.
			DataTable reportDT = new DataTable();
			reportDT.Columns.Add("AssetID", typeof(string));
			reportDT.Columns.Add("AssetDesc", typeof(string));
			reportDT.Columns.Add("ItemID", typeof(string));
			reportDT.Columns.Add("ItemName", typeof(string));
			reportDT.Columns.Add("Audit1", typeof(string));
			reportDT.Columns.Add("Audit1Date", typeof(string));
			reportDT.Columns.Add("Audit2", typeof(string));
			reportDT.Columns.Add("Audit2Date", typeof(string));
			reportDT.Columns.Add("Status", typeof(string));
			reportDT.Columns.Add("Type", typeof(string));

			// A null or empty result leaves reportDT empty, which leads to the no-results message
			// below.
			DataTable dt = objDbClient.GetDataTable(Query);
			// The caller's dates are kept here because the loop overwrites the fields for each
			// asset.
			string passedStartDate = startDate;
			string passedEndDate = endDate;
			if (null != dt && 0 < dt.Rows.Count)
			{
				foreach(DataRow row in dt.Rows)
				{
					startDate = passedStartDate;
					endDate = passedEndDate;
					int assetID = Convert.ToInt32(row["AT_ASSET_ID"]);
					string assetName = Convert.ToString(row["AT_ASSET_DESC"]);

					// Row positions, not date values, pick the fallback audits: the first row for
					// the start and the last row for the end. The order of this table therefore
					// decides which audits are compared.
					DataTable auditsDT = objWSAudits.GetWorkstationsAudits(assetID);
					// Assets with fewer than two audits have nothing to compare, so they add no
					// rows and are skipped silently.
					if (null != auditsDT && 2 <= auditsDT.Rows.Count)
					{
						// With status "1" the passed-in dates are ignored and the last two rows of
						// this asset's audit table are compared. This writes to the startDate and
						// endDate fields, not to locals.
						if ("1" == status)	// ONLY SHOW MOST RECENT VALUES (As set on search tool)
						{
							// For example, with five audit rows, rows 3 and 4 are compared.
							startDate = Convert.ToString(auditsDT.Rows[auditsDT.Rows.Count - 2]["WAD_AUDIT_DATE"]);
							endDate = Convert.ToString(auditsDT.Rows[auditsDT.Rows.Count - 1]["WAD_AUDIT_DATE"]);
						}
						else
						{
							// Any other status keeps a passed-in date only if this asset has an
							// audit with exactly that number. Status "0", an empty value or no
							// match falls back to the first audit row. The fields are reset to
							// the passed-in values before each asset, so every asset tests the
							// caller's dates.
							if ("0" == status || string.IsNullOrEmpty(startDate) || 0 == auditsDT.Select("WAD_AUDIT_DATE = " + startDate.ToString()).Length)	// Only use passed in values if they exist in the database for this generic audit counter
							{
								// The filter above puts the number form unquoted into a DataTable
								// expression, so the match is numeric. Without a match, the first
								// audit is used.
								startDate = Convert.ToString(auditsDT.Rows[0]["WAD_AUDIT_DATE"]);	// ALL PREVIOUS STORED VALUES (As set on search tool)
							}

							// Same rule for the end date, falling back to the last audit row.
							if ("0" == status || string.IsNullOrEmpty(endDate) || 0 == auditsDT.Select("WAD_AUDIT_DATE = " + endDate.ToString()).Length)	// Only use passed in values if they exist in the database for this generic audit counter
							{
								endDate = Convert.ToString(auditsDT.Rows[auditsDT.Rows.Count - 1]["WAD_AUDIT_DATE"]);	// ALL PREVIOUS STORED VALUES (As set on search tool)
							}
						}

						// Both values are stored as numeric strings, so Convert.ToInt64 must
						// succeed here. audit1 holds the start audit's date and audit1Date holds
						// the end audit's date, despite the names.
						string audit1 = objDateParser.GetDateFromNumber(Convert.ToInt64(startDate));
						string audit1Date = objDateParser.GetDateFromNumber(Convert.ToInt64(endDate));

						// The report groups by AssetID, then Type, then Status, and a group breaks
						// whenever the value changes between rows. Rows for one asset stay
						// together because they are added one asset at a time. Within an asset,
						// Type and Status runs depend on the order each area returns its rows.
						foreach (DataRow workingRow in objGeneral.GetGeneralData(assetID, startDate, endDate).Rows)
						{
							// Each source row must have ItemID, ItemName, Audit1, Audit2, Status
							// and Type columns, or the indexer throws. The two audit dates are the
							// same for every row of one asset.
							DataRow newRow = reportDT.NewRow();
							newRow["AssetID"] = assetID;
							newRow["AssetDesc"] = assetName;
							newRow["ItemID"] = workingRow["ItemID"];
							newRow["ItemName"] = workingRow["ItemName"];
							newRow["Audit1"] = workingRow["Audit1"];
							newRow["Audit1Date"] = audit1;
							newRow["Audit2"] = workingRow["Audit2"];
							newRow["Audit2Date"] = audit1Date;
							newRow["Status"] = workingRow["Status"];
							newRow["Type"] = workingRow["Type"];
							reportDT.Rows.Add(newRow);
						}

						// Hardware rows follow the general rows of the same asset, so the order of
						// these four loops sets the order in which their Type groups appear.
						foreach (DataRow workingRow in objHardware.GetHardwareData(assetID, startDate, endDate).Rows)
						{
							DataRow newRow = reportDT.NewRow();
							newRow["AssetID"] = assetID;
							newRow["AssetDesc"] = assetName;
							newRow["ItemID"] = workingRow["ItemID"];
							newRow["ItemName"] = workingRow["ItemName"];
							newRow["Audit1"] = workingRow["Audit1"];
							newRow["Audit1Date"] = audit1;
							newRow["Audit2"] = workingRow["Audit2"];
							newRow["Audit2Date"] = audit1Date;
							newRow["Status"] = workingRow["Status"];
							newRow["Type"] = workingRow["Type"];
							reportDT.Rows.Add(newRow);
						}

						// Software rows are added third for the asset.
						foreach (DataRow workingRow in objSoftware.GetSoftwareData(assetID, startDate, endDate).Rows)
						{
							DataRow newRow = reportDT.NewRow();
							newRow["AssetID"] = assetID;
							newRow["AssetDesc"] = assetName;
							newRow["ItemID"] = workingRow["ItemID"];
							newRow["ItemName"] = workingRow["ItemName"];
							newRow["Audit1"] = workingRow["Audit1"];
							newRow["Audit1Date"] = audit1;
							newRow["Audit2"] = workingRow["Audit2"];
							newRow["Audit2Date"] = audit1Date;
							newRow["Status"] = workingRow["Status"];
							newRow["Type"] = workingRow["Type"];
							reportDT.Rows.Add(newRow);
						}

						// System-information rows are added last for the asset.
						foreach (DataRow workingRow in objSystemInfo.GetSystemInformation(assetID, startDate, endDate).Rows)
						{
							DataRow newRow = reportDT.NewRow();
							newRow["AssetID"] = assetID;
							newRow["AssetDesc"] = assetName;
							newRow["ItemID"] = workingRow["ItemID"];
							newRow["ItemName"] = workingRow["ItemName"];
							newRow["Audit1"] = workingRow["Audit1"];
							newRow["Audit1Date"] = audit1;
							newRow["Audit2"] = workingRow["Audit2"];
							newRow["Audit2Date"] = audit1Date;
							newRow["Status"] = workingRow["Status"];
							newRow["Type"] = workingRow["Type"];
							reportDT.Rows.Add(newRow);
						}
					}
				}
			}

			// With no rows, the group and detail sections are hidden and only the message in
			// groupHeader1 is shown, so an empty report still prints one line.
			if (0 == reportDT.Rows.Count)
			{
				// groupHeader1 itself stays visible because it holds lblNoRecordsMessage, and only
				// its other two controls are hidden.
				lblComputerName.Visible = false;
				txtComputerName.Visible = false;
				groupHeader2.Visible = false;
				groupHeader3.Visible = false;
				detail.Visible = false;
				lblNoRecordsMessage.Visible = true;
				lblNoRecordsMessage.Text = "No results found";
			}

			// This must be set last, after all rows are added and the sections' visibility is
			// decided.
			this.DataSource = reportDT;
		}

        /// <summary>
        /// Half-inch side margins leave 7.5 inches on a letter page, which matches PrintWidth.
        /// </summary>
        private void ChangeTracking_ReportStart(object sender, EventArgs e)
        {
            // Set left and right margins to .5"
            this.PageSettings.Margins.Left = .5f;
            this.PageSettings.Margins.Right = .5f;
        }

		/// <summary>
		/// PageNumber is read during formatting, so each header gets its own page's number.
		/// </summary>
		private void pageHeader_Format(object sender, EventArgs e)
		{
			// runTime is captured once in DataInitialize, so every page header shows the same
			// creation time.
			txtRunDate.Text = runTime;
			txtPageNumber.Text = PageNumber.ToString();
		}
		#endregion

		#region ActiveReports Designer generated code

		private DataDynamics.ActiveReports.PageHeader pageHeader;
		private DataDynamics.ActiveReports.Detail detail;
		private DataDynamics.ActiveReports.PageFooter pageFooter;
		private DataDynamics.ActiveReports.Shape shpTitle;
		/// <summary>
		/// Its SummaryType is PageCount, so the report engine fills in the total and no code sets
		/// it.
		/// </summary>
		private DataDynamics.ActiveReports.TextBox txtPageCount;
		private DataDynamics.ActiveReports.TextBox txtRunDate;
		private DataDynamics.ActiveReports.Label lblTotalPagesHead;
		private DataDynamics.ActiveReports.TextBox txtPageNumber;
		private DataDynamics.ActiveReports.Label lblPageNumberHead;
		private DataDynamics.ActiveReports.Label lblRunDateHead;
		private DataDynamics.ActiveReports.Label lblTitle;
		/// <summary>
		/// Bound to AssetID. Its footer starts a new page, so each computer begins on a fresh page.
		/// </summary>
		private DataDynamics.ActiveReports.GroupHeader groupHeader1;
		private DataDynamics.ActiveReports.GroupFooter groupFooter1;
		private DataDynamics.ActiveReports.GroupHeader groupHeader2;
		private DataDynamics.ActiveReports.GroupFooter groupFooter2;
		private DataDynamics.ActiveReports.GroupHeader groupHeader3;
		private DataDynamics.ActiveReports.GroupFooter groupFooter3;
		private DataDynamics.ActiveReports.Label lblComputerName;
		private DataDynamics.ActiveReports.Label lblItemType;
		private DataDynamics.ActiveReports.Label lblItems;
		/// <summary>
		/// textBox1 (Audit1) and textBox2 (Audit2) start at 2.625 and 5.125 inches, the same left
		/// edges as the two "As of" labels, so each value sits under its audit's date.
		/// </summary>
		private DataDynamics.ActiveReports.TextBox textBox1;
		private DataDynamics.ActiveReports.Label lblAsOfAudit1;
		private DataDynamics.ActiveReports.Label lblAsOfAudit2;
		private DataDynamics.ActiveReports.TextBox textBox2;
		private DataDynamics.ActiveReports.Label lblItemName;
		/// <summary>
		/// Bound to ItemName at 0.75 inches, matching the "Item Name" heading in groupHeader3.
		/// </summary>
		private DataDynamics.ActiveReports.TextBox textBox3;
		private DataDynamics.ActiveReports.TextBox txtComputerName;
		private DataDynamics.ActiveReports.TextBox txtItemType;
		private DataDynamics.ActiveReports.TextBox txtChangeType;
		private DataDynamics.ActiveReports.TextBox txtAudit1Date;
		private DataDynamics.ActiveReports.TextBox txtAudit2Date;
		private DataDynamics.ActiveReports.TextBox txtPageHeaderComputerName;
		/// <summary>
		/// It starts hidden with empty text, and only DataInitialize shows it when no rows were
		/// built.
		/// </summary>
		private DataDynamics.ActiveReports.Label lblNoRecordsMessage;

		/// <summary>
		/// Sets all four borders to None, with black as the colour, for any control it is given.
		/// </summary>
		private void SetNoBorder(DataDynamics.ActiveReports.ARControl control)
		{
			control.Border.BottomColor = System.Drawing.Color.Black;
			control.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			control.Border.LeftColor = System.Drawing.Color.Black;
			control.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			control.Border.RightColor = System.Drawing.Color.Black;
			control.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			control.Border.TopColor = System.Drawing.Color.Black;
			control.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		}

		/// <summary>
		/// Section order sets nesting: computer, then area, then change kind. The footers close in
		/// reverse order, and groupFooter1 starts a new page after each computer.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ChangeTracking));
			this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.shpTitle = new DataDynamics.ActiveReports.Shape();
			this.txtPageCount = new DataDynamics.ActiveReports.TextBox();
			this.txtRunDate = new DataDynamics.ActiveReports.TextBox();
			this.lblTotalPagesHead = new DataDynamics.ActiveReports.Label();
			this.txtPageNumber = new DataDynamics.ActiveReports.TextBox();
			this.lblPageNumberHead = new DataDynamics.ActiveReports.Label();
			this.lblRunDateHead = new DataDynamics.ActiveReports.Label();
			this.lblTitle = new DataDynamics.ActiveReports.Label();
			this.txtPageHeaderComputerName = new DataDynamics.ActiveReports.TextBox();
			this.detail = new DataDynamics.ActiveReports.Detail();
			this.textBox1 = new DataDynamics.ActiveReports.TextBox();
			this.textBox2 = new DataDynamics.ActiveReports.TextBox();
			this.textBox3 = new DataDynamics.ActiveReports.TextBox();
			this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.lblComputerName = new DataDynamics.ActiveReports.Label();
			this.txtComputerName = new DataDynamics.ActiveReports.TextBox();
			this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.groupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
			this.lblItemType = new DataDynamics.ActiveReports.Label();
			this.txtItemType = new DataDynamics.ActiveReports.TextBox();
			this.groupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
			this.groupHeader3 = new DataDynamics.ActiveReports.GroupHeader();
			this.lblItems = new DataDynamics.ActiveReports.Label();
			this.txtChangeType = new DataDynamics.ActiveReports.TextBox();
			this.lblItemName = new DataDynamics.ActiveReports.Label();
			this.lblAsOfAudit1 = new DataDynamics.ActiveReports.Label();
			this.lblAsOfAudit2 = new DataDynamics.ActiveReports.Label();
			this.txtAudit1Date = new DataDynamics.ActiveReports.TextBox();
			this.txtAudit2Date = new DataDynamics.ActiveReports.TextBox();
			this.groupFooter3 = new DataDynamics.ActiveReports.GroupFooter();
			this.lblNoRecordsMessage = new DataDynamics.ActiveReports.Label();
			((System.ComponentModel.ISupportInitialize)(this.txtPageCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRunDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotalPagesHead)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPageNumberHead)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblRunDateHead)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageHeaderComputerName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblComputerName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtComputerName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblItemType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtItemType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblItems)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtChangeType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblItemName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAsOfAudit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAsOfAudit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAudit1Date)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAudit2Date)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNoRecordsMessage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			//
			// pageHeader
			//
			this.pageHeader.CanShrink = true;
			this.pageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.shpTitle,
				this.txtPageCount,
				this.txtRunDate,
				this.lblTotalPagesHead,
				this.txtPageNumber,
				this.lblPageNumberHead,
				this.lblRunDateHead,
				this.lblTitle,
				this.txtPageHeaderComputerName});
			this.pageHeader.Height = 0.71875F;
			this.pageHeader.Name = "pageHeader";
			this.pageHeader.Format += new System.EventHandler(this.pageHeader_Format);
			//
			// shpTitle
			//
			this.shpTitle.BackColor = System.Drawing.Color.Gainsboro;
			SetNoBorder(this.shpTitle);
			this.shpTitle.Height = 0.688F;
			this.shpTitle.Left = 0F;
			this.shpTitle.Name = "shpTitle";
			this.shpTitle.RoundingRadius = 9.999999F;
			this.shpTitle.Top = 0F;
			this.shpTitle.Width = 7.46F;
			//
			// txtPageCount
			//
			SetNoBorder(this.txtPageCount);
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
			SetNoBorder(this.txtRunDate);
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
			SetNoBorder(this.lblTotalPagesHead);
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
			SetNoBorder(this.txtPageNumber);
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
			SetNoBorder(this.lblPageNumberHead);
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
			SetNoBorder(this.lblRunDateHead);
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
			SetNoBorder(this.lblTitle);
			this.lblTitle.Height = 0.3125F;
			this.lblTitle.HyperLink = null;
			this.lblTitle.Left = 0.0625F;
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Style = "ddo-char-set: 0; font-weight: bold; font-size: 15.75pt; font-family: Tahoma; ";
			this.lblTitle.Text = "Summary of Changes";
			this.lblTitle.Top = 0.0625F;
			this.lblTitle.Width = 2.5F;
			//
			// txtPageHeaderComputerName
			//
			SetNoBorder(this.txtPageHeaderComputerName);
			this.txtPageHeaderComputerName.Height = 0.1875F;
			this.txtPageHeaderComputerName.Left = 0.125F;
			this.txtPageHeaderComputerName.Name = "txtPageHeaderComputerName";
			this.txtPageHeaderComputerName.Style = "ddo-char-set: 0; font-weight: bold; font-size: 9.75pt; font-family: Tahoma; ";
			this.txtPageHeaderComputerName.Text = null;
			this.txtPageHeaderComputerName.Top = 0.4375F;
			this.txtPageHeaderComputerName.Width = 3.8125F;
			//
			// detail
			//
			this.detail.CanShrink = true;
			this.detail.ColumnSpacing = 0F;
			this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.textBox1,
				this.textBox2,
				this.textBox3});
			this.detail.Height = 0.25F;
			this.detail.KeepTogether = true;
			this.detail.Name = "detail";
			//
			// textBox1
			//
			SetNoBorder(this.textBox1);
			this.textBox1.DataField = "Audit1";
			this.textBox1.Height = 0.1875F;
			this.textBox1.Left = 2.625F;
			this.textBox1.Name = "textBox1";
			this.textBox1.Style = "ddo-char-set: 0; text-align: justify; font-size: 8.25pt; font-family: Tahoma; ";
			this.textBox1.Text = null;
			this.textBox1.Top = 0F;
			this.textBox1.Width = 2.25F;
			//
			// textBox2
			//
			SetNoBorder(this.textBox2);
			this.textBox2.DataField = "Audit2";
			this.textBox2.Height = 0.1875F;
			this.textBox2.Left = 5.125F;
			this.textBox2.Name = "textBox2";
			this.textBox2.Style = "ddo-char-set: 0; text-align: justify; font-size: 8.25pt; font-family: Tahoma; ";
			this.textBox2.Text = null;
			this.textBox2.Top = 0F;
			this.textBox2.Width = 2.25F;
			//
			// textBox3
			//
			SetNoBorder(this.textBox3);
			this.textBox3.DataField = "ItemName";
			this.textBox3.Height = 0.1875F;
			this.textBox3.Left = 0.75F;
			this.textBox3.Name = "textBox3";
			this.textBox3.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
			this.textBox3.Text = null;
			this.textBox3.Top = 0F;
			this.textBox3.Width = 1.625F;
			//
			// pageFooter
			//
			this.pageFooter.CanShrink = true;
			this.pageFooter.Height = 0F;
			this.pageFooter.Name = "pageFooter";
			//
			// groupHeader1
			//
			this.groupHeader1.CanShrink = true;
			this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.lblNoRecordsMessage,
				this.lblComputerName,
				this.txtComputerName});
			this.groupHeader1.DataField = "AssetID";
			this.groupHeader1.Height = 0.3333333F;
			this.groupHeader1.KeepTogether = true;
			this.groupHeader1.Name = "groupHeader1";
			//
			// lblComputerName
			//
			SetNoBorder(this.lblComputerName);
			this.lblComputerName.Height = 0.1875F;
			this.lblComputerName.HyperLink = null;
			this.lblComputerName.Left = 0.0625F;
			this.lblComputerName.Name = "lblComputerName";
			this.lblComputerName.Style = "ddo-char-set: 0; text-align: right; font-weight: bold; font-size: 9.75pt; font-family: Tahoma; ";
			this.lblComputerName.Text = "Changes for Computer:";
			this.lblComputerName.Top = 0.0625F;
			this.lblComputerName.Width = 1.625F;
			//
			// txtComputerName
			//
			SetNoBorder(this.txtComputerName);
			this.txtComputerName.DataField = "AssetDesc";
			this.txtComputerName.Height = 0.1875F;
			this.txtComputerName.Left = 1.75F;
			this.txtComputerName.Name = "txtComputerName";
			this.txtComputerName.Style = "ddo-char-set: 0; font-weight: bold; font-size: 9.75pt; font-family: Tahoma; ";
			this.txtComputerName.Text = null;
			this.txtComputerName.Top = 0.0625F;
			this.txtComputerName.Width = 1.875F;
			//
			// groupFooter1
			//
			this.groupFooter1.CanShrink = true;
			this.groupFooter1.Height = 0.2291667F;
			this.groupFooter1.KeepTogether = true;
			this.groupFooter1.Name = "groupFooter1";
			this.groupFooter1.NewPage = DataDynamics.ActiveReports.NewPage.After;
			//
			// groupHeader2
			//
			this.groupHeader2.CanShrink = true;
			this.groupHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.lblItemType,
				this.txtItemType});
			this.groupHeader2.DataField = "Type";
			this.groupHeader2.Height = 0.2395833F;
			this.groupHeader2.KeepTogether = true;
			this.groupHeader2.Name = "groupHeader2";
			//
			// lblItemType
			//
			SetNoBorder(this.lblItemType);
			this.lblItemType.Height = 0.1875F;
			this.lblItemType.HyperLink = null;
			this.lblItemType.Left = 0.1875F;
			this.lblItemType.Name = "lblItemType";
			this.lblItemType.Style = "ddo-char-set: 0; text-align: right; font-weight: bold; font-size: 9.75pt; font-family: Tahoma; ";
			this.lblItemType.Text = "Changes in";
			this.lblItemType.Top = 0F;
			this.lblItemType.Width = 0.8125F;
			//
			// txtItemType
			//
			SetNoBorder(this.txtItemType);
			this.txtItemType.DataField = "Type";
			this.txtItemType.Height = 0.1875F;
			this.txtItemType.Left = 1.0625F;
			this.txtItemType.Name = "txtItemType";
			this.txtItemType.Style = "ddo-char-set: 0; font-weight: bold; font-size: 9.75pt; font-family: Tahoma; ";
			this.txtItemType.Text = null;
			this.txtItemType.Top = 0F;
			this.txtItemType.Width = 1.875F;
			//
			// groupFooter2
			//
			this.groupFooter2.Height = 0.07291666F;
			this.groupFooter2.Name = "groupFooter2";
			//
			// groupHeader3
			//
			this.groupHeader3.CanShrink = true;
			this.groupHeader3.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.lblItems,
				this.txtChangeType,
				this.lblItemName,
				this.lblAsOfAudit1,
				this.lblAsOfAudit2,
				this.txtAudit1Date,
				this.txtAudit2Date});
			this.groupHeader3.DataField = "Status";
			this.groupHeader3.Height = 0.5F;
			this.groupHeader3.KeepTogether = true;
			this.groupHeader3.Name = "groupHeader3";
			//
			// lblItems
			//
			SetNoBorder(this.lblItems);
			this.lblItems.Height = 0.1875F;
			this.lblItems.HyperLink = null;
			this.lblItems.Left = 1.1875F;
			this.lblItems.Name = "lblItems";
			this.lblItems.Style = "ddo-char-set: 0; font-weight: bold; font-size: 9.75pt; font-family: Tahoma; ";
			this.lblItems.Text = "Items";
			this.lblItems.Top = 0F;
			this.lblItems.Width = 0.4375F;
			//
			// txtChangeType
			//
			SetNoBorder(this.txtChangeType);
			this.txtChangeType.DataField = "Status";
			this.txtChangeType.Height = 0.1875F;
			this.txtChangeType.Left = 0.25F;
			this.txtChangeType.Name = "txtChangeType";
			this.txtChangeType.Style = "ddo-char-set: 0; text-align: right; font-weight: bold; font-size: 9.75pt; font-family: Tahoma; ";
			this.txtChangeType.Text = null;
			this.txtChangeType.Top = 0F;
			this.txtChangeType.Width = 0.875F;
			//
			// lblItemName
			//
			SetNoBorder(this.lblItemName);
			this.lblItemName.Height = 0.1875F;
			this.lblItemName.HyperLink = null;
			this.lblItemName.Left = 0.75F;
			this.lblItemName.Name = "lblItemName";
			this.lblItemName.Style = "ddo-char-set: 0; font-weight: bold; font-size: 9.75pt; font-family: Tahoma; ";
			this.lblItemName.Text = "Item Name";
			this.lblItemName.Top = 0.25F;
			this.lblItemName.Width = 1.25F;
			//
			// lblAsOfAudit1
			//
			SetNoBorder(this.lblAsOfAudit1);
			this.lblAsOfAudit1.Height = 0.1875F;
			this.lblAsOfAudit1.HyperLink = null;
			this.lblAsOfAudit1.Left = 2.625F;
			this.lblAsOfAudit1.Name = "lblAsOfAudit1";
			this.lblAsOfAudit1.Style = "ddo-char-set: 0; font-weight: bold; font-size: 9.75pt; font-family: Tahoma; ";
			this.lblAsOfAudit1.Text = "As of";
			this.lblAsOfAudit1.Top = 0.25F;
			this.lblAsOfAudit1.Width = 0.375F;
			//
			// lblAsOfAudit2
			//
			SetNoBorder(this.lblAsOfAudit2);
			this.lblAsOfAudit2.Height = 0.1875F;
			this.lblAsOfAudit2.HyperLink = null;
			this.lblAsOfAudit2.Left = 5.125F;
			this.lblAsOfAudit2.Name = "lblAsOfAudit2";
			this.lblAsOfAudit2.Style = "ddo-char-set: 0; font-weight: bold; font-size: 9.75pt; font-family: Tahoma; ";
			this.lblAsOfAudit2.Text = "As of";
			this.lblAsOfAudit2.Top = 0.25F;
			this.lblAsOfAudit2.Width = 0.375F;
			//
			// txtAudit1Date
			//
			SetNoBorder(this.txtAudit1Date);
			this.txtAudit1Date.DataField = "Audit1Date";
			this.txtAudit1Date.Height = 0.1875F;
			this.txtAudit1Date.Left = 3.0625F;
			this.txtAudit1Date.Name = "txtAudit1Date";
			this.txtAudit1Date.Style = "ddo-char-set: 0; font-weight: bold; font-size: 9.75pt; font-family: Tahoma; ";
			this.txtAudit1Date.Text = null;
			this.txtAudit1Date.Top = 0.25F;
			this.txtAudit1Date.Width = 1.8125F;
			//
			// txtAudit2Date
			//
			SetNoBorder(this.txtAudit2Date);
			this.txtAudit2Date.DataField = "Audit2Date";
			this.txtAudit2Date.Height = 0.1875F;
			this.txtAudit2Date.Left = 5.5625F;
			this.txtAudit2Date.Name = "txtAudit2Date";
			this.txtAudit2Date.Style = "ddo-char-set: 0; font-weight: bold; font-size: 9.75pt; font-family: Tahoma; ";
			this.txtAudit2Date.Text = null;
			this.txtAudit2Date.Top = 0.25F;
			this.txtAudit2Date.Width = 1.8125F;
			//
			// groupFooter3
			//
			this.groupFooter3.Height = 0.05208333F;
			this.groupFooter3.Name = "groupFooter3";
			//
			// lblNoRecordsMessage
			//
			SetNoBorder(this.lblNoRecordsMessage);
			this.lblNoRecordsMessage.Height = 0.1875F;
			this.lblNoRecordsMessage.HyperLink = null;
			this.lblNoRecordsMessage.Left = 0.0625F;
			this.lblNoRecordsMessage.Name = "lblNoRecordsMessage";
			this.lblNoRecordsMessage.Style = "color: Red; ddo-char-set: 0; text-align: center; font-weight: bold; background-color: White; font-size: 9.75pt; font-family: Arial; ";
			this.lblNoRecordsMessage.Text = "";
			this.lblNoRecordsMessage.Top = 0.0625F;
			this.lblNoRecordsMessage.Visible = false;
			this.lblNoRecordsMessage.Width = 7.3125F;
			//
			// ChangeTracking
			//
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.5F;
			this.Sections.Add(this.pageHeader);
			this.Sections.Add(this.groupHeader1);
			this.Sections.Add(this.groupHeader2);
			this.Sections.Add(this.groupHeader3);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.groupFooter3);
			this.Sections.Add(this.groupFooter2);
			this.Sections.Add(this.groupFooter1);
			this.Sections.Add(this.pageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black; ", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
			this.DataInitialize += new System.EventHandler(this.ChangeTracking_DataInitialize);
			this.ReportStart += new System.EventHandler(this.ChangeTracking_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.txtPageCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRunDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotalPagesHead)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPageNumberHead)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblRunDateHead)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageHeaderComputerName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblComputerName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtComputerName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblItemType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtItemType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblItems)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtChangeType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblItemName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAsOfAudit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAsOfAudit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAudit1Date)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAudit2Date)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNoRecordsMessage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}

		#endregion
	}
}
