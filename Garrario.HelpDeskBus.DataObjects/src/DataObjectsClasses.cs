/*
 * Defines help-desk data objects that track their own persistence state: whether each was loaded
 * with a database ID or created new, and whether any field changed since. DataPrincipal holds the
 * ID and the new and modified flags, NonUserPrincipal adds a name, and Company, SecurityGroup,
 * Department and AuditSchedule add their own fields. Each property setter sets the shared modified
 * flag only when the value actually changes. SetPersisted is meant to be called after a save,
 * clearing that flag and assigning the ID the first time. AuditSchedule also keeps a numbered,
 * lock-guarded list of audit targets that is rebuilt and renumbered on each add or remove.
 */
using System;
using System.Collections.Generic;

namespace Garrario.HelpDeskBus.DataObjects
{
    #region Base Classes

    /// <summary>
    /// Base for every persistable item: it owns the ID and the new and modified flags that the
    /// derived setters and SetPersisted read and write.
    /// </summary>
    public abstract class DataPrincipal : IDataPrincipal
    {
        #region Declarations

        /// <summary>
        /// Stays 0 for an unsaved item until SetPersisted supplies the stored ID.
        /// </summary>
        private int id;
        private bool inactive;
        /// <summary>
        /// Set by any derived setter whose value really changes; cleared only by SetPersisted or a
        /// derived class through the protected setter.
        /// </summary>
        private bool isModified;
        /// <summary>
        /// True only for objects built through the name-only constructors, which carry no ID.
        /// </summary>
        private bool isNew;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor for an item that has not been persisted yet.
        /// </summary>
        protected DataPrincipal(bool ItemInactive)
        {
            id = 0;
            inactive = ItemInactive;
            isModified = false;
            isNew = true;
        }

        /// <summary>
        /// Constructor for an item that has already been persisted.
        /// </summary>
        protected DataPrincipal(int ItemID, bool ItemInactive)
            : this(ItemInactive)
        {
            // The chained constructor has already set isNew to true and id to 0, so both are
            // overwritten here to mark a loaded item.
            id = ItemID;
            isNew = false;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Read-only from outside; the only public route to change it is SetPersisted on a new
        /// item.
        /// </summary>
        public int ID
        {
            get { return id; }
        }

        public bool Inactive
        {
            get { return inactive; }
            set
            {
                // Assigning the same value leaves IsModified untouched, so a round trip of
                // unchanged data from a form does not mark the item dirty.
                if (value != inactive)
                {
                    isModified = true;
                    inactive = value;
                }
            }
        }

        public bool IsModified
        {
            get { return isModified; }
            // Protected so derived setters can raise the flag without exposing a way for callers
            // to clear it.
            protected set { isModified = value; }
        }

        public bool IsNew
        {
            get { return isNew; }
            protected set { isNew = value; }
        }

        #endregion

        #region Persistence Methods

        /// <summary>
        /// Call after a save succeeds. The modified flag is always cleared, but PersistedID is
        /// stored only when the item was new. For an item loaded with ID 5, SetPersisted(9) leaves
        /// ID at 5 and IsNew false.
        /// </summary>
        public void SetPersisted(int PersistedID)
        {
            isModified = false;
            if (isNew)
            {
                id = PersistedID;
                isNew = false;
            }
        }

        #endregion
    }

    /// <summary>
    /// Adds a change-tracked Name to the base persistence state for entities that are not users.
    /// </summary>
    public abstract class NonUserPrincipal : DataPrincipal, INonUserPrincipal
    {
        #region Declarations

        private string name;

        #endregion

        #region Constructors

        protected NonUserPrincipal(string PrincipalName, bool PrincipalInactive)
            : base(PrincipalInactive)
        {
            name = PrincipalName;
        }

        protected NonUserPrincipal(int PrincipalID, string PrincipalName, bool PrincipalInactive)
            : base(PrincipalID, PrincipalInactive)
        {
            name = PrincipalName;
        }

        #endregion

        #region Properties

        public string Name
        {
            get { return name; }
            set
            {
                // String inequality here compares contents, so a setter call with an equal but
                // separate string does not mark the item modified.
                if (value != name)
                {
                    IsModified = true;
                    name = value;
                }
            }
        }

        #endregion
    }

    #endregion

    /// <summary>
    /// Company record with contact and billing fields, each setter flagging a change, plus
    /// string-keyed collections of departments and locations.
    /// </summary>
    public class Company : NonUserPrincipal
    {
        #region Declarations
        
        private int bacLayoutID;
        private string companyCode;
        private string comments;
        private string emailDomain;
        private string fax;
        private string phone;
        private bool isBillable;
        /// <summary>
        /// Starts empty in InitializeValues; neither this field nor locations affects IsModified
        /// when replaced or edited.
        /// </summary>
        private Dictionary<string, Department> departments;
        private Dictionary<string, Location> locations;

        #endregion

        #region Constructors

        public Company(string CompanyName, string CompanyPhone, string CompanyFax,
            string CompanyDomain, string CompanyComment, string CompanyCode,
            int CompanyBACLayoutID, bool CompanyIsBillable, bool CompanyInactive)
            : base(CompanyName, CompanyInactive)
        {
            // Both constructors share InitializeValues, so new and loaded companies start with the
            // same field values and empty collections.
            InitializeValues(CompanyPhone, CompanyFax, CompanyDomain,
                CompanyComment, CompanyCode, CompanyBACLayoutID, CompanyIsBillable);
        }

        public Company(int CompanyID, string CompanyName, string CompanyPhone, string CompanyFax,
            string CompanyDomain, string CompanyComment, string CompanyCode,
            int CompanyBACLayoutID, bool CompanyIsBillable, bool CompanyInactive)
            : base(CompanyID, CompanyName, CompanyInactive)
        {
            InitializeValues(CompanyPhone, CompanyFax, CompanyDomain,
                CompanyComment, CompanyCode, CompanyBACLayoutID, CompanyIsBillable);
        }

        #endregion

        #region Properties

        public int BACLayoutID
        {
            get { return bacLayoutID; }
            set
            {
                if (value != bacLayoutID)
                {
                    IsModified = true;
                    bacLayoutID = value;
                }
            }
        }

        public string Comments
        {
            get { return comments; }
            set
            {
                if (value != comments)
                {
                    IsModified = true;
                    comments = value;
                }
            }
        }

        public string CompanyCode
        {
            get { return companyCode; }
            set
            {
                if (value != companyCode)
                {
                    IsModified = true;
                    companyCode = value;
                }
            }
        }

        public string EmailDomain
        {
            get { return emailDomain; }
            set
            {
                if (value != emailDomain)
                {
                    IsModified = true;
                    emailDomain = value;
                }
            }
        }

        public string Fax
        {
            get { return fax; }
            set
            {
                if (value != fax)
                {
                    IsModified = true;
                    fax = value;
                }
            }
        }

        public bool IsBillable
        {
            get { return isBillable; }
            set
            {
                if (value != isBillable)
                {
                    IsModified = true;
                    isBillable = value;
                }
            }
        }

        public string Phone
        {
            get { return phone; }
            set
            {
                if (value != phone)
                {
                    IsModified = true;
                    phone = value;
                }
            }
        }

        #endregion

        #region Collection Methods

        /// <summary>
        /// Replacing or editing this dictionary does not set IsModified, so collection changes must
        /// be saved separately from the company's own fields.
        /// </summary>
        public Dictionary<string, Location> Locations
        {
            get { return locations; }
            set { locations = value; }
        }

        public Dictionary<string, Department> Departments
        {
            get { return departments; }
            set { departments = value; }
        }

        #endregion

        #region Helper Methods

        private void InitializeValues(string CompanyPhone, string CompanyFax,
            string CompanyDomain, string CompanyComment, string CompanyCode,
            int CompanyBACLayoutID, bool CompanyIsBillable)
        {
            //set the company, department, and location defailt information
            bacLayoutID = CompanyBACLayoutID;
            comments = CompanyComment;
            companyCode = CompanyCode;
            emailDomain = CompanyDomain;
            fax = CompanyFax;
            phone = CompanyPhone;
            isBillable = CompanyIsBillable;
            // Creating the dictionaries here means Departments and Locations are non-null right
            // after construction, until a caller assigns null.
            departments = new Dictionary<string, Department>();
            locations = new Dictionary<string, Location>();
        }

        #endregion
    }

    /// <summary>
    /// Security group with a description, two layout IDs and a priority, all change-tracked like
    /// the base name.
    /// </summary>
    public class SecurityGroup : NonUserPrincipal
    {
        #region Declarations

        private int layoutID;
        private int priority;
        private int webLayoutID;
        private string description;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public SecurityGroup(string GroupName, string GroupDescription, int GroupLayoutID,
            int GroupWebLayoutID, int GroupPriority, bool GroupInactive)
            : base(GroupName, GroupInactive)
        {
            //set the default values
            InitializeValues(GroupDescription, GroupLayoutID, GroupWebLayoutID, GroupPriority);
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public SecurityGroup(int GroupID, string GroupName, string GroupDescription, int GroupLayoutID,
            int GroupWebLayoutID, int GroupPriority, bool GroupInactive)
            : base(GroupID, GroupName, GroupInactive)
        {
            //set the default values
            InitializeValues(GroupDescription, GroupLayoutID, GroupWebLayoutID, GroupPriority);
        }

        #endregion

        #region Properties

        public string Description
        {
            get { return description; }
            set
            {
                if (value != description)
                {
                    IsModified = true;
                    description = value;
                }
            }
        }

        public int LayoutID
        {
            get { return layoutID; }
            set
            {
                if (value != layoutID)
                {
                    IsModified = true;
                    layoutID = value;
                }
            }
        }

        public int Priority
        {
            get { return priority; }
            set
            {
                if (value != priority)
                {
                    IsModified = true;
                    priority = value;
                }
            }
        }

        public int WebLayoutID
        {
            get { return webLayoutID; }
            set
            {
                if (value != webLayoutID)
                {
                    IsModified = true;
                    webLayoutID = value;
                }
            }
        }

        #endregion

        #region Helper Methods

        /// <summary>
        /// A helper method for initializing the private variables.
        /// </summary>
        private void InitializeValues(string GroupDescription, int GroupLayoutID, int GroupWebLayoutID, int GroupPriority)
        {
            layoutID = GroupLayoutID;
            priority = GroupPriority;
            webLayoutID = GroupWebLayoutID;
            description = GroupDescription;
        }

        #endregion
    }

    /// <summary>
    /// Department tied to a company only through the numeric CompanyID, not an object reference.
    /// </summary>
    public class Department : NonUserPrincipal
    {
        #region Declarations

        private int companyID;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public Department(string DeptName, int DeptCompanyID, bool DeptInactive)
            : base(DeptName, DeptInactive)
        {
            //set the default values
            companyID = DeptCompanyID;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public Department(int DeptID, string DeptName, int DeptCompanyID, bool DeptInactive)
            : base(DeptID, DeptName, DeptInactive)
        {
            //set the default values
            companyID = DeptCompanyID;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Moving a department to another company marks it modified like any other field change.
        /// </summary>
        public int CompanyID
        {
            get { return companyID; }
            set
            {
                if (value != companyID)
                {
                    IsModified = true;
                    companyID = value;
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// Named audit schedule pairing an occurrence schedule with an ordered list of targets keyed by
    /// position starting at 1.
    /// </summary>
    public class AuditSchedule : NonUserPrincipal
    {
        # region Internal Classes

        /// <summary>
        /// Equality is by target type and identifying text, which the schedule relies on when
        /// checking for duplicate or matching targets.
        /// </summary>
        public interface IAuditTarget : IEquatable<IAuditTarget>
        {
            #region Properties

            string DisplayName { get; }

            #endregion
        }

        /// <summary>
        /// Audit target naming a single device by host name, which is also its display text.
        /// </summary>
        public class DeviceTarget : IAuditTarget
        {
            #region Declarations

            private string hostName;

            #endregion

            #region Constructors


            public DeviceTarget(string TargetHostName)
            {
                hostName = TargetHostName;
            }

            #endregion

            #region Properties

            public string DisplayName
            {
                get { return hostName; }
            }

            public string HostName
            {
                get { return hostName; }
            }

            #endregion

            #region IEquatable<IAuditTarget> Members

            /// <summary>
            /// Returns true only when other is a DeviceTarget with the same host name, compared
            /// case-sensitively.
            /// </summary>
            public bool Equals(IAuditTarget other)
            {
                bool result = false;
                DeviceTarget otherTarget = null;

                try
                {
                    // A target of another type makes this cast throw, and the empty catch leaves
                    // otherTarget null so the result is false; a null argument also casts to null
                    // and gives false.
                    otherTarget = (DeviceTarget)other;
                }
                catch (InvalidCastException) { }

                if (null != otherTarget && this.hostName.Equals(otherTarget.hostName))
                {
                    result = true;
                }

                return result;
            }

            #endregion
        }

        /// <summary>
        /// Audit target naming a domain to scan, compared and displayed by the domain name.
        /// </summary>
        public class DomainScanTarget : IAuditTarget
        {
            #region Declarations

            private string domainName;

            #endregion

            #region Constructors

            public DomainScanTarget(string TargetDomainName)
            {
                domainName = TargetDomainName;
            }

            #endregion

            #region Properties

            public string DisplayName
            {
                get { return domainName; }
            }

            public string DomainName
            {
                get { return domainName; }
            }

            #endregion

            #region IEquatable<IAuditTarget> Members

            /// <summary>
            /// Same pattern as the device check: any non-DomainScanTarget or null yields false,
            /// otherwise the domain names must match exactly.
            /// </summary>
            public bool Equals(IAuditTarget other)
            {
                bool result = false;
                DomainScanTarget otherTarget = null;

                try
                {
                    otherTarget = (DomainScanTarget)other;
                }
                catch (InvalidCastException) { }

                if (null != otherTarget && this.domainName.Equals(otherTarget.domainName))
                {
                    result = true;
                }

                return result;
            }

            #endregion
        }

        /// <summary>
        /// Audit target covering an address range given as two strings, kept exactly as supplied.
        /// </summary>
        public class IPRangeScanTarget : IAuditTarget
        {
            #region Declarations

            String fromIP;
            String toIP;

            #endregion

            #region Constructors

            public IPRangeScanTarget(string TargetFromIP, string TargetToIP)
            {
                fromIP = TargetFromIP;
                toIP = TargetToIP;
            }

            #endregion

            #region Properties

            public string DisplayName
            {
                get { return fromIP + " - " + toIP; }
            }

            public string FromIP
            {
                get { return fromIP; }
            }

            public string ToIP
            {
                get { return toIP; }
            }

            #endregion

            #region IEquatable<IAuditTarget> Members

            public bool Equals(IAuditTarget other)
            {
                bool result = false;
                IPRangeScanTarget otherTarget = null;

                try
                {
                    otherTarget = (IPRangeScanTarget)other;
                }
                catch (InvalidCastException) { }

                // Both endpoints must match, so ranges sharing only a start or only an end are
                // distinct targets.
                if (null != otherTarget
                    && this.toIP.Equals(otherTarget.toIP) && this.fromIP.Equals(otherTarget.fromIP))
                {
                    result = true;
                }

                return result;
            }

            #endregion
        }

        #endregion

        #region Declarations

        /// <summary>
        /// Private lock object serializing the methods that read or replace the targets list.
        /// </summary>
        private Object syncObject;

        /// <summary>
        /// Exposed read-only; the schedule object itself is shared with whoever supplied it.
        /// </summary>
        private Schedule occurrenceSchedule;

        /// <summary>
        /// Keys are positions 1 to Count; AddAuditTarget indexes by key and relies on this
        /// numbering being contiguous.
        /// </summary>
        private SortedList<int, IAuditTarget> targets;

        #endregion

        #region Contructors

        public AuditSchedule(string AuditScheduleName, bool AuditScheduleInactive, 
            Schedule AuditScheduleOccurrenceSchedule, SortedList<int, IAuditTarget> AuditScheduleTargets)
        : base(AuditScheduleName, AuditScheduleInactive)
        {
            syncObject = new Object();

            occurrenceSchedule = AuditScheduleOccurrenceSchedule;
            // The caller's list is stored as given, so caller and schedule share it until the
            // first add or remove swaps in a new list.
            targets = AuditScheduleTargets;
        }

        public AuditSchedule(int AuditScheduleID, string AuditScheduleName, bool AuditScheduleInactive,
            Schedule AuditScheduleOccurrenceSchedule, SortedList<int, IAuditTarget> AuditScheduleTargets)
            : base(AuditScheduleID, AuditScheduleName, AuditScheduleInactive)
        {
            syncObject = new Object();

            occurrenceSchedule = AuditScheduleOccurrenceSchedule;
            targets = AuditScheduleTargets;
        }

        #endregion

        #region Properties

            /// <summary>
            /// No setter, so the occurrence schedule is fixed at construction.
            /// </summary>
            public Schedule OccurrenceSchedule
            {
                get { return occurrenceSchedule; }
            }

        #endregion

        #region Target Methods

        /// <summary>
        /// Appends by asking for position Count + 1, one past the last key.
        /// </summary>
        public bool AddAuditTarget(IAuditTarget Target)
        {
            return AddAuditTarget(Target, targets.Count + 1);
        }

        /// <summary>
        /// Inserts Target at Position and shifts later targets up by one, returning false and
        /// changing nothing when an equal target is already present.
        /// </summary>
        public bool AddAuditTarget(IAuditTarget Target, int Position)
        {
            bool result = false;

            lock (syncObject)
            {
                //see if the ITarget is already in this schedule
                foreach (IAuditTarget target in targets.Values)
                {
                    if (target.Equals(Target))
                    {
                        break;
                    }
                }

                //if this target isn't already in this schedule, add it
                if (!targets.ContainsValue(Target))
                {
                    // A fresh list is built and swapped in, so snapshots from GetAuditTargets and
                    // lists held elsewhere are not altered.
                    SortedList<int, IAuditTarget> newTargetList = new SortedList<int, IAuditTarget>();
                    int offset = 0;
                    // Walks one more slot than the current count. With {1:A, 2:B} and Position 2,
                    // i=1 copies A, i=2 places C and sets offset to 1, i=3 copies targets[2] which
                    // is B, giving {1:A, 2:C, 3:B}.
                    for (int i = 1; i <= targets.Count + 1; ++i)
                    {
                        if (Position == i)
                        {
                            newTargetList.Add(i, Target);
                            offset = 1;
                            IsModified = true;
                            result = true;
                        }
                        else
                        {
                            // Before the insert point offset is 0 and keys copy straight across;
                            // after it, each new key i reads old key i - 1.
                            newTargetList.Add(i, targets[i - offset]);
                        }
                    }
                    // Only a Position from 1 to Count + 1 matches a slot in the loop, and only
                    // then do result and IsModified become true.
                    targets = newTargetList;
                }
            }

            return result;
        }

        /// <summary>
        /// Returns a new list with the same keys and target objects, so callers can read or change
        /// it without disturbing the schedule's ordering.
        /// </summary>
        public SortedList<int, IAuditTarget> GetAuditTargets()
        {
            SortedList<int, IAuditTarget> result = new SortedList<int, IAuditTarget>();

            lock (syncObject)
            {
                foreach (KeyValuePair<int, IAuditTarget> pair in targets)
                {
                    result.Add(pair.Key, pair.Value);
                }
            }

            return result;
        }

        public bool RemoveAuditTarget(IAuditTarget Target)
        {
            bool result = false;
            int index;

            lock (syncObject)
            {
                // IndexOfValue locates the target by equality and returns its index in sorted
                // order, not its key, so the key is looked up before removing by position.
                index = targets.IndexOfValue(Target);
                if (-1 != index)
                {
                    // RemoveAuditTargetAt takes the same lock again; C# locks are re-entrant on
                    // the owning thread, so this nested call does not block.
                    result = RemoveAuditTargetAt(targets.Keys[index]);
                }
            }

            return result;
        }

        /// <summary>
        /// Removes the target at Position and renumbers the rest from 1 so no gap remains in the
        /// keys.
        /// </summary>
        public bool RemoveAuditTargetAt(int Position)
        {
            bool result = false;

            // Any Position up to Count passes this check, and the flag and result are set before
            // the list is rebuilt.
            if (Position <= targets.Count)
            {
                IsModified = true;
                result = true;
                lock (syncObject)
                {
                    SortedList<int, IAuditTarget> newTargetList = new SortedList<int, IAuditTarget>();
                    int index = 1;

                    // Keys are visited in ascending order, so survivors keep their relative order.
                    // With {1:A, 2:B, 3:C} and Position 2 the result is {1:A, 2:C}.
                    foreach (KeyValuePair<int, IAuditTarget> target in targets)
                    {
                        if (target.Key != Position)
                        {
                            newTargetList.Add(index, target.Value);
                            ++index;
                        }
                    }

                    // Swapping in the rebuilt list replaces any caller-supplied list the schedule
                    // held until now.
                    targets = newTargetList;
                }

            }

            return result;
        }

        #endregion

        #region Utility Methods

        /// <summary>
        /// Builds display text from the name, or "Unnamed" when the name is null or empty, followed
        /// by the occurrence schedule's own text in parentheses.
        /// </summary>
        public override string ToString()
        {
            string result = Name;

            if (string.IsNullOrEmpty(result))
            {
                result = "Unnamed";
            }

            // Requires a non-null occurrence schedule, since its ToString is called directly.
            result += " (" + occurrenceSchedule.ToString() + ")";

            return result;
        }

        #endregion
    }
}
