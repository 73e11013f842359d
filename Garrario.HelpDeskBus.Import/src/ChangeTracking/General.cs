using System;
using System.Data;

using Garrario.Common.NativeData;

namespace Garrario.HelpDeskBus.ChangeTracking
{
	/// <summary>
	/// Changes of a workstation's general details (names, network, its user) between two audits.
	/// </summary>
	public class General
	{
		private static readonly string[,] Columns = {
			{ "WAD_COMPUTER_NAME", "Computer Name" }, { "WAD_DOMAIN_NAME", "Domain" }, { "WAD_DOMAIN_TYPE", "Domain Type" },
			{ "WAD_NET_WORKGROUP", "Workgroup" }, { "WAD_NET_HOSTNAME", "Host Name" }, { "WAD_NET_IP_ADDRESS", "IP Address" },
			{ "WAD_NET_NIC_ADDRESS", "NIC Address" }, { "WAD_USER_ID", "Logged-in User" }, { "WAD_USER_ACCOUNT", "Account" },
			{ "WAD_USER_NAME", "User" }, { "WAD_USER_TITLE", "Title" }, { "WAD_USER_COMPANY", "Company" },
			{ "WAD_USER_DEPT", "Department" }, { "WAD_USER_LOCATION", "Location" }, { "WAD_USER_PHONE", "Phone" },
			{ "WAD_USER_CELL", "Cell" }, { "WAD_USER_FAX", "Fax" }, { "WAD_USER_MODEM", "Modem" } };

		private DbClient objDbClient = new DbClient();

		/// <summary>One row a detail that differs between the audits of the two dates.</summary>
		public DataTable GetGeneralData(int AssetID, string StartDate, string EndDate)
		{
			return AuditChanges.Values(objDbClient, AssetID, StartDate, EndDate, Columns, "General");
		}
	}
}
