using System;

namespace Garrario.HelpDeskBus.InboundMail
{
	/// <summary>
	/// Progress of an email job, raised through <see cref="ProgressUpdateEventHandler"/>: the mail
	/// being processed out of the total, or a warning text for the container to show.
	/// </summary>
	public class ProgressUpdateEventArgs : EventArgs
	{
		private int currentMail;
		private int totalEmail;
		private string warning;

		public ProgressUpdateEventArgs()
		{
		}

		public ProgressUpdateEventArgs(int CurrentMail, int TotalEmail)
		{
			currentMail = CurrentMail;
			totalEmail = TotalEmail;
		}

		public int CurrentMail
		{
			get
			{
				return currentMail;
			}
		}

		public int TotalEmail
		{
			get
			{
				return totalEmail;
			}
		}

		public string Warning
		{
			get
			{
				return warning;
			}
			set
			{
				warning = value;
			}
		}
	}
}
