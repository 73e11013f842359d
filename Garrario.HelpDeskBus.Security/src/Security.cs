/*
 * Filters requested privilege names against per-user privilege rows in an XML document and returns
 * the matches joined by '-'; kuHashString is bound from a native library with its argument
 * marshalled as an ANSI string.
 */
using System;
using System.Xml;
using System.Runtime.InteropServices;



namespace Garrario.HelpDeskBus.Security
{
	/// <summary>
	/// Summary description for Security.
	/// </summary>
	public class Security
	{
		[DllImport("kemmautl.dll")]
		private static extern int kuHashString([MarshalAs(UnmanagedType.LPStr)]string uPwd);

		public Security()
		{
		}

		public string GetUserPrivilegesList(string[] PrivilegesName,XmlDocument objXMLRevokedPriv)
		{	
			string UserPrivilegesList="";
			XmlNodeList privList, privCodeList;
			string strprivCode, strprivList;

			// Selects root-level Table1 rows that have a SUP_USER_ID child; if none are found the
			// result is an empty string.
			privCodeList=objXMLRevokedPriv.DocumentElement.SelectNodes("Table1[SUP_USER_ID]");

			privList=objXMLRevokedPriv.DocumentElement.SelectNodes("Table1[SUP_USER_ID]");    
			
			if(privList.Count != 0)
			{
				//Checking is required privileges
				for(int i=0;i<PrivilegesName.Length;i++)
				{
					//Checking is privilges Revoked
					for (int j=0; j<privCodeList.Count; j++) 
					{
						if (privCodeList.Item(j).InnerText != "")
						{
							strprivCode = privCodeList.Item(j).LastChild.InnerText;
							strprivList = privList.Item(j).InnerText;

							// Compares each row's last child with the name, ignoring case; output
							// follows PrivilegesName order, and a name matching several rows is
							// appended each time, so {"A","B"} against rows ending "b","a" gives
							// "A-B".
							if(strprivCode.ToUpper() == PrivilegesName[i].ToUpper()) 
							{
								if(UserPrivilegesList=="")
								{
									UserPrivilegesList=PrivilegesName[i];
								}
								else
								{
									UserPrivilegesList=UserPrivilegesList+"-"+PrivilegesName[i];
								}
							}
						}
					}
				}		
			}
			return UserPrivilegesList;
		}
	}
}
