using System;
using System.Collections.Generic;
using System.Data;

using Garrario.Common.NativeData;

namespace Garrario.HelpDeskBus.WorkstationMisc
{
	/// <summary>
	/// Reads the miscellaneous items found by the audits (CI_MISC_MSTR by class: HOTFIX, PRODUCTKEY,
	/// SCREENSAVER) across the audited workstations, for the hotfix, product key and screen saver
	/// screens and the workstations that have (or lack) an item.
	/// </summary>
	public class WksMiscDetails
	{
		private DbClient objDbClient = new DbClient();

		/// <summary>The audited workstations (assets of type -1 with their last audit).</summary>
		private const string Workstations = @"
SELECT
	[ASSETS].[AT_ASSET_ID]
	,[CI_WKS_AUDIT].[WAD_COMPUTER_NAME]
	,[CI_WKS_AUDIT].[WAD_OWNER]
	,[COMPANIES].[CO_COMPANY_NAME]
	,[CUSTOMERS].[CM_FULL_NAME]
	,[CI_WKS_AUDIT].[WAD_OS]
	,[ASSETS].[AT_LAST_AUDIT]
FROM
	[ASSETS]
	INNER JOIN	[CI_WKS_AUDIT]	ON	[CI_WKS_AUDIT].[WAD_WKS_ID]	=	[ASSETS].[AT_ASSET_ID]
						AND	[CI_WKS_AUDIT].[WAD_AUDIT_DATE]	=	[ASSETS].[AT_LAST_AUDIT]
	LEFT OUTER JOIN	[COMPANIES]	ON	[COMPANIES].[CO_COMPANY_ID]	=	[ASSETS].[AT_COMPANY_ID]
	LEFT OUTER JOIN	[CUSTOMERS]	ON	[CUSTOMERS].[CM_CUSTOMER_ID]	=	[ASSETS].[AT_CUSTOMER_ID]
WHERE
	[ASSETS].[AT_ASSET_TYPE_ID]	=	-1";

		/// <summary>The items of a class with the workstations they are found on.</summary>
		private const string Items = @"
FROM
	[CI_MISC_MSTR]
	INNER JOIN	[CI_WKS_MISC]	ON	[CI_WKS_MISC].[WMC_MISC_ID]	=	[CI_MISC_MSTR].[MCM_MISC_ID]
WHERE
	[CI_MISC_MSTR].[MCM_MISC_CLASS]	=	";

		public WksMiscDetails()
		{
		}

		public long GetWorkstationCount()
		{
			return Convert.ToInt64(objDbClient.ExecuteScalar("SELECT COUNT(*) FROM (" + Workstations + ") AS [WORKSTATIONS]"));
		}

		#region Hotfixes

		/// <summary>
		/// The hotfixes whose name and KB article contain the texts given (empty for any), with the
		/// number of workstations they are installed on.
		/// </summary>
		public IDataReader GetHotfixList(string HotfixName, string KBArticle)
		{
			return objDbClient.GetDataReader("SELECT [MCM_MISC_NAME], [MCM_MISC_KEY], COUNT(*) AS [INSTALLED_COUNT]" + Items + @"'HOTFIX'
	AND	[MCM_MISC_NAME]	LIKE	@p0
	AND	[MCM_MISC_KEY]	LIKE	@p1
GROUP BY
	[MCM_MISC_NAME]
	,[MCM_MISC_KEY]
ORDER BY
	[MCM_MISC_NAME]", "%" + HotfixName + "%", "%" + KBArticle + "%");
		}

		/// <summary>The workstations that have the hotfix installed, or that lack it.</summary>
		public IDataReader GetHotfixWorkstations(string HotfixName, string KBArticle, bool IsInstalled)
		{
			return objDbClient.GetDataReader(Workstations + @"
	AND	[ASSETS].[AT_ASSET_ID]	" + (IsInstalled ? "IN" : "NOT IN") + @"	(SELECT [WMC_WKS_ID]" + Items + @"'HOTFIX' AND [MCM_MISC_NAME] = @p0 AND [MCM_MISC_KEY] = @p1)
ORDER BY
	[WAD_COMPUTER_NAME]", HotfixName, KBArticle);
		}

		#endregion

		#region Product keys

		/// <summary>The products with keys, by manufacturer, product and version.</summary>
		public IDataReader GetProductList()
		{
			return objDbClient.GetDataReader("SELECT DISTINCT [MCM_MISC_MFG], [MCM_MISC_NAME], [MCM_MISC_VERSION]" + Items + @"'PRODUCTKEY'
ORDER BY
	[MCM_MISC_MFG]
	,[MCM_MISC_NAME]
	,[MCM_MISC_VERSION]");
		}

		/// <summary>
		/// The keys of the manufacturer's products, narrowed to the product and version where they
		/// are given, with the number of workstations each key is installed on.
		/// </summary>
		public IDataReader GetProductKeys(string Manufacturer, string ProductName, string ProductVersion)
		{
			List<object> values = new List<object>(new object[] { Manufacturer });
			string strSQL = " AND [MCM_MISC_MFG] = @p0";
			if ("" != ProductName)
			{
				strSQL += " AND [MCM_MISC_NAME] = @p" + values.Count;
				values.Add(ProductName);
			}
			if ("" != ProductVersion)
			{
				strSQL += " AND [MCM_MISC_VERSION] = @p" + values.Count;
				values.Add(ProductVersion);
			}
			return ProductKeys(strSQL, values);
		}

		/// <summary>The keys whose manufacturer, product, version and key start with the texts given (empty for any).</summary>
		public IDataReader SearchProductKeys(string Manufacturer, string ProductName, string ProductVersion, string ProductKey)
		{
			return ProductKeys(" AND [MCM_MISC_MFG] LIKE @p0 AND [MCM_MISC_NAME] LIKE @p1 AND [MCM_MISC_VERSION] LIKE @p2 AND [MCM_MISC_KEY] LIKE @p3",
				new List<object>(new object[] { Manufacturer + "%", ProductName + "%", ProductVersion + "%", ProductKey + "%" }));
		}

		private IDataReader ProductKeys(string Condition, List<object> Values)
		{
			return objDbClient.GetDataReader("SELECT [MCM_MISC_MFG], [MCM_MISC_NAME], [MCM_MISC_VERSION], [MCM_MISC_KEY], COUNT(*) AS [INSTALLED_COUNT]" + Items + "'PRODUCTKEY'" + Condition + @"
GROUP BY
	[MCM_MISC_MFG]
	,[MCM_MISC_NAME]
	,[MCM_MISC_VERSION]
	,[MCM_MISC_KEY]
ORDER BY
	[MCM_MISC_MFG]
	,[MCM_MISC_NAME]
	,[MCM_MISC_VERSION]", Values.ToArray());
		}

		/// <summary>The workstations the product key is installed on.</summary>
		public IDataReader GetProductKeyWorkstations(string Manufacturer, string ProductName, string ProductVersion, string ProductKey)
		{
			return objDbClient.GetDataReader(Workstations + @"
	AND	[ASSETS].[AT_ASSET_ID]	IN	(SELECT [WMC_WKS_ID]" + Items + @"'PRODUCTKEY' AND [MCM_MISC_MFG] = @p0 AND [MCM_MISC_NAME] = @p1 AND [MCM_MISC_VERSION] = @p2 AND [MCM_MISC_KEY] = @p3)
ORDER BY
	[WAD_COMPUTER_NAME]", Manufacturer, ProductName, ProductVersion, ProductKey);
		}

		#endregion

		#region Screen savers

		/// <summary>
		/// Every user profile's screen saver on the audited workstations: the executable (key) and
		/// "User:..., Secure: ..., TimeOut: ..." (name), narrowed to the names containing the filter
		/// (such as "SECURE: TRUE"; empty for all).
		/// </summary>
		public IDataReader GetScreenSavers(string Filter)
		{
			return objDbClient.GetDataReader(@"
SELECT
	[CI_WKS_MISC].[WMC_WKS_ID]
	,[CI_WKS_AUDIT].[WAD_COMPUTER_NAME]
	,[CI_MISC_MSTR].[MCM_MISC_KEY]
	,[CI_MISC_MSTR].[MCM_MISC_NAME]
FROM
	[CI_MISC_MSTR]
	INNER JOIN	[CI_WKS_MISC]	ON	[CI_WKS_MISC].[WMC_MISC_ID]	=	[CI_MISC_MSTR].[MCM_MISC_ID]
	INNER JOIN	[ASSETS]	ON	[ASSETS].[AT_ASSET_ID]	=	[CI_WKS_MISC].[WMC_WKS_ID]
	INNER JOIN	[CI_WKS_AUDIT]	ON	[CI_WKS_AUDIT].[WAD_WKS_ID]	=	[ASSETS].[AT_ASSET_ID]
						AND	[CI_WKS_AUDIT].[WAD_AUDIT_DATE]	=	[ASSETS].[AT_LAST_AUDIT]
WHERE
		[CI_MISC_MSTR].[MCM_MISC_CLASS]	=	'SCREENSAVER'
	AND	[CI_MISC_MSTR].[MCM_MISC_NAME]	LIKE	@p0
ORDER BY
	[WAD_COMPUTER_NAME]", "%" + Filter + "%");
		}

		/// <summary>The audited workstations with a screen saver matching the filter.</summary>
		public IDataReader GetScreenSaverWorkstations(string Filter)
		{
			return objDbClient.GetDataReader(Workstations + @"
	AND	[ASSETS].[AT_ASSET_ID]	IN	(SELECT [WMC_WKS_ID]" + Items + @"'SCREENSAVER' AND [MCM_MISC_NAME] LIKE @p0)
ORDER BY
	[WAD_COMPUTER_NAME]", "%" + Filter + "%");
		}

		/// <summary>The screen savers matching the filter, by workstation id.</summary>
		public IDataReader GetScreenSaversList(string Filter)
		{
			return objDbClient.GetDataReader("SELECT [WMC_WKS_ID], [MCM_MISC_KEY], [MCM_MISC_NAME]" + Items + @"'SCREENSAVER'
	AND	[MCM_MISC_NAME]	LIKE	@p0
ORDER BY
	[WMC_WKS_ID]", "%" + Filter + "%");
		}

		#endregion
	}
}
