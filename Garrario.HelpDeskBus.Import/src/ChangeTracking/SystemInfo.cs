using System;
using System.Data;

using Garrario.Common.NativeData;

namespace Garrario.HelpDeskBus.ChangeTracking
{
	/// <summary>
	/// Changes of a workstation's system (operating system, processors, memory, drives, display,
	/// registration, time zone) between two audits. The free memory and the last boot, which every
	/// audit finds different, are no change of the system and are left out.
	/// </summary>
	public class SystemInfo
	{
		private static readonly string[,] Columns = {
			{ "WAD_OS", "Operating System" }, { "WAD_OS_VER", "Version" }, { "WAD_OS_BUILD", "Build" }, { "WAD_OS_PATCH", "Service Pack" },
			{ "WAD_CPU_COUNT", "Processors" }, { "WAD_CPU_SPEED", "Processor Speed (MHz)" }, { "WAD_RAM", "RAM (MB)" },
			{ "WAD_VM", "Virtual Memory (MB)" }, { "WAD_PAGE_FILE", "Page File (MB)" }, { "WAD_DRV_FIXED", "Fixed Drives" },
			{ "WAD_DRV_REM", "Removable Drives" }, { "WAD_DRV_NET", "Network Drives" }, { "WAD_DRV_CDROM", "CD ROM Drives" },
			{ "WAD_VIDEO_RES", "Video Resolution" }, { "WAD_VIDEO_COLOR_BITS", "Color Bits" }, { "WAD_OWNER", "Registered User" },
			{ "WAD_COMPANY", "Registered Company" }, { "WAD_TZ_NAME", "Time Zone" }, { "WAD_TZ_BIAS", "GMT Offset (min)" } };

		private DbClient objDbClient = new DbClient();

		/// <summary>One row a system value that differs between the audits of the two dates.</summary>
		public DataTable GetSystemInformation(int AssetID, string StartDate, string EndDate)
		{
			return AuditChanges.Values(objDbClient, AssetID, StartDate, EndDate, Columns, "System Information");
		}
	}
}
