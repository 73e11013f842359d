/*
 * Announces that an operation group has started, with its name, the time supplied and the number
 * of queued users, all set once in the constructor and read through getters.
 */
using System;

namespace Garrario.HelpDeskBus.DirectoryServices
{
	public class OperationGroupInitiatedEventArgs:System.EventArgs
	{
		private string operationGroupName;
		private int userCount;
		private System.DateTime time;

		public OperationGroupInitiatedEventArgs(string InitiatedOperationGroupName, System.DateTime EventTime, int UserQueueCount)
		{
			this.userCount = UserQueueCount;
			this.operationGroupName = InitiatedOperationGroupName;
			this.time = EventTime;
		}
		public System.DateTime Time
		{
			get
			{
				return time;
			}
		}
		public string OperationGroupName
		{
			get
			{
				return operationGroupName;
			}
		}
		public int UserCount
		{
			get
			{
				return userCount;
			}
		}
	}
}
