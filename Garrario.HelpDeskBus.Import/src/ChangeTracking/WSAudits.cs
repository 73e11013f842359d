using System;
using System.Data;

using Garrario.Common.NativeData;

namespace Garrario.HelpDeskBus.ChangeTracking
{
	/// <summary>
	/// The audits stored for a workstation, for choosing two of them to compare.
	/// </summary>
	public class WSAudits
	{
		private DbClient objDbClient = new DbClient();

		/// <summary>
		/// One row per imported audit of the workstation (CI_WKS_AUDIT), oldest first, so that the
		/// last row is the latest audit.
		/// </summary>
		public DataTable GetWorkstationsAudits(long WorkstationID)
		{
			return objDbClient.GetDataTable("SELECT [WAD_WKS_ID], [WAD_AUDIT_DATE], [WAD_AUDIT_RUN], [WAD_COMPUTER_NAME] FROM [CI_WKS_AUDIT] WHERE [WAD_WKS_ID] = @p0 ORDER BY [WAD_AUDIT_DATE]", WorkstationID);
		}
	}
}
