/*
 * Abstract base for user accounts, adding username, full name, contact details, comments, a
 * numeric password value, a container ID and directory-related flags to DataPrincipal.
 * DataPrincipal receives the inactive flag and, in one overload, the ID. Derived classes such as
 * Customer call one of the two protected constructors, which both hand every account value to
 * InitializeValues to be stored without going through the setters. After that, each public setter
 * compares the new value with the stored one and, only if they differ, sets the base IsModified
 * flag and stores the value; nothing here clears the flag.
 */
namespace Garrario.HelpDeskBus.DataObjects
{
    public abstract class UserPrincipal : DataPrincipal, IUserPrincipal
    {
        /// <summary>
        /// Numeric fields default to 0 and strings to null until InitializeValues runs.
        /// </summary>
        private int containerID;
        /// <summary>
        /// Held as a long and compared numerically in the Password setter; this class does nothing
        /// else with it.
        /// </summary>
        private long password;
        private string adGroupName;
        private string comments;
        private string email;
        private string fax;
        private string fullName;
        private string mobilePhone;
        private string primaryPhone;
        private string secondaryPhone;
        private string username;
        private bool isADUser;
        private bool mustChangePassword;
        private bool singleSignOnDisabled;

        /// <summary>
        /// Protected, so only derived classes build a UserPrincipal; this overload passes just the
        /// inactive flag to DataPrincipal.
        /// </summary>
        protected UserPrincipal(string AccountUsername, string AccountFullName, string AccountPrimaryPhone, string AccountSecondaryPhone, string AccountMobilePhone, string AccountFax, string AccountEmail, string AccountComments, bool AccountIsADUser, string AccountADGroupName, bool AccountMustChangePassword, bool AccountSingleSignOnDisabled, long AccountPassword, int AccountContainerID, bool AccountInactive) : base(AccountInactive)
        {
            this.InitializeValues(AccountUsername, AccountFullName, AccountPrimaryPhone, AccountSecondaryPhone, AccountMobilePhone, AccountFax, AccountEmail, AccountComments, AccountIsADUser, AccountADGroupName, AccountMustChangePassword, AccountSingleSignOnDisabled, AccountPassword, AccountContainerID);
        }

        /// <summary>
        /// Differs from the other overload only by forwarding AccountID to DataPrincipal.
        /// </summary>
        protected UserPrincipal(int AccountID, string AccountUsername, string AccountFullName, string AccountPrimaryPhone, string AccountSecondaryPhone, string AccountMobilePhone, string AccountFax, string AccountEmail, string AccountComments, bool AccountIsADUser, string AccountADGroupName, bool AccountMustChangePassword, bool AccountSingleSignOnDisabled, long AccountPassword, int AccountContainerID, bool AccountInactive) : base(AccountID, AccountInactive)
        {
            this.InitializeValues(AccountUsername, AccountFullName, AccountPrimaryPhone, AccountSecondaryPhone, AccountMobilePhone, AccountFax, AccountEmail, AccountComments, AccountIsADUser, AccountADGroupName, AccountMustChangePassword, AccountSingleSignOnDisabled, AccountPassword, AccountContainerID);
        }

        public string Comments
        {
            get
            {
                return this.comments;
            }
            set
            {
                // Comparison is by text: a new string instance equal to the current one is not a
                // change, while replacing null with any string is.
                if (value != this.comments)
                {
                    base.IsModified = true;
                    this.comments = value;
                }
            }
        }

        public int ContainerID
        {
            get
            {
                return this.containerID;
            }
            set
            {
                // Example: if containerID holds 5 and the setter gets 5, nothing happens; if it
                // gets 7, IsModified becomes true and 7 is stored.
                if (value != this.containerID)
                {
                    base.IsModified = true;
                    this.containerID = value;
                }
            }
        }

        public string Email
        {
            get
            {
                return this.email;
            }
            set
            {
                if (value != this.email)
                {
                    base.IsModified = true;
                    this.email = value;
                }
            }
        }

        public string Fax
        {
            get
            {
                return this.fax;
            }
            set
            {
                // Fax, phones and email are stored as given with no format check; any string,
                // including null, is accepted.
                if (value != this.fax)
                {
                    base.IsModified = true;
                    this.fax = value;
                }
            }
        }

        public string FullName
        {
            get
            {
                return this.fullName;
            }
            set
            {
                if (value != this.fullName)
                {
                    base.IsModified = true;
                    this.fullName = value;
                }
            }
        }

        public bool IsADUser
        {
            get
            {
                return this.isADUser;
            }
            set
            {
                // The boolean flags follow the same rule; IsADUser, MustChangePassword and
                // SingleSignOnDisabled are stored independently, and no setter adjusts one from
                // another.
                if (value != this.isADUser)
                {
                    base.IsModified = true;
                    this.isADUser = value;
                }
            }
        }

        public string MobilePhone
        {
            get
            {
                return this.mobilePhone;
            }
            set
            {
                if (value != this.mobilePhone)
                {
                    base.IsModified = true;
                    this.mobilePhone = value;
                }
            }
        }

        public bool MustChangePassword
        {
            get
            {
                return this.mustChangePassword;
            }
            set
            {
                if (value != this.mustChangePassword)
                {
                    base.IsModified = true;
                    this.mustChangePassword = value;
                }
            }
        }

        public long Password
        {
            get
            {
                return this.password;
            }
            set
            {
                // This is a numeric comparison on the long value: writing the same number does
                // nothing, so saving an unchanged password value again leaves IsModified as it
                // was.
                if (value != this.password)
                {
                    base.IsModified = true;
                    this.password = value;
                }
            }
        }

        public string PrimaryPhone
        {
            get
            {
                return this.primaryPhone;
            }
            set
            {
                if (value != this.primaryPhone)
                {
                    base.IsModified = true;
                    this.primaryPhone = value;
                }
            }
        }

        public string SecondaryPhone
        {
            get
            {
                return this.secondaryPhone;
            }
            set
            {
                if (value != this.secondaryPhone)
                {
                    base.IsModified = true;
                    this.secondaryPhone = value;
                }
            }
        }

        public bool SingleSignOnDisabled
        {
            get
            {
                return this.singleSignOnDisabled;
            }
            set
            {
                if (value != this.singleSignOnDisabled)
                {
                    // IsModified is raised before the field is written; because these setters only
                    // set it to true, toggling SingleSignOnDisabled on and back off leaves the
                    // object marked modified.
                    base.IsModified = true;
                    this.singleSignOnDisabled = value;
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
                // Username is compared ordinally, so a case-only change such as "abc" to "ABC"
                // counts as modified.
                if (value != this.username)
                {
                    base.IsModified = true;
                    this.username = value;
                }
            }
        }

        /// <summary>
        /// Assigns fields directly, so building an object does not raise IsModified through these
        /// setters. Every setter flags any non-null string that differs from the null default, so
        /// routing construction through them would mark new objects modified.
        /// </summary>
        private void InitializeValues(string AccountUsername, string AccountFullName, string AccountPrimaryPhone, string AccountSecondaryPhone, string AccountMobilePhone, string AccountFax, string AccountEmail, string AccountComments, bool AccountIsADUser, string AccountADGroupName, bool AccountMustChangePassword, bool AccountSingleSignOnDisabled, long AccountPassword, int AccountContainerID)
        {
            this.containerID = AccountContainerID;
            this.password = AccountPassword;
            this.adGroupName = AccountADGroupName;
            this.comments = AccountComments;
            this.email = AccountEmail;
            this.fax = AccountFax;
            this.fullName = AccountFullName;
            this.mobilePhone = AccountMobilePhone;
            this.username = AccountUsername;
            this.primaryPhone = AccountPrimaryPhone;
            this.secondaryPhone = AccountSecondaryPhone;
            this.isADUser = AccountIsADUser;
            this.mustChangePassword = AccountMustChangePassword;
            this.singleSignOnDisabled = AccountSingleSignOnDisabled;
        }
    }
}
