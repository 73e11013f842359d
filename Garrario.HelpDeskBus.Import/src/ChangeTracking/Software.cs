using System;
using System.Data;

using Garrario.Common.NativeData;

namespace Garrario.HelpDeskBus.ChangeTracking
{
	/// <summary>
	/// Applications installed on or removed from a workstation between two audits (CI_WKS_APP_LINK).
	/// </summary>
	public class Software
	{
		private DbClient objDbClient = new DbClient();

		/// <summary>One row an application found by one of the audits of the two dates and not the other.</summary>
		public DataTable GetSoftwareData(int AssetID, string StartDate, string EndDate)
		{
			DataTable links = new DataTable();
			links.Columns.Add("ItemID", typeof(string));
			links.Columns.Add("ItemName", typeof(string));
			links.Columns.Add("DateIn", typeof(double));
			links.Columns.Add("DateOut", typeof(double));
			foreach (DataRow row in objDbClient.GetDataTable("SELECT [WAL_APP_ID], [WAL_DATE_IN], [WAL_DATE_OUT], [APM_PRODUCT_NAME], [APM_PRODUCT_VERSION] FROM [CI_WKS_APP_LINK] INNER JOIN [CI_APP_MSTR] ON [CI_APP_MSTR].[APM_APP_ID] = [CI_WKS_APP_LINK].[WAL_APP_ID] WHERE [WAL_WKS_ID] = @p0", AssetID).Rows)
			{
				links.Rows.Add(row["WAL_APP_ID"], (row["APM_PRODUCT_NAME"] + " " + row["APM_PRODUCT_VERSION"]).Trim(), row["WAL_DATE_IN"], row["WAL_DATE_OUT"]);
			}
			return AuditChanges.Links(links, StartDate, EndDate, "Software");
		}
	}
}
