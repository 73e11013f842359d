using System;
using System.IO;

namespace Garrario.HelpDesk.BusCommon
{
	/// <summary>
	/// The disk shares of this machine, used to turn a local path into the UNC path other machines
	/// reach it by. The shares are the ones the machine's file server publishes: the sections of
	/// the Samba configuration that name a path.
	/// </summary>
	public class ShareCollection
	{
		private const string SHARE_CONFIG = "/etc/samba/smb.conf";

		/// <summary>
		/// Returns \\machine\share\rest for the share whose folder holds the path (the deepest
		/// one), or an empty string when no share holds it.
		/// </summary>
		public static string PathToUnc(string LocalPath)
		{
			string strFullPath = Path.GetFullPath(LocalPath);
			string strBestShare = "";
			string strBestFolder = "";
			string strShare = "";
			if (File.Exists(SHARE_CONFIG))
			{
				foreach (string strLine in File.ReadAllLines(SHARE_CONFIG))
				{
					string strText = strLine.Trim();
					if (strText.StartsWith("[") && strText.EndsWith("]"))
					{
						strShare = strText.Substring(1, strText.Length - 2);
					}
					else if (strText.StartsWith("path", StringComparison.OrdinalIgnoreCase) && strText.IndexOf('=') > 0)
					{
						string strFolder = strText.Substring(strText.IndexOf('=') + 1).Trim().TrimEnd('/');
						if ((strFullPath == strFolder || strFullPath.StartsWith(strFolder + "/")) && strFolder.Length > strBestFolder.Length)
						{
							strBestShare = strShare;
							strBestFolder = strFolder;
						}
					}
				}
			}
			if (strBestShare == "")
			{
				return string.Empty;
			}
			return @"\\" + Environment.MachineName + @"\" + strBestShare + strFullPath.Substring(strBestFolder.Length).Replace('/', '\\');
		}
	}
}
