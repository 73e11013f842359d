/*
 * Serves workstation audit data by building SQL text from constant fragments plus appended filters
 * and running it through one DbClient. Single views come back as readers and lists as tables.
 * Fragments such as Hardware and Applications end just after "= ", so the workstation ID must be
 * appended directly and every later filter starts with " AND". Free text is quoted with doubled
 * single quotes, and StartsWith builds the prefix filters. SaveHardware reads the values given to
 * the two write-only properties, so those must be set before it is called.
 */
using System;
using System.Data;

using Garrario.Common.NativeData;
using Garrario.HelpDeskBus.Software;

namespace Garrario.HelpDeskBus.Workstation
{
	/// <summary>
	/// Reads and saves the audited details of one workstation (an ASSETS row) from the CI_* tables
	/// for the workstation screens and the summary report. Audit rows are those of the asset's
	/// last audit (WAD_AUDIT_DATE = AT_LAST_AUDIT); link rows still present have a date out of 0.
	/// </summary>
	public class WorkstationManager
	{
		private DbClient objDbClient = new DbClient();

		/// <summary>
		/// Both start empty, so calling SaveHardware without setting them writes an empty note and
		/// empty information.
		/// </summary>
		private string strUserNotes = "";
		private string strInformation = "";

		/// <summary>
		/// Holds only a FROM clause: callers put the SELECT before it and the WHERE after it. The
		/// inner join keeps just the audit row dated AT_LAST_AUDIT, so an asset with no matching
		/// audit row returns no rows.
		/// </summary>
		private const string LastAudit = @"
FROM
	[ASSETS]
	INNER JOIN	[CI_WKS_AUDIT]	ON	[CI_WKS_AUDIT].[WAD_WKS_ID]	=	[ASSETS].[AT_ASSET_ID]
						AND	[CI_WKS_AUDIT].[WAD_AUDIT_DATE]	=	[ASSETS].[AT_LAST_AUDIT]";

		/// <summary>
		/// Rows with WHW_DATE_OUT 0 are the devices still linked to the workstation; the audit date
		/// plays no part here.
		/// </summary>
		private const string Hardware = @"
SELECT
	[HDW_ID]
	,[HDW_CLASS]
	,[HDW_MFG]
	,[HDW_MODEL]
	,[HDW_BASE_MODEL]
	,[HDW_CAPACITY]
	,[HDW_REVISION]
	,[HDW_USER_NOTE]
	,[HDW_INFO]
	,[WHW_HDW_INSTANCE]
	,[WHW_USER_NOTE]
	,[WHW_HDW_INFO]
	,[WHW_SERIAL]
FROM
	[CI_WKS_HDW]
	INNER JOIN	[CI_HDW_MSTR]	ON	[CI_HDW_MSTR].[HDW_ID]	=	[CI_WKS_HDW].[WHW_HDW_ID]
WHERE
		[WHW_DATE_OUT]	=	0
	AND	[WHW_WKS_ID]	=	";

		/// <summary>
		/// Has the same shape as Hardware but for application links, and includes
		/// APM_LICENSE_GROUP_ID for the license group search.
		/// </summary>
		private const string Applications = @"
SELECT
	[CI_APP_MSTR].[APM_APP_ID]
	,[CI_APP_MSTR].[APM_PRODUCT_MANUF]
	,[CI_APP_MSTR].[APM_PRODUCT_NAME]
	,[CI_APP_MSTR].[APM_PRODUCT_VERSION]
	,[CI_APP_MSTR].[APM_LICENSE_GROUP_ID]
	,[CI_APP_MSTR].[APM_LICENSE_AWARE]
FROM
	[CI_APP_MSTR]
	INNER JOIN	[CI_WKS_APP_LINK]	ON	[CI_WKS_APP_LINK].[WAL_APP_ID]	=	[CI_APP_MSTR].[APM_APP_ID]
WHERE
		[CI_WKS_APP_LINK].[WAL_DATE_OUT]	=	0
	AND	[CI_WKS_APP_LINK].[WAL_WKS_ID]	=	";

		/// <summary>
		/// All joins are outer, so an asset still appears without a customer, company, location,
		/// department or matching audit, with those columns null. With no WHERE appended, it lists
		/// every asset.
		/// </summary>
		private const string ShortInfo = @"
SELECT
	[ASSETS].[AT_ASSET_ID]
	,[ASSETS].[AT_ASSET_DESC]
	,[ASSETS].[AT_DOMAIN_NAME]
	,[ASSETS].[AT_CUSTOMER_ID]
	,[CUSTOMERS].[CM_FULL_NAME]
	,[ASSETS].[AT_COMPANY_ID]
	,[COMPANIES].[CO_COMPANY_NAME]
	,[ASSETS].[AT_LOCATION_ID]
	,[LOCATIONS].[LC_LOCATION_NAME]
	,[ASSETS].[AT_DEPARTMENT_ID]
	,[DEPARTMENTS].[DP_DEPARTMENT_NAME]
	,[ASSETS].[AT_LAST_AUDIT]
	,[CI_WKS_AUDIT].[WAD_OS]
FROM
	[ASSETS]
	LEFT OUTER JOIN	[CUSTOMERS]	ON	[CUSTOMERS].[CM_CUSTOMER_ID]	=	[ASSETS].[AT_CUSTOMER_ID]
	LEFT OUTER JOIN	[COMPANIES]	ON	[COMPANIES].[CO_COMPANY_ID]	=	[ASSETS].[AT_COMPANY_ID]
	LEFT OUTER JOIN	[LOCATIONS]	ON	[LOCATIONS].[LC_LOCATION_ID]	=	[ASSETS].[AT_LOCATION_ID]
	LEFT OUTER JOIN	[DEPARTMENTS]	ON	[DEPARTMENTS].[DP_DEPARTMENT_ID]	=	[ASSETS].[AT_DEPARTMENT_ID]
	LEFT OUTER JOIN	[CI_WKS_AUDIT]	ON	[CI_WKS_AUDIT].[WAD_WKS_ID]	=	[ASSETS].[AT_ASSET_ID]
						AND	[CI_WKS_AUDIT].[WAD_AUDIT_DATE]	=	[ASSETS].[AT_LAST_AUDIT]";

		public WorkstationManager()
		{
		}

		/// <summary>
		/// The note and information that SaveHardware writes to the workstation's own device row.
		/// </summary>
		public string WorkstationSpecficHardwareUserNotes
		{
			set {strUserNotes = value;}
		}

		public string WorkstationSpecficHardwareInformation
		{
			set {strInformation = value;}
		}

		#region Workstation

		/// <summary>
		/// The last audit of the workstation; each non-empty text narrows the search by the start of
		/// the computer name, domain, operating system or user.
		/// </summary>
		public IDataReader SearchWorkstation(long WorkstationID, string ComputerName, string DomainName, string OperatingSystem, string UserID)
		{
			string strSQL = "SELECT [ASSETS].[AT_ASSET_ID], [ASSETS].[AT_LAST_AUDIT], [CI_WKS_AUDIT].*" + LastAudit
				+ "\r\nWHERE\r\n\t[ASSETS].[AT_ASSET_ID] = " + WorkstationID;
			// For example, ComputerName "PC" with the other texts empty adds only " AND
			// WAD_COMPUTER_NAME LIKE 'PC%'".
			strSQL += StartsWith("WAD_COMPUTER_NAME", ComputerName) + StartsWith("WAD_DOMAIN_NAME", DomainName)
				+ StartsWith("WAD_OS", OperatingSystem) + StartsWith("WAD_USER_ID", UserID);
			return objDbClient.GetDataReader(strSQL + "\r\nORDER BY\r\n\t[WAD_COMPUTER_NAME]");
		}

		public IDataReader SearchSystemMemory(long WorkstationID)
		{
			// The memory figures come from the last audit row, so an asset without one gives an
			// empty reader.
			return objDbClient.GetDataReader("SELECT [WAD_RAM], [WAD_RAM_FREE], [WAD_VM], [WAD_VM_FREE], [WAD_PAGE_FILE], [WAD_PAGE_FILE_FREE]"
				+ LastAudit + "\r\nWHERE\r\n\t[ASSETS].[AT_ASSET_ID] = " + WorkstationID);
		}

		/// <summary>
		/// The asset found by computer name and domain, with its customer, company, location and
		/// department names.
		/// </summary>
		public IDataReader GetWorkstationShortInfo(string DomainName, string ComputerName)
		{
			// Both names are required: a null one throws when Replace is called on it.
			return objDbClient.GetDataReader(ShortInfo + "\r\nWHERE\r\n\t\t[ASSETS].[AT_ASSET_DESC] = '" + ComputerName.Replace("'", "''")
				+ "'\r\n\tAND\t[ASSETS].[AT_DOMAIN_NAME] = '" + DomainName.Replace("'", "''") + "'");
		}

		public DataTable GetWorkStationsShortInfo()
		{
			return objDbClient.GetDataTable(ShortInfo);
		}

		public void SaveLeaseTab(long AssetID, DataRow LeaseTab)
		{
			Garrario.HelpDeskBus.BusCommon.BusCommon objBusCommon = new Garrario.HelpDeskBus.BusCommon.BusCommon(objDbClient);
			// The row's columns become an update of the single ASSETS row with this ID; the
			// BusCommon is built on the same DbClient that runs the statement.
			objDbClient.ExecuteSql(objBusCommon.GenerateUpdateExpression("ASSETS", LeaseTab, "AT_ASSET_ID = " + AssetID));
		}

		#endregion

		#region Hardware

		/// <summary>
		/// A hardware ID of 0 and an empty instance take every device of the workstation.
		/// </summary>
		public IDataReader SearchHardware(long WorkstationID, long HardwareID, string HardwareInstance)
		{
			string strSQL = Hardware + WorkstationID;
			// An ID of 0 or below adds no device filter.
			if (HardwareID > 0)
				strSQL += " AND [WHW_HDW_ID] = " + HardwareID;
			if (!String.IsNullOrEmpty(HardwareInstance))
				strSQL += " AND [WHW_HDW_INSTANCE] = '" + HardwareInstance.Replace("'", "''") + "'";
			// Rows come grouped by class and, within a class, ordered by instance.
			return objDbClient.GetDataReader(strSQL + "\r\nORDER BY\r\n\t[HDW_CLASS], [WHW_HDW_INSTANCE]");
		}

		public IDataReader SearchHardware(long WorkstationID, long HardwareID)
		{
			return SearchHardware(WorkstationID, HardwareID, "");
		}

		public IDataReader SearchDimmInfo(long WorkstationID, string HardwareClass)
		{
			// The class must match exactly, and a null class throws from Replace.
			return objDbClient.GetDataReader(Hardware + WorkstationID + " AND [HDW_CLASS] = '" + HardwareClass.Replace("'", "''")
				+ "'\r\nORDER BY\r\n\t[WHW_HDW_INSTANCE]");
		}

		/// <summary>
		/// Drive usage at the last audit; an empty drive letter takes every drive.
		/// </summary>
		public IDataReader SearchDiskDriveMemory(long WorkstationID, string DriveLetter)
		{
			// The join on AT_LAST_AUDIT keeps only the usage rows recorded at the workstation's
			// latest audit.
			string strSQL = @"
SELECT
	[WHU_HDW_INSTANCE]
	,[WHU_SIZE_MB]
	,[WHU_FILES_MB]
	,[WHU_OVH_MB]
	,[WHU_RECYCLE_MB]
	,[WHU_FREE_MB]
FROM
	[CI_WKS_HDW_USAGE]
	INNER JOIN	[ASSETS]	ON	[ASSETS].[AT_ASSET_ID]	=	[CI_WKS_HDW_USAGE].[WHU_WKS_ID]
					AND	[ASSETS].[AT_LAST_AUDIT]	=	[CI_WKS_HDW_USAGE].[WHU_AUDIT_DATE]
WHERE
	[WHU_WKS_ID]	=	" + WorkstationID;
			if (!String.IsNullOrEmpty(DriveLetter))
				strSQL += " AND [WHU_HDW_INSTANCE] = '" + DriveLetter.Replace("'", "''") + "'";
			return objDbClient.GetDataReader(strSQL + "\r\nORDER BY\r\n\t[WHU_HDW_INSTANCE]");
		}

		/// <summary>
		/// Writes the workstation-specific note and information set through the properties.
		/// </summary>
		public void SaveHardware(long WorkstationID, long HardwareID, string HardwareInstance)
		{
			string strSQL = "UPDATE [CI_WKS_HDW] SET [WHW_USER_NOTE] = '" + strUserNotes.Replace("'", "''")
				+ "', [WHW_HDW_INFO] = '" + strInformation.Replace("'", "''")
				+ "' WHERE [WHW_WKS_ID] = " + WorkstationID + " AND [WHW_HDW_ID] = " + HardwareID;
			// Only null leaves the instance out and updates every instance of the device on the
			// workstation. An empty string instead adds a filter for a blank instance, unlike
			// SearchHardware, where empty means all.
			if (HardwareInstance != null)
				strSQL += " AND [WHW_HDW_INSTANCE] = '" + HardwareInstance.Replace("'", "''") + "'";
			objDbClient.ExecuteSql(strSQL);
		}

		public void SaveHardware(long WorkstationID, long HardwareID)
		{
			// Passing null updates every instance of the device.
			SaveHardware(WorkstationID, HardwareID, null);
		}

		#endregion

		#region Software

		/// <summary>
		/// An application ID of 0 takes every application installed on the workstation.
		/// </summary>
		public IDataReader SearchApplication(long WorkstationID, long ApplicationID)
		{
			string strSQL = @"
SELECT
	[CI_APP_MSTR].[APM_APP_ID]
	,[CI_APP_MSTR].[APM_PRODUCT_MANUF]
	,[CI_APP_MSTR].[APM_PRODUCT_NAME]
	,[CI_APP_MSTR].[APM_PRODUCT_VERSION]
	,[CI_APP_MSTR].[APM_LICENSE_AWARE]
	,[CI_SW_AUTH].[SWA_AUTH_DESC]
FROM
	[CI_APP_MSTR]
	INNER JOIN	[CI_WKS_APP_LINK]	ON	[CI_WKS_APP_LINK].[WAL_APP_ID]	=	[CI_APP_MSTR].[APM_APP_ID]
	LEFT OUTER JOIN	[CI_SW_AUTH]	ON	[CI_SW_AUTH].[SWA_AUTH_STATUS]	=	[CI_APP_MSTR].[APM_AUTH_STATUS]
WHERE
		[CI_WKS_APP_LINK].[WAL_DATE_OUT]	=	0
	AND	[CI_WKS_APP_LINK].[WAL_WKS_ID]	=	" + WorkstationID;
			// Applications without a matching authorization status still appear, with
			// SWA_AUTH_DESC null; an ID of 0 or below lists every linked application.
			if (ApplicationID > 0)
				strSQL += " AND [CI_APP_MSTR].[APM_APP_ID] = " + ApplicationID;
			return objDbClient.GetDataReader(strSQL + "\r\nORDER BY\r\n\t[APM_PRODUCT_MANUF], [APM_PRODUCT_NAME]");
		}

		public DataTable SearchApplicationsByWorkStation(long WorkstationID)
		{
			return objDbClient.GetDataTable(Applications + WorkstationID + "\r\nORDER BY\r\n\t[APM_PRODUCT_NAME]");
		}

		/// <summary>
		/// The workstation's applications filed directly in the category.
		/// </summary>
		public DataTable SearchDirectChildApplicationsByWorkStationCategory(long WorkstationID, int CategoryID)
		{
			return objDbClient.GetDataTable(Applications + WorkstationID
				+ " AND [CI_APP_MSTR].[APM_APP_ID] IN (SELECT [ACL_APP_ID] FROM [CI_APP_CATEGORY_LINK] WHERE [ACL_CATEGORY_ID] = " + CategoryID
				+ ")\r\nORDER BY\r\n\t[APM_PRODUCT_NAME]");
		}

		public DataTable SearchApplicationsByWorkstationLicenseGroup(long WorkstationID, int LicenseGroupID)
		{
			// Returns only applications whose master row carries this license group, still limited
			// to links with date out 0.
			return objDbClient.GetDataTable(Applications + WorkstationID + " AND [CI_APP_MSTR].[APM_LICENSE_GROUP_ID] = " + LicenseGroupID
				+ "\r\nORDER BY\r\n\t[APM_PRODUCT_NAME]");
		}

		public DataTable RetrieveAllCategoriesByCategory(int CategoryID)
		{
			// Each call creates its own SoftwareManager and returns its result unchanged.
			return new SoftwareManager().RetrieveAllCategoriesByCategory(CategoryID);
		}

		public DataTable RetrieveLicenseGroupsByCategory(int CategoryID)
		{
			return new SoftwareManager().RetrieveLicenseGroupsByCategory(CategoryID);
		}

		/// <summary>
		/// Files found on the workstation with their paths; an empty name takes every file, else
		/// the names starting with it.
		/// </summary>
		public IDataReader SearchFileDetail(long WorkstationID, string FileName)
		{
			string strSQL = @"
SELECT
	[CI_SW_MSTR].[SWM_FILE_NAME]
	,[CI_PATH_MSTR].[PTH_NAME]
	,[CI_SW_MSTR].[SWM_FILE_EXT]
FROM
	[CI_WKS_SW_LINK]
	INNER JOIN	[CI_SW_MSTR]	ON	[CI_SW_MSTR].[SWM_SW_ID]	=	[CI_WKS_SW_LINK].[WSL_SW_ID]
	INNER JOIN	[CI_PATH_MSTR]	ON	[CI_PATH_MSTR].[PTH_PATH_ID]	=	[CI_WKS_SW_LINK].[WSL_PATH_ID]
WHERE
	[CI_WKS_SW_LINK].[WSL_WKS_ID]	=	" + WorkstationID + StartsWith("[CI_SW_MSTR].[SWM_FILE_NAME]", FileName);
			// Sorting by file name, then path, places a file found in several folders on adjacent
			// rows.
			return objDbClient.GetDataReader(strSQL + "\r\nORDER BY\r\n\t[SWM_FILE_NAME], [PTH_NAME]");
		}

		public IDataReader SearchSystemInformation(long WorkstationID, long Sequence)
		{
			string strSQL = "SELECT [WSI_SEQ], [WSI_SECTION], [WSI_KEY], [WSI_DATA] FROM [CI_WKS_SYSTEM_INFO] WHERE [WSI_WKS_ID] = " + WorkstationID;
			// A sequence of 0 or below returns every system information row of the workstation, in
			// sequence order.
			if (Sequence > 0)
				strSQL += " AND [WSI_SEQ] = " + Sequence;
			return objDbClient.GetDataReader(strSQL + " ORDER BY [WSI_SEQ]");
		}

		#endregion

		#region Miscellaneous items (CI_MISC_MSTR by class)

		public IDataReader SearchHotfix(long WorkstationID)
		{
			return SearchMisc(WorkstationID, "HOTFIX", "[MCM_MISC_NAME], [MCM_MISC_KEY], [WMC_MISC_INFO]");
		}

		public IDataReader SearchScreenSaver(long WorkstationID)
		{
			return SearchMisc(WorkstationID, "SCREENSAVER", "[MCM_MISC_NAME], [MCM_MISC_KEY]");
		}

		public IDataReader SearchProductKey(long WorkstationID)
		{
			return SearchMisc(WorkstationID, "PRODUCTKEY", "[MCM_MISC_MFG] AS [MANUFACTURER], [MCM_MISC_NAME], [MCM_MISC_VERSION] AS [VERSION], [MCM_MISC_KEY]");
		}

		public IDataReader SearchSystemAccount(long WorkstationID)
		{
			return SearchMisc(WorkstationID, "SYSTEMACCOUNT", "[MCM_MISC_NAME], [WMC_MISC_INFO]");
		}

		public IDataReader SearchUserAccount(long WorkstationID)
		{
			return SearchMisc(WorkstationID, "USERACCOUNT", "[MCM_MISC_NAME], [MCM_MISC_KEY]");
		}

		public IDataReader SearchDomainLogon(long WorkstationID)
		{
			return SearchMisc(WorkstationID, "DOMAINLOGON", "[MCM_MISC_NAME], [MCM_MISC_KEY]");
		}

		private IDataReader SearchMisc(long WorkstationID, string MiscClass, string Columns)
		{
			// Columns and MiscClass are inserted as written, without quoting, and each wrapper
			// above passes fixed text. Items are matched by class and sorted by name.
			return objDbClient.GetDataReader("SELECT " + Columns + @"
FROM
	[CI_WKS_MISC]
	INNER JOIN	[CI_MISC_MSTR]	ON	[CI_MISC_MSTR].[MCM_MISC_ID]	=	[CI_WKS_MISC].[WMC_MISC_ID]
WHERE
		[CI_WKS_MISC].[WMC_WKS_ID]	=	" + WorkstationID + @"
	AND	[CI_MISC_MSTR].[MCM_MISC_CLASS]	=	'" + MiscClass + @"'
ORDER BY
	[MCM_MISC_NAME]");
		}

		#endregion

		/// <summary>
		/// Returns an empty string for null or empty input, so no filter is added. Otherwise it
		/// builds a LIKE prefix test with quotes doubled, so "O'B" gives " AND Col LIKE 'O''B%'".
		/// Percent signs or underscores in the value still act as wildcards.
		/// </summary>
		private static string StartsWith(string Column, string Value)
		{
			if (String.IsNullOrEmpty(Value))
				return "";
			return " AND " + Column + " LIKE '" + Value.Replace("'", "''") + "%'";
		}
	}
}
