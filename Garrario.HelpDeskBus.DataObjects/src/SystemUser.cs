/*
 * Extends the user principal with layout, alternate email, access, messaging, lock state and
 * security group membership, and passes the shared contact and login fields to the base class. The
 * constructor without an ID puts the user in group 1 alone, while the ID constructor keeps the
 * list it is given. Setters raise IsModified only on a real change. The group methods raise it
 * only when membership actually changes, so a duplicate add or the removal of an absent ID leaves
 * the flag alone.
 */
using Garrario.HelpDeskBus.DataObjects;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Garrario.HelpDeskBus.DataObjects
{
    public class SystemUser : UserPrincipal
    {
        private int layoutID;
        private string alternateEmail;
        private string appAccess;
        private string imAddress;
        private string imSystem;
        private bool accountLocked;
        private List<int> groups;  //IDs of the security groups that this user is a member of.

        /// <summary>
        /// UserADGroupName and the other shared fields go to the base constructor; only the six
        /// values for this class's own fields, plus a group list, reach InitializeValues.
        /// </summary>
        public SystemUser(string UserUsername, string UserFullName, string UserAppAccess, string UserPrimaryPhone, string UserSecondaryPhone,
                          string UserMobilePhone, string UserFax, string UserPrimaryEmail, string UserAlternateEmail, string UserIMAddress,
                          string UserIMSystem, string UserComments, int UserLayoutID, bool UserIsADUser, string UserADGroupName, bool UserAccountLocked,
                          bool UserMustChangePassword, bool UserSingleSignOnDisabled, long UserPassword, int UserContainerID, bool UserInactive)
            : base(UserUsername, UserFullName, UserPrimaryPhone, UserSecondaryPhone, UserMobilePhone, UserFax, UserPrimaryEmail, UserComments, UserIsADUser, UserADGroupName,
                    UserMustChangePassword, UserSingleSignOnDisabled, UserPassword, UserContainerID, UserInactive)
        {

            // No group list is accepted here, so every user built this way starts as a member of
            // group 1 only; further groups must be added through AddSecurityGroup.
            List<int> blankGroups = new List<int>();
            blankGroups.Add(1);
            this.InitializeValues(UserLayoutID, UserAlternateEmail, UserAppAccess, UserIMAddress, UserIMSystem, UserAccountLocked, blankGroups);
        }
        public SystemUser(int UserID, string UserUsername, string UserFullName, string UserAppAccess, string UserPrimaryPhone, string UserSecondaryPhone,
                          string UserMobilePhone, string UserFax, string UserPrimaryEmail, string UserAlternateEmail, string UserIMAddress,
                          string UserIMSystem, string UserComments, int UserLayoutID, bool UserIsADUser, string UserADGroupName, bool UserAccountLocked,
                          bool UserMustChangePassword, bool UserSingleSignOnDisabled, long UserPassword, int UserContainerID, List<int> UserGroups, bool UserInactive)
            : base(UserID, UserUsername, UserFullName, UserPrimaryPhone, UserSecondaryPhone, UserMobilePhone, UserFax, UserPrimaryEmail, UserComments, UserIsADUser, UserADGroupName,
                    UserMustChangePassword, UserSingleSignOnDisabled, UserPassword, UserContainerID, UserInactive)
        {
            // Stores UserGroups itself rather than a copy, so later edits to that list by the
            // caller show up in this user's membership. A null list makes the group methods throw
            // NullReferenceException.
            this.InitializeValues(UserLayoutID, UserAlternateEmail, UserAppAccess, UserIMAddress, UserIMSystem, UserAccountLocked, UserGroups);
        }

        //Properties
        public bool AccountLocked
        {
            get { return this.accountLocked; }
            set
            {
                if (value != this.accountLocked)
                {
                    this.IsModified = true;
                    this.accountLocked = value;
                }
            }
        }
        public string AlternateEmail
        {
            get { return this.alternateEmail; }
            set
            {
                // Strings are compared by content, so re-assigning the same text keeps IsModified
                // unchanged, while switching between null and "" raises it.
                if (value != this.alternateEmail)
                {
                    this.IsModified = true;
                    this.alternateEmail = value;
                }
            }
        }
        public string AppAccess
        {
            get { return this.appAccess; }
            set
            {
                if (value != this.appAccess)
                {
                    this.IsModified = true;
                    this.appAccess = value;
                }
            }
        }
        public string IMAddress
        {
            get { return this.imAddress; }
            set
            {
                if (value != this.imAddress)
                {
                    this.IsModified = true;
                    this.imAddress = value;
                }
            }
        }
        public string IMSystem
        {
            get { return this.imSystem; }
            set
            {
                if (value != this.imSystem)
                {
                    this.IsModified = true;
                    this.imSystem = value;
                }
            }
        }
        public int LayoutID
        {
            get { return this.layoutID; }
            set
            {
                if (value != this.layoutID)
                {
                    this.IsModified = true;
                    this.layoutID = value;
                }
            }
        }

        //Public Methods
        public void AddSecurityGroup(int GroupID)
        {
            // The Contains check keeps the list free of duplicates: adding 5 to [1, 5] changes
            // nothing and leaves IsModified alone.
            if (!this.groups.Contains(GroupID))
            {
                this.IsModified = true;
                this.groups.Add(GroupID);
            }
        }
        public List<int> GetSecurityGroups()
        {
            // Copies the IDs into a new list so callers cannot alter membership through the
            // result.
            List<int> returnGroups = new List<int>();
            foreach (int groupID in this.groups)
            {
                returnGroups.Add(groupID);
            }
            return returnGroups;
        }
        public bool RemoveSecurityGroup(int GroupID)
        {
            // Starts as true, so an ID that is not a member also yields true. The result means the
            // ID is no longer present, whether or not anything was removed.
            bool returnVal = true;
            if (this.groups.Contains(GroupID))
            {
                this.IsModified = true;
                returnVal = this.groups.Remove(GroupID);
            }
            return returnVal;
        }
        
        //Private Methods
        private void InitializeValues(int UserLayoutID, string UserAlternateEmail, string UserAppAccess, string UserIMAddress, string UserIMSystem,
                                    bool UserAccountLocked, List<int> UserGroups)
        {
            this.layoutID = UserLayoutID;
            this.alternateEmail = UserAlternateEmail;
            this.appAccess = UserAppAccess;
            this.imAddress = UserIMAddress;
            this.imSystem = UserIMSystem;
            this.accountLocked = UserAccountLocked;
            this.groups = UserGroups;
        }
    }
}
