/*
 * Produces one XML audit per call. AuditWorkStation picks credentials, opens a WmiConnection,
 * builds the document in ReadWorkstation from WMI class queries and saves it. Each stage has its
 * own failure status and error code, set through Fail and SetStatus, which update the Last* fields
 * and raise AuditStatusUpdated before returning. The static credential methods share the
 * CI_DOMAINS table: SaveDefaultCredentials replaces its rows and GetDefaultCredentials reads the
 * first. The helpers Text, Number and First turn missing WMI values into empty strings, zero and
 * empty instances, so one absent property does not end the audit.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Xml;

using Garrario.Common.NativeData;
using Garrario.Common.Utilities.CryptTools;
using RemoteWorkstation;

namespace Garrario.HelpDeskBus.Audit
{
	/// <summary>
	/// Audits one workstation: connects to it over WMI under the audit credentials, reads its
	/// system, hardware, software and accounts, and writes them to an audit file
	/// "[domain.]COMPUTER.yyyyMMddHHmm.xml" in the AuditCache folder, which ImportManager imports.
	/// The stages are reported through AuditStatusUpdated; the outcome stays in the Last* members.
	/// </summary>
	public class AuditManager
	{
		private bool checkProductKeys;
		private bool useSavedCredentials;
		private string machineName = "";
		private string domainName = "";
		private object context;
		private string xmlFilePath;

		/// <summary>
		/// Start as Working with no error until the first audit reports otherwise.
		/// </summary>
		private AuditStatus lastAuditStatus = AuditStatus.Working;
		private AuditErrorCode lastErrorCode = AuditErrorCode.NO_ERROR;
		private object lastAuditStatusData = "";
		/// <summary>The exception that ended the last audit, as text; empty when none did.</summary>
		public string exceptionstring = "";

		public event AuditStatusEventHandler AuditStatusUpdated;

		/// <summary>Also read the product keys of the software found.</summary>
		public bool CheckProductKeys
		{
			get { return checkProductKeys; }
			set { checkProductKeys = value; }
		}

		/// <summary>Audit under the stored default credentials instead of the logged-in user.</summary>
		public bool UseSavedCredentials
		{
			get { return useSavedCredentials; }
			set { useSavedCredentials = value; }
		}

		/// <summary>The name or address of the workstation to audit.</summary>
		public string MachineName
		{
			get { return machineName; }
			set { machineName = value; }
		}

		/// <summary>The domain the workstation was found in.</summary>
		public string DomainName
		{
			get { return domainName; }
			set { domainName = value; }
		}

		/// <summary>Whatever the caller wants to tell its audits apart by (passed back untouched).</summary>
		public object Context
		{
			get { return context; }
			set { context = value; }
		}

		/// <summary>The audit file written by the last successful audit.</summary>
		public string XmlFilePath
		{
			get { return xmlFilePath; }
		}

		public AuditStatus LastAuditStatus
		{
			get { return lastAuditStatus; }
		}

		public AuditErrorCode LastErrorCode
		{
			get { return lastErrorCode; }
		}

		/// <summary>Details of the last status, such as an error text; never null.</summary>
		public object LastAuditStatusData
		{
			get { return lastAuditStatusData; }
		}

		/// <summary>
		/// The account audits and scans run under: the first account stored in CI_DOMAINS (user and
		/// password encrypted), or the logged-in user when none is stored.
		/// </summary>
		public static Credentials GetDefaultCredentials()
		{
			// Rows are ordered by domain name, so with several stored accounts the first domain in
			// that order is used.
			DataTable dtDomains = new DbClient().GetDataTable("SELECT [DOM_DOMAIN_NAME], [DOM_USER_NAME], [DOM_PASSWORD] FROM [CI_DOMAINS] ORDER BY [DOM_DOMAIN_NAME]");
			if (0 < dtDomains.Rows.Count)
			{
				DataRow drDomain = dtDomains.Rows[0];
				// User name and password are stored encrypted and decrypted here; the domain name
				// is stored as it is.
				return new Credentials(drDomain["DOM_DOMAIN_NAME"].ToString(), Crypting.Decrypt(drDomain["DOM_USER_NAME"].ToString()), Crypting.Decrypt(drDomain["DOM_PASSWORD"].ToString()));
			}
			// A null password marks the logged-in account, which SaveDefaultCredentials never
			// stores.
			return new Credentials(Environment.UserDomainName, Environment.UserName, null);
		}

		/// <summary>
		/// Stores the account GetDefaultCredentials gives: a given account (one with a password) as
		/// the only CI_DOMAINS row, or none, which leaves the logged-in user.
		/// </summary>
		public static void SaveDefaultCredentials(Credentials DefaultCredentials)
		{
			DbClient objDbClient = new DbClient();
			// All rows are deleted first, so this method leaves at most one stored account.
			objDbClient.ExecuteSql("DELETE FROM [CI_DOMAINS]");
			if (DefaultCredentials != null && DefaultCredentials.Password != null)
			{
				objDbClient.ExecuteSql("INSERT INTO [CI_DOMAINS] ([DOM_DOMAIN_NAME], [DOM_USER_NAME], [DOM_PASSWORD]) VALUES (@p0, @p1, @p2)",
					DefaultCredentials.DomainName, Crypting.Encrypt(DefaultCredentials.UserName), Crypting.Encrypt(DefaultCredentials.Password));
			}
		}

		/// <summary>
		/// Audits MachineName. Returns true when the audit file has been written (XmlFilePath);
		/// false when the workstation could not be reached or read, with the reason in the Last*
		/// members.
		/// </summary>
		public bool AuditWorkStation()
		{
			// Cleared first so a failed audit never leaves the previous audit's file path or
			// exception text behind.
			xmlFilePath = null;
			exceptionstring = "";
			SetStatus(AuditStatus.Working, AuditErrorCode.NO_ERROR, "");

			WmiConnection connection;
			try
			{
				// Without saved credentials the current process account is used, with a null
				// password.
				Credentials credentials = useSavedCredentials ? GetDefaultCredentials() : new Credentials(Environment.UserDomainName, Environment.UserName, null);
				connection = new WmiConnection(machineName, credentials.UserName, credentials.Password);
			}
			catch (Exception exception)
			{
				// A failure to look up credentials and a failure to connect both report InitFailed
				// with CONNECTION_FAILED.
				return Fail(AuditStatus.InitFailed, AuditErrorCode.CONNECTION_FAILED, exception);
			}

			// Taken once so the AuditDate attribute and the file name carry the same moment.
			DateTime auditDate = DateTime.Now;
			XmlDocument audit;
			try
			{
				audit = ReadWorkstation(connection, auditDate);
			}
			catch (Exception exception)
			{
				// Any exception while querying or building the document ends the audit as
				// AUDIT_ERROR, and no file is written.
				return Fail(AuditStatus.AuditFailure, AuditErrorCode.AUDIT_ERROR, exception);
			}

			try
			{
				XmlElement workstation = (XmlElement)audit.DocumentElement.SelectSingleNode("Workstation");
				// The timestamp is to the minute and the domain prefix is added only for a domain
				// member: WS01 in CORP gives CORP.WS01.<yyyyMMddHHmm>.xml, and in a workgroup
				// WS01.<yyyyMMddHHmm>.xml. Two audits of one machine within a minute write to the
				// same file.
				string fileName = workstation.GetAttribute("COMPUTER_NAME") + "." + auditDate.ToString("yyyyMMddHHmm") + ".xml";
				if ("" != workstation.GetAttribute("DOMAIN_NAME"))
				{
					fileName = workstation.GetAttribute("DOMAIN_NAME") + "." + fileName;
				}
				// The folder sits under the application base directory and is created when
				// missing; CreateDirectory does nothing if it already exists.
				string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AuditCache");
				Directory.CreateDirectory(folder);
				audit.Save(Path.Combine(folder, fileName));
				// Set only after Save succeeds, so XmlFilePath is either a written file or null.
				xmlFilePath = Path.Combine(folder, fileName);
			}
			catch (Exception exception)
			{
				return Fail(AuditStatus.AuditFailure, AuditErrorCode.FILE_ERROR, exception);
			}

			return true;
		}

		private bool Fail(AuditStatus status, AuditErrorCode errorCode, Exception exception)
		{
			// The full exception text goes to exceptionstring and only the message goes to the
			// status data.
			exceptionstring = exception.ToString();
			SetStatus(status, errorCode, exception.Message);
			return false;
		}

		private void SetStatus(AuditStatus status, AuditErrorCode errorCode, object data)
		{
			lastAuditStatus = status;
			lastErrorCode = errorCode;
			lastAuditStatusData = data;
			// Copying the handler first means a subscriber removed after the null check cannot
			// turn the call into a null reference.
			AuditStatusEventHandler handler = AuditStatusUpdated;
			if (handler != null)
			{
				handler(this, new AuditStatusEventArgs(status, errorCode, data));
			}
		}

		#region Reading the workstation

		/// <summary>
		/// A missing or null property gives an empty string; other values are formatted with the
		/// invariant culture, so numbers read the same on every server.
		/// </summary>
		private static string Text(Dictionary<string, object> instance, string property)
		{
			object value;
			return instance.TryGetValue(property, out value) && null != value ? Convert.ToString(value, CultureInfo.InvariantCulture) : "";
		}

		private static long Number(Dictionary<string, object> instance, string property)
		{
			object value;
			// A missing or null property gives 0; a value Convert.ToInt64 cannot convert throws
			// and ends the audit.
			return instance.TryGetValue(property, out value) && null != value ? Convert.ToInt64(value) : 0;
		}

		private static Dictionary<string, object> First(List<Dictionary<string, object>> instances)
		{
			// An empty dictionary for a class with no instances lets Text and Number return empty
			// or zero instead of failing.
			return 0 < instances.Count ? instances[0] : new Dictionary<string, object>();
		}

		/// <summary>
		/// The arguments alternate attribute name and value: ("Class", "CPU") sets Class="CPU".
		/// </summary>
		private static void Add(XmlElement parent, string name, params string[] attributesAndValues)
		{
			XmlElement element = parent.OwnerDocument.CreateElement(name);
			for (int i = 0; i < attributesAndValues.Length; i += 2)
			{
				element.SetAttribute(attributesAndValues[i], attributesAndValues[i + 1]);
			}
			parent.AppendChild(element);
		}

		/// <summary>
		/// The audit document: the workstation's CI_WKS_AUDIT values (attributes named after the
		/// columns without WAD_), its hardware, software, miscellaneous items and system information.
		/// </summary>
		private XmlDocument ReadWorkstation(WmiConnection connection, DateTime auditDate)
		{
			// Each class is queried once; disks, adapters and user accounts are kept as lists
			// because several sections below reuse them.
			Dictionary<string, object> computer = First(connection.Query("Win32_ComputerSystem"));
			Dictionary<string, object> os = First(connection.Query("Win32_OperatingSystem"));
			List<Dictionary<string, object>> processors = connection.Query("Win32_Processor");
			List<Dictionary<string, object>> disks = connection.Query("Win32_LogicalDisk");
			List<Dictionary<string, object>> adapters = connection.Query("Win32_NetworkAdapterConfiguration");
			List<Dictionary<string, object>> users = connection.Query("Win32_UserAccount");
			Dictionary<string, object> timeZone = First(connection.Query("Win32_TimeZone"));
			Dictionary<string, object> video = First(connection.Query("Win32_VideoController"));
			// Only the first adapter configuration fills the NET_ attributes; every adapter
			// appears under SystemInformation.
			Dictionary<string, object> adapter = First(adapters);

			XmlDocument audit = new XmlDocument();
			audit.AppendChild(audit.CreateXmlDeclaration("1.0", "utf-8", null));
			XmlElement root = audit.CreateElement("Audit");
			root.SetAttribute("AuditDate", auditDate.ToString("s"));
			audit.AppendChild(root);

			// A missing PartOfDomain counts as a workgroup machine, which leaves DOMAIN_NAME empty
			// and the file name without a prefix.
			bool partOfDomain = Convert.ToBoolean(computer.ContainsKey("PartOfDomain") ? computer["PartOfDomain"] : false);
			string user = Text(computer, "UserName");
			string userName = "";
			foreach (Dictionary<string, object> account in users)
			{
				if (Text(account, "Name") == user.Substring(user.IndexOf('\\') + 1))
				{
					userName = Text(account, "FullName");
				}
			}
			// Counts logical disks by DriveType in slots 0 to 5, with types above 5 clamped into
			// slot 5; only slots 2 to 5 are written, as removable, fixed, network and CD-ROM.
			int[] drives = new int[6];
			foreach (Dictionary<string, object> disk in disks)
			{
				drives[Math.Min(5, (int)Number(disk, "DriveType"))]++;
			}
			// IPAddress is cast to a string array, and only its first entry becomes
			// NET_IP_ADDRESS.
			string[] ipAddresses = adapter.ContainsKey("IPAddress") ? (string[])adapter["IPAddress"] : new string[0];
			// Memory values arrive in kilobytes and are divided by 1024 into whole megabytes: a
			// TotalVisibleMemorySize of 8388608 gives RAM 8192, and 1500 gives 1, truncated.
			Add(root, "Workstation",
				"COMPUTER_NAME", Text(computer, "Name"),
				"DOMAIN_NAME", partOfDomain ? Text(computer, "Domain") : "",
				"DOMAIN_TYPE", partOfDomain ? "Domain" : "Workgroup",
				"OWNER", Text(os, "RegisteredUser"),
				"COMPANY", Text(os, "Organization"),
				"OS", Text(os, "Caption"),
				"OS_VER", Text(os, "Version"),
				"OS_BUILD", Text(os, "BuildNumber"),
				"OS_PATCH", Text(os, "CSDVersion"),
				"OS_LAST_BOOT", os.ContainsKey("LastBootUpTime") ? ((DateTime)os["LastBootUpTime"]).ToString("s") : "",
				"CPU_COUNT", Text(computer, "NumberOfProcessors"),
				"CPU_SPEED", Text(First(processors), "MaxClockSpeed"),
				"RAM", (Number(os, "TotalVisibleMemorySize") / 1024).ToString(),
				"RAM_FREE", (Number(os, "FreePhysicalMemory") / 1024).ToString(),
				"VM", (Number(os, "TotalVirtualMemorySize") / 1024).ToString(),
				"VM_FREE", (Number(os, "FreeVirtualMemory") / 1024).ToString(),
				"PAGE_FILE", (Number(os, "SizeStoredInPagingFiles") / 1024).ToString(),
				"PAGE_FILE_FREE", (Number(os, "FreeSpaceInPagingFiles") / 1024).ToString(),
				"DRV_CDROM", drives[5].ToString(),
				"DRV_FIXED", drives[3].ToString(),
				"DRV_NET", drives[4].ToString(),
				"DRV_REM", drives[2].ToString(),
				"NET_HOSTNAME", adapter.ContainsKey("DNSHostName") ? Text(adapter, "DNSHostName") : Text(computer, "Name"),
				"NET_IP_ADDRESS", 0 < ipAddresses.Length ? ipAddresses[0] : "",
				"NET_NIC_ADDRESS", Text(adapter, "MACAddress"),
				"NET_WORKGROUP", Text(computer, "Workgroup"),
				"TZ_NAME", Text(timeZone, "StandardName"),
				"TZ_BIAS", Number(timeZone, "Bias").ToString(),
				"VIDEO_RES", video.ContainsKey("CurrentHorizontalResolution") ? Text(video, "CurrentHorizontalResolution") + " x " + Text(video, "CurrentVerticalResolution") : "",
				"VIDEO_COLOR_BITS", Number(video, "CurrentBitsPerPixel").ToString(),
				"USER_ID", user.Substring(user.IndexOf('\\') + 1),
				"USER_ACCOUNT", user,
				"USER_NAME", userName);

			XmlElement hardware = audit.CreateElement("Hardware");
			root.AppendChild(hardware);
			foreach (Dictionary<string, object> processor in processors)
			{
				// Capacity is the maximum clock speed with " MHz" appended, for example "2400
				// MHz".
				Add(hardware, "Device", "Class", "CPU", "Instance", Text(processor, "DeviceID"), "Manufacturer", Text(processor, "Manufacturer"),
					"Model", Text(processor, "Name"), "BaseModel", Text(processor, "Description"), "Revision", Text(processor, "Revision"),
					"Capacity", Text(processor, "MaxClockSpeed") + " MHz");
			}
			foreach (Dictionary<string, object> memory in connection.Query("Win32_PhysicalMemory"))
			{
				// Capacity arrives in bytes and is divided by 1048576 into whole megabytes:
				// 8589934592 gives "8192 MB".
				Add(hardware, "Device", "Class", "Memory (RAM)", "Instance", Text(memory, "DeviceLocator"), "Manufacturer", Text(memory, "Manufacturer"),
					"Model", Text(memory, "PartNumber"), "Capacity", (Number(memory, "Capacity") / 1048576) + " MB");
			}
			foreach (Dictionary<string, object> disk in disks)
			{
				// Only fixed disks (DriveType 3) become Disk Drives devices; other drive types
				// only appear in the counts above.
				if (3 == Number(disk, "DriveType"))
				{
					Add(hardware, "Device", "Class", "Disk Drives", "Instance", Text(disk, "DeviceID"), "Model", Text(disk, "VolumeName"),
						"Revision", Text(disk, "FileSystem"), "Capacity", (Number(disk, "Size") / 1048576) + " MB", "Serial", Text(disk, "VolumeSerialNumber"),
						"SizeMB", (Number(disk, "Size") / 1048576).ToString(), "FreeMB", (Number(disk, "FreeSpace") / 1048576).ToString());
				}
			}
			foreach (Dictionary<string, object> bios in connection.Query("Win32_BIOS"))
			{
				// The BIOS release date is stored in the Capacity attribute.
				Add(hardware, "Device", "Class", "System BIOS", "Instance", "BIOS", "Manufacturer", Text(bios, "Manufacturer"),
					"Model", Text(bios, "SMBIOSBIOSVersion"), "Capacity", Text(bios, "ReleaseDate"), "Serial", Text(bios, "SerialNumber"));
			}

			XmlElement software = audit.CreateElement("Software");
			root.AppendChild(software);
			// Each installed product from Win32_Product becomes an Application with its vendor,
			// name and version.
			foreach (Dictionary<string, object> product in connection.Query("Win32_Product"))
			{
				Add(software, "Application", "Manufacturer", Text(product, "Vendor"), "Name", Text(product, "Name"), "Version", Text(product, "Version"));
			}

			// Miscellaneous items: Key, Name and Info as the workstation and CI screens show them
			// (a screen saver's Name is "User:<profile>, Secure: <bool>, TimeOut: <seconds>").
			XmlElement misc = audit.CreateElement("Miscellaneous");
			root.AppendChild(misc);
			foreach (Dictionary<string, object> hotfix in connection.Query("Win32_QuickFixEngineering"))
			{
				Add(misc, "Item", "Class", "HOTFIX", "Key", Text(hotfix, "HotFixID"), "Name", Text(hotfix, "Description"), "Info", Text(hotfix, "InstalledOn"));
			}
			if (checkProductKeys)
			{
				// Product keys are read only when CheckProductKeys is set, and only for licensing
				// entries that have a partial key.
				foreach (Dictionary<string, object> product in connection.Query("SoftwareLicensingProduct"))
				{
					if ("" != Text(product, "PartialProductKey"))
					{
						Add(misc, "Item", "Class", "PRODUCTKEY", "Key", Text(product, "PartialProductKey"), "Name", Text(product, "Name"),
							"Manufacturer", "Microsoft", "Version", Text(product, "Description"));
					}
				}
			}
			foreach (Dictionary<string, object> desktop in connection.Query("Win32_Desktop"))
			{
				// Desktops without a screen saver executable are left out.
				if ("" != Text(desktop, "ScreenSaverExecutable"))
				{
					Add(misc, "Item", "Class", "SCREENSAVER", "Key", Text(desktop, "ScreenSaverExecutable"),
						"Name", "User:" + Text(desktop, "Name") + ", Secure: " + Text(desktop, "ScreenSaverSecure") + ", TimeOut: " + Number(desktop, "ScreenSaverTimeout"));
				}
			}
			foreach (Dictionary<string, object> account in users)
			{
				// User accounts are listed here as well, keyed by full name, with Domain\Name as
				// the name.
				Add(misc, "Item", "Class", "USERACCOUNT", "Key", Text(account, "FullName"), "Name", Text(account, "Domain") + "\\" + Text(account, "Name"));
			}
			foreach (Dictionary<string, object> account in connection.Query("Win32_SystemAccount"))
			{
				Add(misc, "Item", "Class", "SYSTEMACCOUNT", "Key", Text(account, "Name"), "Name", Text(account, "Name"), "Info", Text(account, "SID"));
			}
			foreach (Dictionary<string, object> logon in connection.Query("Win32_NetworkLoginProfile"))
			{
				Add(misc, "Item", "Class", "DOMAINLOGON", "Key", Text(logon, "LastLogon"), "Name", Text(logon, "Name"));
			}

			XmlElement systemInformation = audit.CreateElement("SystemInformation");
			root.AppendChild(systemInformation);
			// SystemInformation lists fixed properties as Section, Key and Data rows, and a
			// missing property gives empty Data.
			foreach (string property in new string[] { "Caption", "Version", "BuildNumber", "LastBootUpTime" })
			{
				Add(systemInformation, "Item", "Section", "Operating System", "Key", property, "Data", Text(os, property));
			}
			foreach (string property in new string[] { "Manufacturer", "Model", "NumberOfProcessors", "TotalPhysicalMemory" })
			{
				Add(systemInformation, "Item", "Section", "Computer", "Key", property, "Data", Text(computer, property));
			}
			foreach (Dictionary<string, object> networkAdapter in adapters)
			{
				Add(systemInformation, "Item", "Section", "Network Adapter " + Text(networkAdapter, "Description"), "Key", "MACAddress", "Data", Text(networkAdapter, "MACAddress"));
				// Each adapter gives one MACAddress row and one IPAddress row whose addresses are
				// joined with ", ".
				Add(systemInformation, "Item", "Section", "Network Adapter " + Text(networkAdapter, "Description"), "Key", "IPAddress", "Data", String.Join(", ", (string[])networkAdapter["IPAddress"]));
			}
			return audit;
		}

		#endregion
	}
}
