using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text;
using System.Xml;

using Garrario.Common.NativeData;
using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDeskBus.ErrorHandling;
using Garrario.HelpDeskBus.LicenseManager;

namespace Garrario.HelpDeskBus.Import
{
	/// <summary>
	/// Imports an audit file (written by Garrario.HelpDeskBus.Audit.AuditManager) into the
	/// database: the audited computer is the asset of type -1 with its name and domain, created on
	/// its first audit as far as the licence allows; each audit adds a CI_WKS_AUDIT row, and the
	/// hardware and software links keep their history (date in, date out 0 while present).
	/// </summary>
	public class ImportManager
	{
		/// <summary>Imports run one at a time, so that new ids and history rows don't clash.</summary>
		private static object importLock = new object();

		/// <summary>The CI_WKS_AUDIT columns (without WAD_) given as attributes of the Workstation element.</summary>
		private static readonly string[] TextColumns = { "COMPUTER_NAME", "DOMAIN_NAME", "DOMAIN_TYPE", "OWNER", "COMPANY", "OS", "OS_VER", "OS_BUILD",
			"OS_PATCH", "NET_HOSTNAME", "NET_IP_ADDRESS", "NET_NIC_ADDRESS", "NET_WORKGROUP", "TZ_NAME", "VIDEO_RES", "USER_ID", "USER_ACCOUNT",
			"USER_NAME", "USER_TITLE", "USER_COMPANY", "USER_DEPT", "USER_LOCATION", "USER_PHONE", "USER_CELL", "USER_FAX", "USER_MODEM" };
		private static readonly string[] NumberColumns = { "CPU_COUNT", "CPU_SPEED", "RAM", "RAM_FREE", "VM", "VM_FREE", "PAGE_FILE", "PAGE_FILE_FREE",
			"DRV_CDROM", "DRV_FIXED", "DRV_NET", "DRV_REM", "TZ_BIAS", "VIDEO_COLOR_BITS" };

		private DbClient objDbClient = new DbClient();

		public ImportManager()
		{
		}

		/// <summary>
		/// Imports the audit file. The result is unsuccessful, with the reason, when the file can't be
		/// read, when it is not newer than the computer's last imported audit, or when a computer not
		/// yet audited would exceed the number of audited computers the licence allows.
		/// </summary>
		public ImportResult ImportWorkstationDetail(string xmlFilePath)
		{
			try
			{
				XmlDocument audit = new XmlDocument();
				audit.Load(xmlFilePath);
				lock (importLock)
				{
					Import(audit);
				}
				return new ImportResult(true, xmlFilePath, null);
			}
			catch (ImportException exception)
			{
				return new ImportResult(false, xmlFilePath, exception.Message);
			}
			catch (Exception exception)
			{
				ErrorLogger.LogError(exception.ToString(), "ImportManager", "ImportWorkstationDetail");
				return new ImportResult(false, xmlFilePath, exception.ToString());
			}
		}

		private static long Packed(DateTime date)
		{
			return long.Parse(date.ToString("yyyyMMddHHmmss"));
		}

		private static long Packed(string isoDate)
		{
			return "" == isoDate ? 0 : Packed(DateTime.ParseExact(isoDate, "s", CultureInfo.InvariantCulture));
		}

		/// <summary>
		/// The text as the varchar columns of the master tables keep it: accents dropped and other
		/// characters beyond Latin-1 as '?', so that the rows read back match the next audit's.
		/// </summary>
		private static string Stored(string text)
		{
			StringBuilder stored = new StringBuilder();
			foreach (char c in text.Normalize(NormalizationForm.FormD))
			{
				if (UnicodeCategory.NonSpacingMark != CharUnicodeInfo.GetUnicodeCategory(c))
				{
					stored.Append(c > '\u00FF' ? '?' : c);
				}
			}
			return stored.ToString();
		}

		private static long Number(string value)
		{
			return "" == value ? 0 : long.Parse(value, CultureInfo.InvariantCulture);
		}

		private void Import(XmlDocument audit)
		{
			XmlElement workstation = (XmlElement)audit.DocumentElement.SelectSingleNode("Workstation");
			long auditDate = Packed(audit.DocumentElement.GetAttribute("AuditDate"));
			string computerName = workstation.GetAttribute("COMPUTER_NAME");
			string domainName = workstation.GetAttribute("DOMAIN_NAME");
			if ("" == computerName || 0 == auditDate)
			{
				throw new ImportException("The file is not an audit file: it names no computer or audit date.");
			}

			long assetID;
			long lastAudit = 0;
			DataTable dtAsset = objDbClient.GetDataTable("SELECT [AT_ASSET_ID], [AT_LAST_AUDIT] FROM [ASSETS] WHERE [AT_ASSET_TYPE_ID] = -1 AND [AT_ASSET_DESC] = @p0 AND ISNULL([AT_DOMAIN_NAME], '') = @p1",
				computerName, domainName);
			if (0 == dtAsset.Rows.Count)
			{
				CheckLicense();
				assetID = HelpDeskCommon.GetNewID("AT_ASSET_ID", "ASSETS", objDbClient);
				objDbClient.ExecuteSql("INSERT INTO [ASSETS] ([AT_ASSET_ID], [AT_ASSET_DESC], [AT_ASSET_TAG], [AT_ASSET_TYPE_ID], [AT_DOMAIN_NAME], [AT_REMOTE_CONTROL_NAME], [AT_DATE_ENTERED], [AT_INACTIVE], [AT_TEMPLATE], [AT_AUDITED_COMPUTER]) VALUES (@p0, @p1, '', -1, @p2, @p1, @p3, 0, 0, 1)",
					assetID, computerName, domainName, Packed(DateTime.Now));
				objDbClient.ExecuteSql("INSERT INTO [CI_WORKSTATIONS] ([WKS_ID]) VALUES (@p0)", assetID);
			}
			else
			{
				assetID = Convert.ToInt64(dtAsset.Rows[0]["AT_ASSET_ID"]);
				lastAudit = DBNull.Value == dtAsset.Rows[0]["AT_LAST_AUDIT"] ? 0 : Convert.ToInt64(dtAsset.Rows[0]["AT_LAST_AUDIT"]);
				if (auditDate <= lastAudit)
				{
					throw new ImportException("The audit of " + audit.DocumentElement.GetAttribute("AuditDate") + " is not newer than the last audit imported for " + computerName + ".");
				}
			}

			ImportHardware(assetID, auditDate, audit.DocumentElement.SelectNodes("Hardware/Device"));
			ImportSoftware(assetID, auditDate, audit.DocumentElement.SelectNodes("Software/Application"));
			ImportMiscellaneous(assetID, audit.DocumentElement.SelectNodes("Miscellaneous/Item"));

			objDbClient.ExecuteSql("DELETE FROM [CI_WKS_SYSTEM_INFO] WHERE [WSI_WKS_ID] = @p0", assetID);
			List<object[]> rows = new List<object[]>();
			foreach (XmlElement item in audit.DocumentElement.SelectNodes("SystemInformation/Item"))
			{
				rows.Add(new object[] { assetID, rows.Count + 1, item.GetAttribute("Section"), item.GetAttribute("Key"), item.GetAttribute("Data") });
			}
			InsertRows("CI_WKS_SYSTEM_INFO", new string[] { "WSI_WKS_ID", "WSI_SEQ", "WSI_SECTION", "WSI_KEY", "WSI_DATA" }, rows);

			// The audit row and the asset's last audit come last: an import broken off before them
			// can be run again.
			List<string> columns = new List<string>(new string[] { "WAD_WKS_ID", "WAD_AUDIT_DATE", "WAD_AUDIT_RUN", "WAD_OS_LAST_BOOT" });
			List<object> values = new List<object>(new object[] { assetID, auditDate,
				Convert.ToInt32(objDbClient.ExecuteScalar("SELECT COUNT(*) FROM [CI_WKS_AUDIT] WHERE [WAD_WKS_ID] = @p0", assetID)) + 1,
				Packed(workstation.GetAttribute("OS_LAST_BOOT")) });
			foreach (string column in TextColumns)
			{
				columns.Add("WAD_" + column);
				values.Add(workstation.GetAttribute(column));
			}
			foreach (string column in NumberColumns)
			{
				columns.Add("WAD_" + column);
				values.Add(Number(workstation.GetAttribute(column)));
			}
			InsertRows("CI_WKS_AUDIT", columns.ToArray(), new List<object[]>(new object[][] { values.ToArray() }));

			objDbClient.ExecuteSql("UPDATE [ASSETS] SET [AT_LAST_AUDIT] = @p0, [AT_LAST_UPDATE] = @p1, [AT_OPERATING_SYSTEM] = @p2, [AT_AUDITED_COMPUTER] = 1 WHERE [AT_ASSET_ID] = @p3",
				auditDate, Packed(DateTime.Now), workstation.GetAttribute("OS"), assetID);
			if (0 == lastAudit)
			{
				objDbClient.ExecuteSql("UPDATE [ASSETS] SET [AT_FIRST_AUDIT] = @p0 WHERE [AT_ASSET_ID] = @p1", auditDate, assetID);
			}
		}

		/// <summary>
		/// Refuses a computer not yet audited when the audited computers (assets of type -1) already
		/// reach the number the stored licence allows (option CID); with no valid licence none is
		/// allowed.
		/// </summary>
		private void CheckLicense()
		{
			SysParms objSysParms = new SysParms(objDbClient);
			GarrarioLicense objLicense = new GarrarioLicense();
			int allowed = 0;
			if (LicenseReturnCodes.Succeeded == objLicense.Init(objSysParms.GetSystemParm("LD", 1).Trim(), objSysParms.GetSystemParm("LD", 2).Trim(),
				objSysParms.GetSystemParm("LD", 3).Trim(), objSysParms.GetSystemParm("LD", 4)))
			{
				allowed = objLicense.GetOption("CID");
			}
			int audited = Convert.ToInt32(objDbClient.ExecuteScalar("SELECT COUNT(*) FROM [ASSETS] WHERE [AT_ASSET_TYPE_ID] = -1"));
			if (audited >= allowed)
			{
				throw new ImportException("Your license only supports " + Math.Max(0, allowed) + " audited computers; " + audited + " are audited already.");
			}
		}

		/// <summary>
		/// Links the workstation to the devices of the audit (CI_HDW_MSTR rows, added as first seen):
		/// a device new to it comes in at the audit date, one no longer found goes out at it. The
		/// drives' usage is kept per audit.
		/// </summary>
		private void ImportHardware(long assetID, long auditDate, XmlNodeList devices)
		{
			Dictionary<string, long> master = new Dictionary<string, long>(StringComparer.OrdinalIgnoreCase);
			foreach (DataRow row in objDbClient.GetDataTable("SELECT [HDW_ID], [HDW_CLASS], [HDW_MFG], [HDW_MODEL], [HDW_BASE_MODEL], [HDW_REVISION], [HDW_CAPACITY] FROM [CI_HDW_MSTR]").Rows)
			{
				master[row["HDW_CLASS"] + "\n" + row["HDW_MFG"] + "\n" + row["HDW_MODEL"] + "\n" + row["HDW_BASE_MODEL"] + "\n" + row["HDW_REVISION"] + "\n" + row["HDW_CAPACITY"]] = Convert.ToInt64(row["HDW_ID"]);
			}
			Dictionary<string, object[]> present = new Dictionary<string, object[]>(StringComparer.OrdinalIgnoreCase);
			foreach (DataRow row in objDbClient.GetDataTable("SELECT [WHW_HDW_ID], [WHW_HDW_INSTANCE] FROM [CI_WKS_HDW] WHERE [WHW_WKS_ID] = @p0 AND [WHW_DATE_OUT] = 0", assetID).Rows)
			{
				present[row["WHW_HDW_ID"] + "\n" + row["WHW_HDW_INSTANCE"]] = new object[] { row["WHW_HDW_ID"], row["WHW_HDW_INSTANCE"] };
			}

			long nextID = 0;
			List<object[]> newMaster = new List<object[]>();
			List<object[]> newLinks = new List<object[]>();
			List<object[]> usage = new List<object[]>();
			HashSet<string> seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
			foreach (XmlElement device in devices)
			{
				string[] description = { Stored(device.GetAttribute("Class")), Stored(device.GetAttribute("Manufacturer")), Stored(device.GetAttribute("Model")),
					Stored(device.GetAttribute("BaseModel")), Stored(device.GetAttribute("Revision")), Stored(device.GetAttribute("Capacity")) };
				string key = String.Join("\n", description);
				if (!master.ContainsKey(key))
				{
					if (0 == nextID)
					{
						nextID = HelpDeskCommon.GetNewID("HDW_ID", "CI_HDW_MSTR", objDbClient);
					}
					master[key] = nextID;
					newMaster.Add(new object[] { nextID++, description[0], description[1], description[2], description[3], description[4], description[5] });
				}
				string instance = Stored(device.GetAttribute("Instance"));
				string link = master[key] + "\n" + instance;
				if (!seen.Add(link))
				{
					continue;
				}
				if (!present.Remove(link))
				{
					newLinks.Add(new object[] { assetID, master[key], instance, device.GetAttribute("Serial"), auditDate });
				}
				if (device.HasAttribute("SizeMB"))
				{
					long size = Number(device.GetAttribute("SizeMB")), free = Number(device.GetAttribute("FreeMB"));
					usage.Add(new object[] { assetID, master[key], instance, auditDate, size, free, size - free });
				}
			}
			InsertRows("CI_HDW_MSTR", new string[] { "HDW_ID", "HDW_CLASS", "HDW_MFG", "HDW_MODEL", "HDW_BASE_MODEL", "HDW_REVISION", "HDW_CAPACITY" }, newMaster);
			InsertRows("CI_WKS_HDW", new string[] { "WHW_WKS_ID", "WHW_HDW_ID", "WHW_HDW_INSTANCE", "WHW_SERIAL", "WHW_DATE_IN" }, newLinks);
			foreach (object[] gone in present.Values)
			{
				objDbClient.ExecuteSql("UPDATE [CI_WKS_HDW] SET [WHW_DATE_OUT] = @p0 WHERE [WHW_WKS_ID] = @p1 AND [WHW_HDW_ID] = @p2 AND [WHW_HDW_INSTANCE] = @p3 AND [WHW_DATE_OUT] = 0",
					auditDate, assetID, gone[0], gone[1]);
			}
			objDbClient.ExecuteSql("DELETE FROM [CI_WKS_HDW_USAGE] WHERE [WHU_WKS_ID] = @p0 AND [WHU_AUDIT_DATE] = @p1", assetID, auditDate);
			InsertRows("CI_WKS_HDW_USAGE", new string[] { "WHU_WKS_ID", "WHU_HDW_ID", "WHU_HDW_INSTANCE", "WHU_AUDIT_DATE", "WHU_SIZE_MB", "WHU_FREE_MB", "WHU_FILES_MB" }, usage);
		}

		/// <summary>
		/// Links the workstation to the applications of the audit (CI_APP_MSTR rows, added as first
		/// seen), with the same history as the hardware.
		/// </summary>
		private void ImportSoftware(long assetID, long auditDate, XmlNodeList applications)
		{
			Dictionary<string, long> master = new Dictionary<string, long>(StringComparer.OrdinalIgnoreCase);
			foreach (DataRow row in objDbClient.GetDataTable("SELECT [APM_APP_ID], [APM_PRODUCT_MANUF], [APM_PRODUCT_NAME], [APM_PRODUCT_VERSION] FROM [CI_APP_MSTR]").Rows)
			{
				master[row["APM_PRODUCT_MANUF"] + "\n" + row["APM_PRODUCT_NAME"] + "\n" + row["APM_PRODUCT_VERSION"]] = Convert.ToInt64(row["APM_APP_ID"]);
			}
			Dictionary<long, bool> present = new Dictionary<long, bool>();
			foreach (DataRow row in objDbClient.GetDataTable("SELECT [WAL_APP_ID] FROM [CI_WKS_APP_LINK] WHERE [WAL_WKS_ID] = @p0 AND [WAL_DATE_OUT] = 0", assetID).Rows)
			{
				present[Convert.ToInt64(row["WAL_APP_ID"])] = true;
			}

			long nextID = 0;
			List<object[]> newMaster = new List<object[]>();
			List<object[]> newLinks = new List<object[]>();
			foreach (XmlElement application in applications)
			{
				string[] description = { Stored(application.GetAttribute("Manufacturer")), Stored(application.GetAttribute("Name")), Stored(application.GetAttribute("Version")) };
				string key = String.Join("\n", description);
				if (!master.ContainsKey(key))
				{
					if (0 == nextID)
					{
						nextID = HelpDeskCommon.GetNewID("APM_APP_ID", "CI_APP_MSTR", objDbClient);
					}
					master[key] = nextID;
					newMaster.Add(new object[] { nextID++, description[0], description[1], description[2] });
				}
				bool wasPresent;
				if (!present.TryGetValue(master[key], out wasPresent))
				{
					newLinks.Add(new object[] { assetID, master[key], auditDate });
				}
				present[master[key]] = false;
			}
			InsertRows("CI_APP_MSTR", new string[] { "APM_APP_ID", "APM_PRODUCT_MANUF", "APM_PRODUCT_NAME", "APM_PRODUCT_VERSION" }, newMaster);
			InsertRows("CI_WKS_APP_LINK", new string[] { "WAL_WKS_ID", "WAL_APP_ID", "WAL_DATE_IN" }, newLinks);
			foreach (KeyValuePair<long, bool> link in present)
			{
				if (link.Value)
				{
					objDbClient.ExecuteSql("UPDATE [CI_WKS_APP_LINK] SET [WAL_DATE_OUT] = @p0 WHERE [WAL_WKS_ID] = @p1 AND [WAL_APP_ID] = @p2 AND [WAL_DATE_OUT] = 0",
						auditDate, assetID, link.Key);
				}
			}
		}

		/// <summary>
		/// Replaces the workstation's miscellaneous items (hotfixes, product keys, screen savers,
		/// accounts, domain logons) with those of the audit.
		/// </summary>
		private void ImportMiscellaneous(long assetID, XmlNodeList items)
		{
			Dictionary<string, long> master = new Dictionary<string, long>(StringComparer.OrdinalIgnoreCase);
			foreach (DataRow row in objDbClient.GetDataTable("SELECT [MCM_MISC_ID], [MCM_MISC_CLASS], [MCM_MISC_KEY], [MCM_MISC_NAME], [MCM_MISC_MFG], [MCM_MISC_VERSION] FROM [CI_MISC_MSTR]").Rows)
			{
				master[row["MCM_MISC_CLASS"] + "\n" + row["MCM_MISC_KEY"] + "\n" + row["MCM_MISC_NAME"] + "\n" + row["MCM_MISC_MFG"] + "\n" + row["MCM_MISC_VERSION"]] = Convert.ToInt64(row["MCM_MISC_ID"]);
			}

			long nextID = 0;
			List<object[]> newMaster = new List<object[]>();
			Dictionary<long, object[]> links = new Dictionary<long, object[]>();
			foreach (XmlElement item in items)
			{
				string[] description = { Stored(item.GetAttribute("Class")), Stored(item.GetAttribute("Key")), Stored(item.GetAttribute("Name")), Stored(item.GetAttribute("Manufacturer")), Stored(item.GetAttribute("Version")) };
				string key = String.Join("\n", description);
				if (!master.ContainsKey(key))
				{
					if (0 == nextID)
					{
						nextID = HelpDeskCommon.GetNewID("MCM_MISC_ID", "CI_MISC_MSTR", objDbClient);
					}
					master[key] = nextID;
					newMaster.Add(new object[] { nextID++, description[0], description[1], description[2], description[3], description[4] });
				}
				links[master[key]] = new object[] { assetID, master[key], item.GetAttribute("Info") };
			}
			InsertRows("CI_MISC_MSTR", new string[] { "MCM_MISC_ID", "MCM_MISC_CLASS", "MCM_MISC_KEY", "MCM_MISC_NAME", "MCM_MISC_MFG", "MCM_MISC_VERSION" }, newMaster);
			objDbClient.ExecuteSql("DELETE FROM [CI_WKS_MISC] WHERE [WMC_WKS_ID] = @p0", assetID);
			InsertRows("CI_WKS_MISC", new string[] { "WMC_WKS_ID", "WMC_MISC_ID", "WMC_MISC_INFO" }, new List<object[]>(links.Values));
		}

		/// <summary>
		/// Inserts the rows, several to a statement (one for Access, which takes a single row).
		/// </summary>
		private void InsertRows(string table, string[] columns, List<object[]> rows)
		{
			int rowsPerStatement = "microsoft access" == objDbClient.Dbtype.ToLower() ? 1 : 2000 / columns.Length;
			for (int start = 0; start < rows.Count; start += rowsPerStatement)
			{
				StringBuilder sql = new StringBuilder("INSERT INTO [" + table + "] ([" + String.Join("], [", columns) + "]) VALUES ");
				List<object> values = new List<object>();
				for (int row = start; row < rows.Count && row < start + rowsPerStatement; row++)
				{
					sql.Append(row == start ? "(" : ", (");
					for (int column = 0; column < columns.Length; column++)
					{
						sql.Append(0 == column ? "" : ", ").Append("@p" + values.Count);
						values.Add(rows[row][column]);
					}
					sql.Append(")");
				}
				objDbClient.ExecuteSql(sql.ToString(), values.ToArray());
			}
		}
	}
}
