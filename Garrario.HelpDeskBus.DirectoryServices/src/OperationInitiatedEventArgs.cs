/*
 * Announces that a single operation has started, with its name, the supplied time and the queued
 * user count, all fixed at construction.
 */
using System;

namespace Garrario.HelpDeskBus.DirectoryServices
{
	public class OperationInitiatedEventArgs:System.EventArgs
	{
		/// <summary>
		/// Holds the operation name passed to the constructor; OperationName returns it.
		/// </summary>
		private string operationGroupName;
		private int userCount;
		private System.DateTime time;

		public OperationInitiatedEventArgs(string InitiatedOperationName, System.DateTime EventTime, int UserQueueCount)
		{
			this.userCount = UserQueueCount;
			this.operationGroupName = InitiatedOperationName;
			this.time = EventTime;
		}
		public System.DateTime Time
		{
			get
			{
				return time;
			}
		}
		public string OperationName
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
