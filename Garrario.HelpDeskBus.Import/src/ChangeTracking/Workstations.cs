using System;
using System.Data;

using Garrario.Common.NativeData;

namespace Garrario.HelpDeskBus.ChangeTracking
{
	/// <summary>
	/// The audited workstations, for the change tracking search.
	/// </summary>
	public class Workstations
	{
		private DbClient objDbClient = new DbClient();

		/// <summary>
		/// The audited workstations (assets of type -1) with their last audit, company and customer
		/// that match the filter: an SQL condition on those tables' columns, such as the one
		/// Garrario.HelpDeskBus.Workstation.CIWksSearch builds ("1=1" for all).
		/// </summary>
		public DataTable GetWorkstations(string Filter)
		{
			return objDbClient.GetDataTable(@"
SELECT
	[ASSETS].[AT_ASSET_ID]
	,[ASSETS].[AT_ASSET_DESC]
	,[CI_WKS_AUDIT].[WAD_OWNER]
	,[COMPANIES].[CO_COMPANY_NAME]
	,[CUSTOMERS].[CM_FULL_NAME]
	,[ASSETS].[AT_LAST_AUDIT]
	,[CI_WKS_AUDIT].[WAD_OS]
	,[CI_WKS_AUDIT].[WAD_USER_ID]
FROM
	[ASSETS]
	INNER JOIN	[CI_WKS_AUDIT]	ON	[CI_WKS_AUDIT].[WAD_WKS_ID]	=	[ASSETS].[AT_ASSET_ID]
						AND	[CI_WKS_AUDIT].[WAD_AUDIT_DATE]	=	[ASSETS].[AT_LAST_AUDIT]
	LEFT OUTER JOIN	[COMPANIES]	ON	[COMPANIES].[CO_COMPANY_ID]	=	[ASSETS].[AT_COMPANY_ID]
	LEFT OUTER JOIN	[CUSTOMERS]	ON	[CUSTOMERS].[CM_CUSTOMER_ID]	=	[ASSETS].[AT_CUSTOMER_ID]
WHERE
		[ASSETS].[AT_ASSET_TYPE_ID]	=	-1
	AND	(" + Filter + @")
ORDER BY
	[ASSETS].[AT_ASSET_DESC]");
		}
	}
}
