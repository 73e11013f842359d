/*
 * Event data for the start of one user's sync: the user name and the time supplied to the
 * constructor, both read-only.
 */
using System;

namespace Garrario.HelpDeskBus.DirectoryServices
{
	public class UserSyncInitiatedEventArgs : System.EventArgs
	{
		private string userName;
		private System.DateTime time;

		public UserSyncInitiatedEventArgs(string StartedUserName, System.DateTime EventTime)
		{
			this.userName = StartedUserName;
			this.time = EventTime;
		}
		public System.DateTime Time
		{
			get
			{
				return time;
			}
		}
		public string UserName
		{
			get
			{
				return userName;
			}
		}
	}
}
