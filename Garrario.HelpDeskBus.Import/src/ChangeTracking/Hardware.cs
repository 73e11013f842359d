using System;
using System.Data;

using Garrario.Common.NativeData;

namespace Garrario.HelpDeskBus.ChangeTracking
{
	/// <summary>
	/// Hardware added to or removed from a workstation between two audits (CI_WKS_HDW).
	/// </summary>
	public class Hardware
	{
		private DbClient objDbClient = new DbClient();

		/// <summary>One row a device found by one of the audits of the two dates and not the other.</summary>
		public DataTable GetHardwareData(int AssetID, string StartDate, string EndDate)
		{
			DataTable links = new DataTable();
			links.Columns.Add("ItemID", typeof(string));
			links.Columns.Add("ItemName", typeof(string));
			links.Columns.Add("DateIn", typeof(double));
			links.Columns.Add("DateOut", typeof(double));
			foreach (DataRow row in objDbClient.GetDataTable("SELECT [WHW_HDW_ID], [WHW_HDW_INSTANCE], [WHW_DATE_IN], [WHW_DATE_OUT], [HDW_CLASS], [HDW_MODEL] FROM [CI_WKS_HDW] INNER JOIN [CI_HDW_MSTR] ON [CI_HDW_MSTR].[HDW_ID] = [CI_WKS_HDW].[WHW_HDW_ID] WHERE [WHW_WKS_ID] = @p0", AssetID).Rows)
			{
				links.Rows.Add(row["WHW_HDW_ID"] + " " + row["WHW_HDW_INSTANCE"], row["HDW_CLASS"] + ": " + row["HDW_MODEL"] + " (" + row["WHW_HDW_INSTANCE"] + ")",
					row["WHW_DATE_IN"], row["WHW_DATE_OUT"]);
			}
			return AuditChanges.Links(links, StartDate, EndDate, "Hardware");
		}
	}
}
