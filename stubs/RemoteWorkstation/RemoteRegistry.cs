// Stand-in for the registry of a workstation on the network, which the screen saver settings
// (006 Garrario.Common.RegistryEditor) write through the remote registry service: a host that
// can't be had here. Only this machine answers, with its own registry (Mono keeps it in files); a
// connection to any other machine fails as an unreachable host would. The credentials are taken
// and not checked.
using System;
using Microsoft.Win32;

namespace RemoteWorkstation
{
	public static class RemoteRegistry
	{
		/// <summary>A root key (hive) of the machine's registry.</summary>
		public static RegistryKey OpenBaseKey(RegistryHive hive, string machineName, string userName, string password)
		{
			if (!WmiConnection.IsThisMachine(machineName))
			{
				throw new RemoteHostException("The network path was not found: " + machineName);
			}
			return RegistryKey.OpenBaseKey(hive, RegistryView.Default);
		}
	}
}
