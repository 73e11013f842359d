/*
 * Event data for a finished user sync, giving the user name, time, exit code and message.
 */
using System;

namespace Garrario.HelpDeskBus.DirectoryServices
{
    public class UserSyncFinishedEventArgs : EventArgs
    {
        
        /// <summary>
        /// Arguments are stored as given, with no null or range checks, so a null name or message
        /// reaches UserName or Message unchanged.
        /// </summary>
        public UserSyncFinishedEventArgs(string FinishedUserName, DateTime EventTime, SyncExitCode EventExitCode, string EventExitMessage)
        {
            this.message = EventExitMessage;
            this.userName = FinishedUserName;
            this.time = EventTime;
            this.exitCode = EventExitCode;

        }

        /// <summary>
        /// Set only in the constructor, so these values stay fixed after creation.
        /// </summary>
        private string message;
        public SyncExitCode ExitCode
        {
            get { return exitCode; }
        }

        public string Message
        {
            get { return message; }
        }

        public DateTime Time
        {
            get { return time; }
        }
        public string UserName
        {
            get { return userName; }
        }

        private string userName;
        private DateTime time;
        private SyncExitCode exitCode;

    }
}
