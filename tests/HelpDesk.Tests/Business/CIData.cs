/*
 * Seeds the database with audited workstations and their installed hardware for tests:
 * AddWorkstation writes an ASSETS row and its CI_WKS_AUDIT row under one key, AddHardware writes a
 * CI_HDW_MSTR entry, and Install links the two, so both keys must exist before Install is called.
 */
namespace HelpDesk.Tests.Business
{
	/// <summary>Audited workstations as the CI import leaves them in ASSETS and the CI_* tables.</summary>
	static class CIData
	{
		/// <summary>
		/// Used for the asset's last audit, the audit row's date and each installation's start, so
		/// every seeded record carries the same audit stamp.
		/// </summary>
		public const long AuditDate = 20240102030405;

		public static long AddWorkstation(string ComputerName, string Domain)
		{
			// The asset key is reused as WAD_WKS_ID, which ties the audit row to the asset.
			long lngAssetID = BusDb.NewId("ASSETS", "AT_ASSET_ID");
			BusDb.Exec("INSERT INTO ASSETS (AT_ASSET_ID, AT_ASSET_DESC, AT_DOMAIN_NAME, AT_LAST_AUDIT) VALUES ("
				+ lngAssetID + ", '" + ComputerName + "', '" + Domain + "', " + AuditDate + ")");
			BusDb.Exec("INSERT INTO CI_WKS_AUDIT (WAD_WKS_ID, WAD_AUDIT_DATE, WAD_COMPUTER_NAME, WAD_DOMAIN_NAME, WAD_OS, WAD_OWNER, WAD_USER_ID, WAD_AUDIT_RUN, "
				+ "WAD_OS_LAST_BOOT, WAD_RAM, WAD_RAM_FREE, WAD_VM, WAD_VM_FREE, WAD_PAGE_FILE, WAD_PAGE_FILE_FREE) VALUES ("
				+ lngAssetID + ", " + AuditDate + ", '" + ComputerName + "', '" + Domain + "', 'Windows 10', 'Owner', 'user1', 3, 20240101080000, 4096, 1024, 8192, 4096, 2048, 1024)");
			return lngAssetID;
		}

		public static long AddHardware(string HardwareClass, string Manufacturer, string Model, string Capacity)
		{
			long lngHardwareID = BusDb.NewId("CI_HDW_MSTR", "HDW_ID");
			BusDb.Exec("INSERT INTO CI_HDW_MSTR (HDW_ID, HDW_CLASS, HDW_MFG, HDW_MODEL, HDW_CAPACITY, HDW_REVISION) VALUES ("
				+ lngHardwareID + ", '" + HardwareClass + "', '" + Manufacturer + "', '" + Model + "', '" + Capacity + "', 'r1')");
			return lngHardwareID;
		}

		public static void Install(long WorkstationID, long HardwareID, string Instance)
		{
			BusDb.Exec("INSERT INTO CI_WKS_HDW (WHW_WKS_ID, WHW_HDW_ID, WHW_HDW_INSTANCE, WHW_DATE_IN, WHW_DATE_OUT) VALUES ("
				+ WorkstationID + ", " + HardwareID + ", '" + Instance + "', " + AuditDate + ", 0)");
		}
	}
}
