/*
 * Holds one directory domain's settings: a name, a WinNT-style name, a server, an account username
 * and a password. The NonUserPrincipal base receives the name and the inactive flag. Both
 * constructors hand the other four values to InitializeValues, which writes the fields directly,
 * so building an object never goes through the setters. After construction, each property setter
 * compares the new string with the stored one and, only when they differ, sets the base IsModified
 * flag and stores the value.
 */
namespace Garrario.HelpDeskBus.DataObjects
{
    public class ADDomain : NonUserPrincipal
    {
        private string password;
        private string serverName;
        private string username;
        private string winNtName;

        /// <summary>
        /// Forwards no ID to the base; the other overload differs only in passing DomainID through.
        /// </summary>
        public ADDomain(string DomainName, string DomainWinNtName, string DomainController, string DomainUsername, string DomainPassword, bool DomainInactive) : base(DomainName, DomainInactive)
        {
            this.InitializeValues(DomainController, DomainWinNtName, DomainUsername, DomainPassword);
        }

        public ADDomain(int DomainID, string DomainName, string DomainWinNtName, string DomainController, string DomainUsername, string DomainPassword, bool DomainInactive) : base(DomainID, DomainName, DomainInactive)
        {
            this.InitializeValues(DomainController, DomainWinNtName, DomainUsername, DomainPassword);
        }

        public string Password
        {
            get
            {
                return this.password;
            }
            set
            {
                // String != compares text, so assigning an equal string held in another instance
                // leaves IsModified untouched, while replacing null with any string counts as a
                // change.
                if (value != this.password)
                {
                    base.IsModified = true;
                    this.password = value;
                }
            }
        }

        public string ServerName
        {
            get
            {
                return this.serverName;
            }
            set
            {
                if (value != this.serverName)
                {
                    base.IsModified = true;
                    this.serverName = value;
                }
            }
        }

        public string Username
        {
            get
            {
                return this.username;
            }
            set
            {
                if (value != this.username)
                {
                    base.IsModified = true;
                    this.username = value;
                }
            }
        }

        public string WinNtName
        {
            get
            {
                return this.winNtName;
            }
            set
            {
                if (value != this.winNtName)
                {
                    base.IsModified = true;
                    this.winNtName = value;
                }
            }
        }

        private void InitializeValues(string DomainController, string DomainWinNtName, string DomainUsername, string DomainPassword)
        {
            this.password = DomainPassword;
            this.serverName = DomainController;
            this.username = DomainUsername;
            this.winNtName = DomainWinNtName;
        }
    }
}
