/*
 * Holds one sync rule: five integer settings, seven customer access and behaviour flags, sixteen
 * per-attribute sync switches and a list of security group IDs. Both constructors hand every value
 * to InitializeValues, which writes the fields directly and so skips the setters' change checks.
 * After construction, the setters raise the inherited IsModified flag on a real change, and
 * AddSecurityGroup and RemoveSecurityGroup raise it on every call. The class itself never acts on
 * these settings; it only stores them and tracks edits.
 */
using System.Collections.Generic;

namespace Garrario.HelpDeskBus.DataObjects
{
    public class ADSyncRule : NonUserPrincipal
    {
        /// <summary>
        /// The five int settings are stored as raw codes, with no range check or mapping in this
        /// class.
        /// </summary>
        private int accountSyncType;
        private int appAccess;
        private int custCompanyID;
        private int deactivationLevel;
        private int nameFormat;
        private bool custAccessSelfService;
        private bool custViewCompanyIssues;
        private bool custViewDepartmentIssues;
        private bool custViewLocationIssues;
        private bool disableADSS;
        private bool isLiveSyncRule;
        private bool overwriteExisting;
        /// <summary>
        /// One switch per attribute. They are declared alphabetically, but the constructor takes
        /// Company, Department and Location last, after WorkPhone.
        /// </summary>
        private bool syncAddress1;
        private bool syncAddress2;
        private bool syncCity;
        private bool syncCompany;
        private bool syncCountry;
        private bool syncDepartment;
        private bool syncEmail;
        private bool syncFax;
        private bool syncHomePhone;
        private bool syncLocation;
        private bool syncMobilePhone;
        private bool syncName;
        private bool syncPostalCode;
        private bool syncState;
        private bool syncTitle;
        private bool syncWorkPhone;
        /// <summary>
        /// This is the list object passed in, not a copy, so the caller and the rule see each
        /// other's changes. A null argument leaves it null, and the three group methods then throw
        /// NullReferenceException.
        /// </summary>
        private List<int> groups;

        /// <summary>
        /// Creates a rule with no ID through the name-only base constructor. Nearly every argument
        /// is a bool, so two swapped arguments still compile. Match this exact order, which differs
        /// from both the field order and the property order.
        /// </summary>
        public ADSyncRule(string RuleName, int RuleDeactivationLevel, int RuleAccountSyncType, int RuleNameFormat, bool RuleCustAccessSelfService, bool RuleCustViewCompanyIssues,
                          bool RuleCustViewDepartmentIssues, bool RuleCustViewLocationIssues, int RuleCustCompanyID, bool RuleDisableADSS, bool RuleIsLiveSyncRule,
                          bool RuleOverwriteExisting, int RuleAppAccess, bool RuleSyncAddress1, bool RuleSyncAddress2, bool RuleSyncCity, bool RuleSyncCountry,
                          bool RuleSyncEmail, bool RuleSyncFax, bool RuleSyncHomePhone, bool RuleSyncMobilePhone, bool RuleSyncName, bool RuleSyncPostalCode, bool RuleSyncState,
                          bool RuleSyncTitle, bool RuleSyncWorkPhone, bool RuleSyncCompany, bool RuleSyncDepartment, bool RuleSyncLocation, List<int> RuleSecurityGroups, bool RuleInactive)
            : base(RuleName, RuleInactive)
        {
            this.InitializeValues(RuleDeactivationLevel, RuleAccountSyncType, RuleNameFormat, RuleCustAccessSelfService, RuleCustViewCompanyIssues, RuleCustViewDepartmentIssues,
            RuleCustViewLocationIssues, RuleCustCompanyID, RuleDisableADSS, RuleIsLiveSyncRule, RuleOverwriteExisting, RuleAppAccess, RuleSyncAddress1, RuleSyncAddress2, RuleSyncCity,
            RuleSyncCountry, RuleSyncEmail, RuleSyncFax, RuleSyncHomePhone, RuleSyncMobilePhone, RuleSyncName, RuleSyncPostalCode, RuleSyncState, RuleSyncTitle, RuleSyncWorkPhone,
            RuleSyncCompany, RuleSyncDepartment, RuleSyncLocation, RuleSecurityGroups);
        }
        /// <summary>
        /// Identical to the other constructor except that RuleID goes to the base as well.
        /// </summary>
        public ADSyncRule(int RuleID, string RuleName, int RuleDeactivationLevel, int RuleAccountSyncType, int RuleNameFormat, bool RuleCustAccessSelfService, bool RuleCustViewCompanyIssues,
                          bool RuleCustViewDepartmentIssues, bool RuleCustViewLocationIssues, int RuleCustCompanyID, bool RuleDisableADSS, bool RuleIsLiveSyncRule,
                          bool RuleOverwriteExisting, int RuleAppAccess, bool RuleSyncAddress1, bool RuleSyncAddress2, bool RuleSyncCity, bool RuleSyncCountry,
                          bool RuleSyncEmail, bool RuleSyncFax, bool RuleSyncHomePhone, bool RuleSyncMobilePhone, bool RuleSyncName, bool RuleSyncPostalCode, bool RuleSyncState,
                          bool RuleSyncTitle, bool RuleSyncWorkPhone, bool RuleSyncCompany, bool RuleSyncDepartment, bool RuleSyncLocation, List<int> RuleSecurityGroups, bool RuleInactive)
            : base(RuleID, RuleName, RuleInactive)
        {
            this.InitializeValues(RuleDeactivationLevel, RuleAccountSyncType, RuleNameFormat, RuleCustAccessSelfService, RuleCustViewCompanyIssues, RuleCustViewDepartmentIssues,
            RuleCustViewLocationIssues, RuleCustCompanyID, RuleDisableADSS, RuleIsLiveSyncRule, RuleOverwriteExisting, RuleAppAccess, RuleSyncAddress1, RuleSyncAddress2, RuleSyncCity,
            RuleSyncCountry, RuleSyncEmail, RuleSyncFax, RuleSyncHomePhone, RuleSyncMobilePhone, RuleSyncName, RuleSyncPostalCode, RuleSyncState, RuleSyncTitle, RuleSyncWorkPhone,
            RuleSyncCompany, RuleSyncDepartment, RuleSyncLocation, RuleSecurityGroups);
        }

        /// <summary>
        /// Every setter in this class follows one rule: compare with the stored value and, only if
        /// it differs, raise IsModified and store. Setting 3 when 3 is stored leaves the flag
        /// alone; setting 4 raises it.
        /// </summary>
        public int AccountSyncType
        {
            get { return this.accountSyncType; }
            set
            {
                if (value != this.accountSyncType)
                {
                    this.IsModified = true;
                    this.accountSyncType = value;
                }
            }
        }
        /// <summary>
        /// An int here, while SystemUser.AppAccess is a string, so the two cannot be assigned to
        /// each other without a conversion.
        /// </summary>
        public int AppAccess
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
        /// <summary>
        /// This is the first of four customer flags that the constructor takes straight after
        /// RuleNameFormat, in the same order as these properties.
        /// </summary>
        public bool CustAccessSelfService
        {
            get { return this.custAccessSelfService; }
            set
            {
                if (value != this.custAccessSelfService)
                {
                    this.IsModified = true;
                    this.custAccessSelfService = value;
                }
            }
        }
        public bool CustViewCompanyIssues
        {
            get { return this.custViewCompanyIssues; }
            set
            {
                if (value != this.custViewCompanyIssues)
                {
                    this.IsModified = true;
                    this.custViewCompanyIssues = value;
                }
            }
        }
        public bool CustViewDepartmentIssues
        {
            get { return this.custViewDepartmentIssues; }
            set
            {
                if (value != this.custViewDepartmentIssues)
                {
                    this.IsModified = true;
                    this.custViewDepartmentIssues = value;
                }
            }
        }
        public bool CustViewLocationIssues
        {
            get { return this.custViewLocationIssues; }
            set
            {
                if (value != this.custViewLocationIssues)
                {
                    this.IsModified = true;
                    this.custViewLocationIssues = value;
                }
            }
        }
        /// <summary>
        /// Its constructor argument follows RuleCustViewLocationIssues as an int inside a run of
        /// bools. A shifted argument at this spot fails to compile instead of silently mixing
        /// values.
        /// </summary>
        public int CustCompanyID
        {
            get { return this.custCompanyID; }
            set
            {
                if (value != this.custCompanyID)
                {
                    this.IsModified = true;
                    this.custCompanyID = value;
                }
            }
        }
        /// <summary>
        /// Taken as the first argument after the name, ahead of RuleAccountSyncType, even though
        /// InitializeValues assigns accountSyncType first.
        /// </summary>
        public int DeactivationLevel
        {
            get { return this.deactivationLevel; }
            set
            {
                if (value != this.deactivationLevel)
                {
                    this.IsModified = true;
                    this.deactivationLevel = value;
                }
            }
        }
        /// <summary>
        /// Its argument comes right after RuleCustCompanyID and is followed by RuleIsLiveSyncRule
        /// and RuleOverwriteExisting.
        /// </summary>
        public bool DisableADSS
        {
            get { return this.disableADSS; }
            set
            {
                if (value != this.disableADSS)
                {
                    this.IsModified = true;
                    this.disableADSS = value;
                }
            }
        }
        public bool IsLiveSyncRule
        {
            get { return this.isLiveSyncRule; }
            set
            {
                if (value != this.isLiveSyncRule)
                {
                    this.IsModified = true;
                    this.isLiveSyncRule = value;
                }
            }
        }
        /// <summary>
        /// Taken as the third constructor argument, directly after RuleAccountSyncType.
        /// </summary>
        public int NameFormat
        {
            get { return this.nameFormat; }
            set
            {
                if (value != this.nameFormat)
                {
                    this.IsModified = true;
                    this.nameFormat = value;
                }
            }
        }
        /// <summary>
        /// Its argument is followed by RuleAppAccess, the last int before the sixteen sync
        /// switches.
        /// </summary>
        public bool OverwriteExisting
        {
            get { return this.overwriteExisting; }
            set
            {
                if (value != this.overwriteExisting)
                {
                    this.IsModified = true;
                    this.overwriteExisting = value;
                }
            }
        }
        /// <summary>
        /// The sync switch arguments start here, right after RuleAppAccess, and run Address1,
        /// Address2, City, Country and on in property order up to WorkPhone.
        /// </summary>
        public bool SyncAddress1
        {
            get { return this.syncAddress1; }
            set
            {
                if (value != this.syncAddress1)
                {
                    this.IsModified = true;
                    this.syncAddress1 = value;
                }
            }
        }
        public bool SyncAddress2
        {
            get { return this.syncAddress2; }
            set
            {
                if (value != this.syncAddress2)
                {
                    this.IsModified = true;
                    this.syncAddress2 = value;
                }
            }
        }
        public bool SyncCity
        {
            get { return this.syncCity; }
            set
            {
                if (value != this.syncCity)
                {
                    this.IsModified = true;
                    this.syncCity = value;
                }
            }
        }
        /// <summary>
        /// The property is listed between City and Country, but its argument comes later: it is the
        /// third-to-last sync switch, after RuleSyncWorkPhone and before RuleSyncDepartment and
        /// RuleSyncLocation.
        /// </summary>
        public bool SyncCompany
        {
            get { return this.syncCompany; }
            set
            {
                if (value != this.syncCompany)
                {
                    this.IsModified = true;
                    this.syncCompany = value;
                }
            }
        }
        /// <summary>
        /// Its argument follows RuleSyncCity directly, because Company is taken later.
        /// </summary>
        public bool SyncCountry
        {
            get { return this.syncCountry; }
            set
            {
                if (value != this.syncCountry)
                {
                    this.IsModified = true;
                    this.syncCountry = value;
                }
            }
        }
        /// <summary>
        /// Taken after RuleSyncCompany in the constructor, not between Country and Email.
        /// </summary>
        public bool SyncDepartment
        {
            get { return this.syncDepartment; }
            set
            {
                if (value != this.syncDepartment)
                {
                    this.IsModified = true;
                    this.syncDepartment = value;
                }
            }
        }
        public bool SyncEmail
        {
            get { return this.syncEmail; }
            set
            {
                if (value != this.syncEmail)
                {
                    this.IsModified = true;
                    this.syncEmail = value;
                }
            }
        }
        public bool SyncFax
        {
            get { return this.syncFax; }
            set
            {
                if (value != this.syncFax)
                {
                    this.IsModified = true;
                    this.syncFax = value;
                }
            }
        }
        public bool SyncHomePhone
        {
            get { return this.syncHomePhone; }
            set
            {
                if (value != this.syncHomePhone)
                {
                    this.IsModified = true;
                    this.syncHomePhone = value;
                }
            }
        }
        /// <summary>
        /// This is the last sync switch argument, just before RuleSecurityGroups and RuleInactive.
        /// </summary>
        public bool SyncLocation
        {
            get { return this.syncLocation; }
            set
            {
                if (value != this.syncLocation)
                {
                    this.IsModified = true;
                    this.syncLocation = value;
                }
            }
        }
        public bool SyncMobilePhone
        {
            get { return this.syncMobilePhone; }
            set
            {
                if (value != this.syncMobilePhone)
                {
                    this.IsModified = true;
                    this.syncMobilePhone = value;
                }
            }
        }
        public bool SyncName
        {
            get { return this.syncName; }
            set
            {
                if (value != this.syncName)
                {
                    this.IsModified = true;
                    this.syncName = value;
                }
            }
        }
        public bool SyncPostalCode
        {
            get { return this.syncPostalCode; }
            set
            {
                if (value != this.syncPostalCode)
                {
                    this.IsModified = true;
                    this.syncPostalCode = value;
                }
            }
        }
        public bool SyncState
        {
            get { return this.syncState; }
            set
            {
                if (value != this.syncState)
                {
                    this.IsModified = true;
                    this.syncState = value;
                }
            }
        }
        public bool SyncTitle
        {
            get { return this.syncTitle; }
            set
            {
                if (value != this.syncTitle)
                {
                    this.IsModified = true;
                    this.syncTitle = value;
                }
            }
        }
        public bool SyncWorkPhone
        {
            get { return this.syncWorkPhone; }
            set
            {
                if (value != this.syncWorkPhone)
                {
                    this.IsModified = true;
                    this.syncWorkPhone = value;
                }
            }
        }

        //Public Methods
        public void AddSecurityGroup(int GroupID)
        {
            // Appends without a duplicate check, unlike SystemUser.AddSecurityGroup: adding 7
            // twice leaves 7 in the list twice.
            this.IsModified = true;
            this.groups.Add(GroupID);
        }
        /// <summary>
        /// Returns a fresh list with the same IDs in the same order, so callers can change it
        /// without touching the rule's groups.
        /// </summary>
        public List<int> GetSecurityGroups()
        {
            List<int> returnGroups = new List<int>();
            foreach (int groupID in this.groups)
            {
                returnGroups.Add(groupID);
            }
            return returnGroups;
        }
        public bool RemoveSecurityGroup(int GroupID)
        {
            // The flag is raised even when GroupID is absent and Remove returns false. With
            // duplicates, List.Remove drops only the first occurrence, so removing 7 from [7, 7]
            // leaves [7].
            this.IsModified = true;
            return this.groups.Remove(GroupID);
        }

        //Private Methods
        private void InitializeValues(int RuleDeactivationLevel, int RuleAccountSyncType, int RuleNameFormat, bool RuleCustAccessSelfService, bool RuleCustViewCompanyIssues,
                          bool RuleCustViewDepartmentIssues, bool RuleCustViewLocationIssues, int RuleCustCompanyID, bool RuleDisableADSS, bool RuleIsLiveSyncRule,
                          bool RuleOverwriteExisting, int RuleAppAccess, bool RuleSyncAddress1, bool RuleSyncAddress2, bool RuleSyncCity, bool RuleSyncCountry,
                          bool RuleSyncEmail, bool RuleSyncFax, bool RuleSyncHomePhone, bool RuleSyncMobilePhone, bool RuleSyncName, bool RuleSyncPostalCode, bool RuleSyncState,
                          bool RuleSyncTitle, bool RuleSyncWorkPhone, bool RuleSyncCompany, bool RuleSyncDepartment, bool RuleSyncLocation, List<int> RuleSecurityGroups)
        {
            this.accountSyncType = RuleAccountSyncType;
            this.appAccess = RuleAppAccess;
            this.custCompanyID = RuleCustCompanyID;
            this.deactivationLevel = RuleDeactivationLevel;
            this.nameFormat = RuleNameFormat;
            this.custAccessSelfService = RuleCustAccessSelfService;
            this.custViewCompanyIssues = RuleCustViewCompanyIssues;
            this.custViewDepartmentIssues = RuleCustViewDepartmentIssues;
            this.custViewLocationIssues = RuleCustViewLocationIssues;
            this.disableADSS = RuleDisableADSS;
            this.isLiveSyncRule = RuleIsLiveSyncRule;
            this.overwriteExisting = RuleOverwriteExisting;
            this.syncAddress1 = RuleSyncAddress1;
            this.syncAddress2 = RuleSyncAddress2;
            this.syncCity = RuleSyncCity;
            this.syncCompany = RuleSyncCompany;
            this.syncCountry = RuleSyncCountry;
            this.syncDepartment = RuleSyncDepartment;
            this.syncEmail = RuleSyncEmail;
            this.syncFax = RuleSyncFax;
            this.syncHomePhone = RuleSyncHomePhone;
            this.syncLocation = RuleSyncLocation;
            this.syncMobilePhone = RuleSyncMobilePhone;
            this.syncName = RuleSyncName;
            this.syncPostalCode = RuleSyncPostalCode;
            this.syncState = RuleSyncState;
            this.syncTitle = RuleSyncTitle;
            this.syncWorkPhone = RuleSyncWorkPhone;
            this.groups = RuleSecurityGroups;
        }
    }
}
