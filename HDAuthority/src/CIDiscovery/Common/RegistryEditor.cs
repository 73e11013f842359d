using System;
using System.Collections;
using Microsoft.Win32;

namespace Garrario.Common.RegistryEditor
{
	/// <summary>A root key of a registry.</summary>
	public enum baseKey
	{
		HKEY_USERS
	}

	/// <summary>The kind of a registry value.</summary>
	public enum valueType
	{
		REG_SZ
	}

	/// <summary>
	/// A registry to read and write: its keys under a root key, and their values.
	/// </summary>
	public abstract class KSRegistryObject
	{
		protected abstract RegistryKey OpenBaseKey(baseKey Root);

		/// <summary>The names of the subkeys of KeyName (a path under Root; "" for Root itself).</summary>
		public ArrayList EnumerateKeys(baseKey Root, string KeyName)
		{
			using (RegistryKey key = Open(Root, KeyName, false))
			{
				return new ArrayList(null == key ? new string[0] : key.GetSubKeyNames());
			}
		}

		/// <summary>Writes a value of KeyName, making the key when it is missing.</summary>
		public void SetValue(baseKey Root, string KeyName, string ValueName, object Value, valueType Type)
		{
			using (RegistryKey root = OpenBaseKey(Root))
			using (RegistryKey key = root.CreateSubKey(KeyName))
			{
				key.SetValue(ValueName, Value, RegistryValueKind.String);
			}
		}

		private RegistryKey Open(baseKey Root, string KeyName, bool Writable)
		{
			RegistryKey root = OpenBaseKey(Root);
			if ("" == KeyName)
			{
				return root;
			}
			using (root)
			{
				return root.OpenSubKey(KeyName, Writable);
			}
		}

		protected static RegistryHive Hive(baseKey Root)
		{
			return RegistryHive.Users;
		}
	}

	/// <summary>
	/// The registry of another computer, reached through its remote registry service under the given
	/// account.
	/// </summary>
	public class KSRegistryRemote : KSRegistryObject
	{
		private string strUser;
		private string strPassword;
		private string strDomain;
		private string strMachine;

		public KSRegistryRemote(string UserName, string Password, string Domain, string MachineName)
		{
			strUser = UserName;
			strPassword = Password;
			strDomain = Domain;
			strMachine = MachineName;
		}

		protected override RegistryKey OpenBaseKey(baseKey Root)
		{
			return RemoteWorkstation.RemoteRegistry.OpenBaseKey(Hive(Root), strMachine, strDomain + "\\" + strUser, strPassword);
		}
	}
}
