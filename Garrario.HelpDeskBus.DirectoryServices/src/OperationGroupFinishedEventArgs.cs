/*
 * Carries the outcome of a finished operation group to event handlers: the group name, the
 * supplied time, a SyncExitCode and a message, all set once by the constructor and read-only
 * afterwards.
 */
using System;

namespace Garrario.HelpDeskBus.DirectoryServices
{
	public class OperationGroupFinishedEventArgs : System.EventArgs
	{
		private string message;
		private string operationGroupName;
		private System.DateTime time;
		private SyncExitCode exitCode;

		/// <summary>
		/// Time is stored exactly as given; no clock is read here.
		/// </summary>
		public OperationGroupFinishedEventArgs(string FinishedOperationGroupName, System.DateTime EventTime, SyncExitCode EventExitCode, string EventExitMessage)
		{
			this.message = EventExitMessage;
			this.operationGroupName = FinishedOperationGroupName;
			this.time = EventTime;
			this.exitCode = EventExitCode;
		}
		public SyncExitCode ExitCode
		{
			get
			{
				return exitCode;
			}
		}
		public string Message
		{
			get
			{
				return message;
			}
		}
		public string OperationGroupName
		{
			get
			{
				return operationGroupName;
			}
		}
		public System.DateTime Time
		{
			get
			{
				return time;
			}
		}
	}
}
