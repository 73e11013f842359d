using System;
using System.Data;

using Garrario.Common.NativeData;

namespace Garrario.HelpDeskBus.ChangeTracking
{
	/// <summary>
	/// What General, Hardware, Software and SystemInfo share: the rows of the change tracking report
	/// (ItemID, ItemName, the item's value as of each of the two audits compared, Status and Type),
	/// from the two audits' CI_WKS_AUDIT values or from the date in and date out (0 while present)
	/// of the hardware and software linked to the workstation. Audit dates are DateParser numbers.
	/// </summary>
	internal static class AuditChanges
	{
		private static DataTable NewTable()
		{
			DataTable result = new DataTable();
			foreach (string column in new string[] { "ItemID", "ItemName", "Audit1", "Audit2", "Status", "Type" })
				result.Columns.Add(column, typeof(string));
			return result;
		}

		/// <summary>
		/// The columns (name and caption) whose values differ between the two audits, "Changed".
		/// Nothing when either audit is not stored.
		/// </summary>
		internal static DataTable Values(DbClient client, int assetID, string startDate, string endDate, string[,] columns, string type)
		{
			DataTable result = NewTable();
			string sql = "SELECT * FROM [CI_WKS_AUDIT] WHERE [WAD_WKS_ID] = @p0 AND [WAD_AUDIT_DATE] = @p1";
			DataTable first = client.GetDataTable(sql, assetID, Convert.ToDouble(startDate));
			DataTable last = client.GetDataTable(sql, assetID, Convert.ToDouble(endDate));
			if (0 == first.Rows.Count || 0 == last.Rows.Count)
				return result;
			for (int i = 0; i < columns.GetLength(0); i++)
			{
				string value1 = Convert.ToString(first.Rows[0][columns[i, 0]]);
				string value2 = Convert.ToString(last.Rows[0][columns[i, 0]]);
				if (value1 != value2)
					result.Rows.Add(columns[i, 0], columns[i, 1], value1, value2, "Changed", type);
			}
			return result;
		}

		/// <summary>
		/// The linked items (one row each of links: its id, name, date in and date out) present as of
		/// one audit and not the other: "Added" or "Removed", the rows of each kind together.
		/// </summary>
		internal static DataTable Links(DataTable links, string startDate, string endDate, string type)
		{
			DataTable result = NewTable();
			foreach (DataRow row in links.Rows)
			{
				bool before = Present(row, Convert.ToDouble(startDate));
				bool after = Present(row, Convert.ToDouble(endDate));
				if (before != after)
					result.Rows.Add(row[0], row[1], before ? "Installed" : "Not installed", after ? "Installed" : "Not installed", after ? "Added" : "Removed", type);
			}
			result.DefaultView.Sort = "Status, ItemName";
			return result.DefaultView.ToTable();
		}

		/// <summary>In from its date in, gone from its date out (an audit that no longer found it).</summary>
		private static bool Present(DataRow row, double auditDate)
		{
			double dateOut = DBNull.Value == row[3] ? 0 : Convert.ToDouble(row[3]);
			return Convert.ToDouble(row[2]) <= auditDate && (0 == dateOut || dateOut > auditDate);
		}
	}
}
