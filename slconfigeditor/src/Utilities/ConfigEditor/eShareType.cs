using System;

namespace Garrario.HelpDesk.Utilities.ConfigEditor
{
	/// <summary>
	/// Sharing flags
	/// </summary>
	[Flags]
	public enum eShareType : uint
	{
		/// <summary>
		/// Disk share 
		/// </summary>
		Disk = 0x00000000,

		/// <summary>
		/// Printer share 
		/// </summary>
		Printer = 0x00000001,

		/// <summary>
		/// Device 
		/// </summary>
		Device = 0x00000002,

		/// <summary>
		/// IPC 
		/// </summary>
		IPC = 0x00000003,

		/// <summary>
		/// Special Share (Admin)
		/// </summary>
		Special = 0x80000000,
	}
}
