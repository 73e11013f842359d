/*
 * Carries the outcome of one finished operation to event handlers: its name, the time passed in, a
 * SyncExitCode and a message, all fixed by the constructor and exposed only through getters.
 */
using System;

namespace Garrario.HelpDeskBus.DirectoryServices
{
	public class OperationFinishedEventArgs : System.EventArgs
	{
		private string message;
		private string operationName;
		private System.DateTime time;
		private SyncExitCode exitCode;

		/// <summary>
		/// Time is stored exactly as given; no clock is read here.
		/// </summary>
		public OperationFinishedEventArgs(string FinishedOperationName, System.DateTime EventTime, SyncExitCode EventExitCode, string EventExitMessage)
		{
			this.message = EventExitMessage;
			this.operationName = FinishedOperationName;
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
		public string OperationName
		{
			get
			{
				return operationName;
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
