using System;

namespace Garrario.HelpDeskBus.Audit
{
	/// <summary>
	/// The account an audit or scan runs under. A null password stands for the logged-in user's
	/// own logon.
	/// </summary>
	public class Credentials
	{
		private string domainName;
		private string userName;
		private string password;

		public Credentials(string domainName, string userName, string password)
		{
			this.domainName = domainName;
			this.userName = userName;
			this.password = password;
		}

		public string DomainName
		{
			get { return domainName; }
		}

		public string UserName
		{
			get { return userName; }
		}

		public string Password
		{
			get { return password; }
		}
	}
}
