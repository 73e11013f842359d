// Stand-in for a workstation on the network that the audit (025 AuditManager) commands over WMI: a
// host that can't be had here. Only this machine answers: a connection to any other machine fails
// as an unreachable host would. Each WMI class the audit asks for is answered with this machine's
// own facts (/proc, /etc/os-release, /etc/passwd, the dpkg database, the mounted drives); a class
// it has no facts for answers with no instances. The credentials are taken and not checked.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace RemoteWorkstation
{
	/// <summary>The machine could not be reached (the stand-in reaches this machine only).</summary>
	public class RemoteHostException : Exception
	{
		public RemoteHostException(string message) : base(message) { }
	}

	public class WmiConnection
	{
		readonly string machineName;

		/// <summary>Connects to the machine by name or address.</summary>
		public WmiConnection(string machineName, string userName, string password)
		{
			if (!IsThisMachine(machineName))
			{
				throw new RemoteHostException("The RPC server is unavailable: " + machineName);
			}
			this.machineName = machineName;
		}

		public string MachineName
		{
			get { return machineName; }
		}

		/// <summary>The instances of a WMI class, each as its property values by name.</summary>
		public List<Dictionary<string, object>> Query(string className)
		{
			List<Dictionary<string, object>> result = new List<Dictionary<string, object>>();
			switch (className)
			{
				case "Win32_ComputerSystem": result.Add(ComputerSystem()); break;
				case "Win32_OperatingSystem": result.Add(OperatingSystem()); break;
				case "Win32_Processor": Processors(result); break;
				// One instance stands for all memory, with no maker or part number, where WMI
				// gives one instance for each installed module with that module's own capacity.
				case "Win32_PhysicalMemory": result.Add(Instance("DeviceLocator", "RAM", "Capacity", Meminfo("MemTotal") * 1024, "Manufacturer", "", "PartNumber", "")); break;
				case "Win32_LogicalDisk": Disks(result); break;
				case "Win32_NetworkAdapterConfiguration": Adapters(result); break;
				case "Win32_TimeZone": result.Add(Instance("StandardName", TimeZoneInfo.Local.StandardName, "Bias", -(int)TimeZoneInfo.Local.BaseUtcOffset.TotalMinutes)); break;
				case "Win32_BIOS": Bios(result); break;
				case "Win32_Product": Packages(result); break;
				case "Win32_UserAccount": Accounts(result, true); break;
				case "Win32_SystemAccount": Accounts(result, false); break;
			}
			return result;
		}

		internal static bool IsThisMachine(string machineName)
		{
			if (string.Equals(machineName, Dns.GetHostName(), StringComparison.OrdinalIgnoreCase)
				|| string.Equals(machineName, "localhost", StringComparison.OrdinalIgnoreCase))
			{
				return true;
			}
			try
			{
				List<IPAddress> own = new List<IPAddress>();
				foreach (NetworkInterface adapter in NetworkInterface.GetAllNetworkInterfaces())
				{
					foreach (UnicastIPAddressInformation address in adapter.GetIPProperties().UnicastAddresses)
					{
						own.Add(address.Address);
					}
				}
				foreach (IPAddress address in Dns.GetHostAddresses(machineName))
				{
					if (IPAddress.IsLoopback(address) || own.Contains(address))
					{
						return true;
					}
				}
			}
			catch (SocketException)
			{
			}
			return false;
		}

		static Dictionary<string, object> Instance(params object[] namesAndValues)
		{
			Dictionary<string, object> instance = new Dictionary<string, object>();
			for (int i = 0; i < namesAndValues.Length; i += 2)
			{
				instance[(string)namesAndValues[i]] = namesAndValues[i + 1];
			}
			return instance;
		}

		static string Read(string path)
		{
			try
			{
				return File.ReadAllText(path).Trim();
			}
			catch (Exception)
			{
				return "";
			}
		}

		/// <summary>A /proc/meminfo value in kB, 0 when absent.</summary>
		static long Meminfo(string name)
		{
			foreach (string line in Read("/proc/meminfo").Split('\n'))
			{
				if (line.StartsWith(name + ":"))
				{
					return long.Parse(line.Substring(name.Length + 1).Trim().Split(' ')[0]);
				}
			}
			return 0;
		}

		/// <summary>The value of a KEY="value" line of /etc/os-release.</summary>
		static string OsRelease(string key)
		{
			foreach (string line in Read("/etc/os-release").Split('\n'))
			{
				if (line.StartsWith(key + "="))
				{
					return line.Substring(key.Length + 1).Trim('"');
				}
			}
			return "";
		}

		static string DnsDomain()
		{
			try
			{
				string fullName = Dns.GetHostEntry(Dns.GetHostName()).HostName;
				int dot = fullName.IndexOf('.');
				return dot < 0 ? "" : fullName.Substring(dot + 1);
			}
			catch (SocketException)
			{
				return "";
			}
		}

		static Dictionary<string, object> ComputerSystem()
		{
			string domain = DnsDomain();
			return Instance("Name", Dns.GetHostName(), "Domain", domain == "" ? "WORKGROUP" : domain, "PartOfDomain", domain != "",
				"Workgroup", domain == "" ? "WORKGROUP" : "", "UserName", Environment.UserName,
				"Manufacturer", Read("/sys/class/dmi/id/sys_vendor"), "Model", Read("/sys/class/dmi/id/product_name"),
				"NumberOfProcessors", Environment.ProcessorCount, "TotalPhysicalMemory", Meminfo("MemTotal") * 1024);
		}

		static Dictionary<string, object> OperatingSystem()
		{
			double uptime = double.Parse(Read("/proc/uptime").Split(' ')[0], System.Globalization.CultureInfo.InvariantCulture);
			long memory = Meminfo("MemTotal"), free = Meminfo("MemAvailable"), swap = Meminfo("SwapTotal"), swapFree = Meminfo("SwapFree");
			return Instance("Caption", OsRelease("PRETTY_NAME"), "Version", OsRelease("VERSION_ID"), "BuildNumber", Read("/proc/sys/kernel/osrelease"),
				"CSDVersion", "", "LastBootUpTime", DateTime.Now.AddSeconds(-uptime), "RegisteredUser", "", "Organization", "",
				"TotalVisibleMemorySize", memory, "FreePhysicalMemory", free, "TotalVirtualMemorySize", memory + swap,
				"FreeVirtualMemory", free + swapFree, "SizeStoredInPagingFiles", swap, "FreeSpaceInPagingFiles", swapFree);
		}

		/// <summary>One instance a physical processor package of /proc/cpuinfo.</summary>
		static void Processors(List<Dictionary<string, object>> result)
		{
			Dictionary<string, Dictionary<string, object>> packages = new Dictionary<string, Dictionary<string, object>>();
			Dictionary<string, string> cpu = new Dictionary<string, string>();
			foreach (string line in (Read("/proc/cpuinfo") + "\n\n").Split('\n'))
			{
				int colon = line.IndexOf(':');
				if (colon > 0)
				{
					cpu[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
				}
				else if (cpu.Count > 0)
				{
					string package = cpu.ContainsKey("physical id") ? cpu["physical id"] : cpu["processor"];
					if (!packages.ContainsKey(package))
					{
						double mhz = cpu.ContainsKey("cpu MHz") ? double.Parse(cpu["cpu MHz"], System.Globalization.CultureInfo.InvariantCulture) : 0;
						packages[package] = Instance("DeviceID", "CPU" + packages.Count, "Manufacturer", cpu.ContainsKey("vendor_id") ? cpu["vendor_id"] : "",
							"Name", cpu.ContainsKey("model name") ? cpu["model name"] : "", "Description", cpu.ContainsKey("cpu family") ? "Family " + cpu["cpu family"] + " Model " + cpu["model"] : "",
							"Revision", cpu.ContainsKey("stepping") ? cpu["stepping"] : "", "MaxClockSpeed", (int)Math.Round(mhz), "NumberOfLogicalProcessors", 0);
						result.Add(packages[package]);
					}
					packages[package]["NumberOfLogicalProcessors"] = (int)packages[package]["NumberOfLogicalProcessors"] + 1;
					cpu.Clear();
				}
			}
		}

		static void Disks(List<Dictionary<string, object>> result)
		{
			foreach (DriveInfo drive in DriveInfo.GetDrives())
			{
				if (!drive.IsReady)
				{
					continue;
				}
				// Win32_LogicalDisk drive types: 2 removable, 3 local, 4 network, 5 compact disc.
				int driveType = DriveType.Network == drive.DriveType ? 4 : DriveType.CDRom == drive.DriveType ? 5 : DriveType.Removable == drive.DriveType ? 2 : 3;
				// VolumeSerialNumber is always empty here, where WMI gives the volume's serial
				// number as hex digits.
				result.Add(Instance("DeviceID", drive.Name, "DriveType", driveType, "FileSystem", drive.DriveFormat, "Size", drive.TotalSize,
					"FreeSpace", drive.AvailableFreeSpace, "VolumeName", drive.VolumeLabel, "VolumeSerialNumber", ""));
			}
		}

		static void Adapters(List<Dictionary<string, object>> result)
		{
			foreach (NetworkInterface adapter in NetworkInterface.GetAllNetworkInterfaces())
			{
				List<string> addresses = new List<string>();
				foreach (UnicastIPAddressInformation address in adapter.GetIPProperties().UnicastAddresses)
				{
					if (AddressFamily.InterNetwork == address.Address.AddressFamily)
					{
						addresses.Add(address.Address.ToString());
					}
				}
				// Only adapters with an IPv4 address are listed, and only their IPv4 addresses are
				// given, while WMI lists a configuration for every adapter, with IPEnabled false
				// where IP is off, and includes IPv6 addresses in IPAddress.
				if (addresses.Count > 0 && NetworkInterfaceType.Loopback != adapter.NetworkInterfaceType)
				{
					string mac = adapter.GetPhysicalAddress().ToString();
					for (int i = mac.Length - 2; i > 0; i -= 2)
					{
						mac = mac.Insert(i, ":");
					}
					result.Add(Instance("Description", adapter.Name, "MACAddress", mac, "IPAddress", addresses.ToArray(),
						"DNSHostName", Dns.GetHostName(), "IPEnabled", true));
				}
			}
		}

		static void Bios(List<Dictionary<string, object>> result)
		{
			string vendor = Read("/sys/class/dmi/id/bios_vendor");
			if (vendor != "")
			{
				result.Add(Instance("Manufacturer", vendor, "SMBIOSBIOSVersion", Read("/sys/class/dmi/id/bios_version"),
					"ReleaseDate", Read("/sys/class/dmi/id/bios_date"), "SerialNumber", Read("/sys/class/dmi/id/product_serial")));
			}
		}

		/// <summary>The installed packages of the dpkg database.</summary>
		static void Packages(List<Dictionary<string, object>> result)
		{
			Dictionary<string, string> package = new Dictionary<string, string>();
			foreach (string line in (Read("/var/lib/dpkg/status") + "\n\n").Split('\n'))
			{
				int colon = line.IndexOf(':');
				if (line.Length > 0 && !char.IsWhiteSpace(line[0]) && colon > 0)
				{
					package[line.Substring(0, colon)] = line.Substring(colon + 1).Trim();
				}
				else if (line.Length == 0 && package.Count > 0)
				{
					if (package.ContainsKey("Status") && package["Status"].EndsWith(" installed"))
					{
						string vendor = package.ContainsKey("Maintainer") ? package["Maintainer"] : "";
						if (vendor.IndexOf('<') > 0)
						{
							vendor = vendor.Substring(0, vendor.IndexOf('<')).Trim();
						}
						result.Add(Instance("Name", package["Package"], "Vendor", vendor, "Version", package.ContainsKey("Version") ? package["Version"] : ""));
					}
					package.Clear();
				}
			}
		}

		/// <summary>The accounts of /etc/passwd: root and uids from 1000 as user accounts, the rest as
		/// system accounts.</summary>
		static void Accounts(List<Dictionary<string, object>> result, bool userAccounts)
		{
			foreach (string line in Read("/etc/passwd").Split('\n'))
			{
				string[] fields = line.Split(':');
				int uid;
				if (fields.Length > 4 && int.TryParse(fields[2], out uid) && (0 == uid || (uid >= 1000 && uid < 65534)) == userAccounts)
				{
					// The SID is "uid=" followed by the number, not the S-1-5-... Windows security
					// identifier that WMI gives.
					result.Add(Instance("Name", fields[0], "FullName", fields[4].Split(',')[0], "Domain", Dns.GetHostName(), "SID", "uid=" + uid));
				}
			}
		}
	}
}
