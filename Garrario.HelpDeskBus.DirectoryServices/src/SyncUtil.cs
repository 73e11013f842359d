/*
 * Synchronizes directory accounts into local help desk user and customer records, and answers the
 * LDAP lookups that work needs. Static helpers build LDAP filters and paths, escape names, run
 * DirectorySearcher queries with credentials decrypted from the stored domain record, and test
 * binds. A sync run goes from ExecuteOperationSet to PrepareOperationSet, which searches each
 * operation's target, pairs every directory entry with an existing or new local record and checks
 * the license tally. From there it goes through ExecuteOperation and SynchronizeAccount to
 * SyncAsUser or SyncAsCustomer, which persist the record. Progress is reported through six events
 * whose handler lists share one lock, and TryLiveSync runs the same path for a single account.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.DirectoryServices;
using System.Linq;
using System.Text;
using Garrario.HelpDeskBus.DataObjects;
using Garrario.HelpDeskBus.BusCommon;
using Garrario.HelpDeskBus.LicenseManager;
using CryptTools = Garrario.Common.Utilities.CryptTools;
using Garrario.HelpDesk.BusCommon;
using Garrario.Common.NativeData;


namespace Garrario.HelpDeskBus.DirectoryServices
{

    /// <summary>
    /// Holds the data access objects and event handlers one sync run uses. The account, license and
    /// persistence work needs an instance, while the LDAP helpers are static and need none.
    /// </summary>
    public class SyncUtil
    {
   
        /// <summary>
        /// The persister and retriever use the given client, while the license inspector is built
        /// over SysParms on a new DbClient of its own.
        /// </summary>
        public SyncUtil(BusCommon.BusCommon Client)
        {
            subscriptionLock = new object();
            objBusCommon = Client;
            persister = new DataPersister(Client);
            retriever = new DataRetriever(Client);
            inspector = new LicenseInspector(new Garrario.HelpDesk.BusCommon.SysParms(new DbClient()));
        }

        /// <summary>
        /// Same wiring as the first constructor, except that SysParms and LicenseInspector both
        /// receive objDbClient, so license checks run through the connection the caller supplies.
        /// </summary>
        public SyncUtil(BusCommon.BusCommon Client, DbClient objDbClient)
        {
            subscriptionLock = new object();
            objBusCommon = Client;
            persister = new DataPersister(Client);
            retriever = new DataRetriever(Client);
            inspector = new LicenseInspector(new Garrario.HelpDesk.BusCommon.SysParms(objDbClient), objDbClient);
        }


        #region Member Variables

            /// <summary>
            /// Guards every add and remove on the six private handler fields below, so concurrent
            /// subscribers do not overwrite each other's delegate chains.
            /// </summary>
            private object subscriptionLock;
            /// <summary>
            /// Used only for raw SQL reads of the AD_PARMS table in PortDomainIfNecessary.
            /// </summary>
            private BusCommon.BusCommon objBusCommon;
            /// <summary>
            /// Writes users, customers, departments, locations and domain records; its bool result
            /// becomes the per-account success value.
            /// </summary>
            private DataPersister persister;
            /// <summary>
            /// Reads stored records by type, or by type and key; several callers here treat an
            /// exception from a keyed read as "not found".
            /// </summary>
            private DataRetriever retriever;
            /// <summary>
            /// Supplies license limits, current usage and whether licensing is generic;
            /// TrySatisfyLicensing compares tallies against it.
            /// </summary>
            private LicenseInspector inspector;

        #endregion

        #region Events

            /// <summary>
            /// Backing delegates for the events below; each stays null until a handler subscribes,
            /// and the On methods check for null before invoking.
            /// </summary>
            private OperationFinishedEventHandler operationFinishedEventHandler;
            private OperationGroupFinishedEventHandler operationGroupFinishedEventHandler;
            private OperationInitiatedEventHandler operationInitiatedEventHandler;
            private OperationGroupInitiatedEventHandler operationGroupInitiatedEventHandler;
            private UserSyncFinishedEventHandler userSyncFinishedEventHandler;
            private UserSyncInitiatedEventHandler userSyncInitiatedEventHandler;
        
            /// <summary>
            /// Raised by ExecuteOperation after its last account, with the target name and Success
            /// unless some account returned false.
            /// </summary>
            public event OperationFinishedEventHandler OperationCompleted
            {
                add
                {
                    lock (subscriptionLock)
                    {
                        this.operationFinishedEventHandler += value;
                    }
                }
                remove
                {
                    lock (subscriptionLock)
                    {
                        this.operationFinishedEventHandler -= value;
                    }
                }
            }
           
            /// <summary>
            /// Raised exactly once per ExecuteOperationSet, including on license and connection
            /// failures, where the message explains the abort.
            /// </summary>
            public event OperationGroupFinishedEventHandler OperationGroupCompleted
            {
                add
                {
                    lock (subscriptionLock)
                    {
                        this.operationGroupFinishedEventHandler += value;
                    }
                }
                remove
                {
                    lock (subscriptionLock)
                    {
                        this.operationGroupFinishedEventHandler -= value;
                    }
                }
            }
        
            /// <summary>
            /// Raised before any account of an operation is touched, carrying the number of paired
            /// accounts to process.
            /// </summary>
            public event OperationInitiatedEventHandler OperationStarted
            {
                add
                {
                    lock (subscriptionLock)
                    {
                        this.operationInitiatedEventHandler += value;
                    }
                }
                remove
                {
                    lock (subscriptionLock)
                    {
                        this.operationInitiatedEventHandler -= value;
                    }
                }
            }

            /// <summary>
            /// Raised only after PrepareOperationSet succeeded, with the total of paired accounts
            /// across all operations; an aborted set raises only the completed event.
            /// </summary>
            public event OperationGroupInitiatedEventHandler OperationGroupStarted
            {
                add
                {
                    lock (subscriptionLock)
                    {
                        this.operationGroupInitiatedEventHandler += value;
                    }
                }
                remove
                {
                    lock (subscriptionLock)
                    {
                        this.operationGroupInitiatedEventHandler -= value;
                    }
                }
            }

            /// <summary>
            /// Raised after each account, also for accounts skipped because overwriting is off.
            /// </summary>
            public event UserSyncFinishedEventHandler UserSyncCompleted
            {
                add
                {
                    lock (subscriptionLock)
                    {
                        this.userSyncFinishedEventHandler += value;
                    }
                }
                remove
                {
                    lock (subscriptionLock)
                    {
                        this.userSyncFinishedEventHandler -= value;
                    }
                }
            }

            /// <summary>
            /// Raised at the start of SynchronizeAccount; skipped accounts get no started event.
            /// </summary>
            public event UserSyncInitiatedEventHandler UserSyncStarted
            {
                add
                {
                    lock (subscriptionLock)
                    {
                        this.userSyncInitiatedEventHandler += value;
                    }
                }
                remove
                {
                    lock (subscriptionLock)
                    {
                        this.userSyncInitiatedEventHandler -= value;
                    }
                }
            }

        #endregion

        #region Static Methods

            /// <summary>
            /// Shortcut for an unfiltered search by entity type: no name term and no group
            /// membership clause.
            /// </summary>
            public static string BuildLDAPQuery(EntityType SearchType)
            {
                return BuildLDAPQuery(SearchType, WildcardType.None, "", "");
            }

            /// <summary>
            /// Builds an LDAP filter from nested AND parts: a class clause chosen by SearchType, an
            /// optional memberOf clause and an optional cn clause with the wildcard placement
            /// requested. SearchTerm and GroupFQDN are inserted exactly as given, so callers escape
            /// them first. For example User, BeginWith, "smi" and no group give
            /// (&amp;(!(|(objectClass=computer)(objectClass=contact)))(|(objectCategory=person)(objectClass=user))(cn=smi*)).
            /// </summary>
            public static string BuildLDAPQuery(EntityType SearchType, WildcardType StarPosition, string SearchTerm, string GroupFQDN)
            {
                // The opening "(&" stays open until the final append, so every clause added below
                // is ANDed with the exclusion of computers and contacts.
                StringBuilder LDAPQuery = new StringBuilder("(&(!(|(objectClass=computer)(objectClass=contact)))");

                // A SearchType not handled by any branch adds no class clause, leaving only the
                // computer and contact exclusion.
                if (EntityType.Anything == SearchType)
                {
                    LDAPQuery.Append("(|(objectClass=organizationalUnit)(objectClass=group)(objectClass=container)(objectCategory=person)(objectClass=user))");
                }
                else if (EntityType.TopLevel == SearchType)
                {
                    LDAPQuery.Append("(|(objectClass=organizationalUnit)(objectClass=group)(objectClass=container))");
                }
                else if (EntityType.OUorGroup == SearchType)
                {
                    LDAPQuery.Append("(|(objectClass=organizationalUnit)(objectClass=group))");
                }
                else if (EntityType.Container == SearchType)
                {
                    LDAPQuery.Append("(objectClass=container)");
                }
                else if (EntityType.Group == SearchType)
                {
                    LDAPQuery.Append("(objectClass=group)");
                }
                else if (EntityType.OU == SearchType)
                {
                    LDAPQuery.Append("(objectClass=organizationalUnit)");
                }
                else if (EntityType.User == SearchType)
                {
                    LDAPQuery.Append("(|(objectCategory=person)(objectClass=user))");
                }
                
                // Restricts results to members of the group whose distinguished name is passed;
                // callers use this when an operation targets a group rather than a container.
                if (!String.IsNullOrEmpty(GroupFQDN))
                {
                    LDAPQuery.Append("(memberOf=" + GroupFQDN + ")");
                }

                // An empty or null SearchTerm skips the name clause entirely, whatever
                // StarPosition says.
                if (!String.IsNullOrEmpty(SearchTerm))
                {
                    if (WildcardType.BeginWith == StarPosition)
                    {
                        LDAPQuery.Append("(cn=").Append(SearchTerm).Append("*)");
                    }
                    else if (WildcardType.Contain == StarPosition)
                    {
                        LDAPQuery.Append("(cn=*").Append(SearchTerm).Append("*)");
                    }
                    else if (WildcardType.EndWith == StarPosition)
                    {
                        LDAPQuery.Append("(cn=*").Append(SearchTerm).Append(")");
                    }
                    else if (WildcardType.None == StarPosition)
                    {
                        LDAPQuery.Append("(cn=").Append(SearchTerm).Append(")");
                    }
                }

                // Closes the outer "(&"; the parentheses of the finished filter must balance or
                // the search fails when it runs.
                LDAPQuery.Append(")");
                return LDAPQuery.ToString();
            }

            /// <summary>
            /// Backslash-escapes characters that are special in a distinguished name. Backslashes
            /// are replaced first, so the backslashes added by the later replacements are not
            /// doubled again. For example "Smith, Jo" becomes "Smith\, Jo", and UnEscapeString
            /// turns it back.
            /// </summary>
            public static string EscapeString(string Value)
            {
                string EscapedValue = Value;
                EscapedValue = EscapedValue.Replace("\\", "\\\\");
                EscapedValue = EscapedValue.Replace("/", "\\/");
                EscapedValue = EscapedValue.Replace(",", "\\,");
                EscapedValue = EscapedValue.Replace("#", "\\#");
                EscapedValue = EscapedValue.Replace("+", "\\+");
                EscapedValue = EscapedValue.Replace("<", "\\<");
                EscapedValue = EscapedValue.Replace(">", "\\>");
                EscapedValue = EscapedValue.Replace(";", "\\;");
                EscapedValue = EscapedValue.Replace("\"", "\\\"");
                EscapedValue = EscapedValue.Replace("=", "\\=");
                return EscapedValue;
            }

            /// <summary>
            /// Searches under an operation's target and returns the raw results that carry a usable
            /// logon name and are not among the excluded built-in names. The whole SearchResult is
            /// kept, so callers can read any attribute later.
            /// </summary>
            public static List<SearchResult> GetADUsers(ADSynchronizedContainer Target, string Filter)
            {
                List<SearchResult> MatchingUsers = new List<SearchResult>();
                string FQDN = Target.Domain.ServerName;
                if (!"" .Equals(FQDN))
                {
                    FQDN += "/";
                }

                // Container and OU targets are searched one level deep, so only their direct
                // children count.
                SearchScope ReflectedScopeOption = SearchScope.OneLevel;
                StringBuilder LDAPPathBuilder = new StringBuilder("LDAP://").Append(FQDN);
                
                // Group members can sit anywhere in the domain, so a group target searches the
                // whole subtree from the domain root built from the domain name: "ab.cd" becomes
                // "DC=ab,DC=cd". Enum.Parse throws if the container type's name is not an
                // EntityType member.
                if (EntityType.Group == (EntityType)Enum.Parse(typeof(EntityType), ((NonUserPrincipal)Target.ContainerType).Name))
                {
                    LDAPPathBuilder.Append("DC=").Append(String.Join(",DC=", ((NonUserPrincipal)Target.Domain).Name.Split(new string[] { "." }, StringSplitOptions.RemoveEmptyEntries)));
                    ReflectedScopeOption = SearchScope.Subtree;
                }
                else
                {
                    LDAPPathBuilder.Append(Target.FQDN);
                }

                 // The stored domain username and password go through Decrypt before binding; the
                 // empty property list asks the searcher for its default attribute set.
                 DirectorySearcher ReflectionAgent = new DirectorySearcher(
                     new DirectoryEntry(LDAPPathBuilder.ToString(), 
                         CryptTools.Crypting.Decrypt(Target.Domain.Username), 
                         CryptTools.Crypting.Decrypt(Target.Domain.Password),
                         AuthenticationTypes.Secure
                     ),
                     Filter,
                     new string[] { },
                     ReflectedScopeOption
                 );
                
                ReflectionAgent.PageSize = Int32.MaxValue; //Very Important.  Tells it to return as many results as any limit it has.  Default is 1000.

                // FindAll runs outside any try, so bind or search failures propagate to the
                // caller; ExecuteOperationSet reports them as a failed domain connection.
                SearchResultCollection RawResults = ReflectionAgent.FindAll();
                if (null != RawResults)
                {
                    string EffectiveUsername;
                    foreach (SearchResult LowLevelMatch in RawResults)
                    {
                        EffectiveUsername = "";
                        //Get AD's logon name
                        if (null != LowLevelMatch.Properties["sAMAccountName"] && 0 < LowLevelMatch.Properties["sAMAccountName"].Count)
                        {
                            EffectiveUsername = LowLevelMatch.Properties["sAMAccountName"][0].ToString().ToLower();
                        }
                        // Falls back to userPrincipalName only when no sAMAccountName value was
                        // read.
                        if ("" == EffectiveUsername && null != LowLevelMatch.Properties["userPrincipalName"] && 0 < LowLevelMatch.Properties["userPrincipalName"].Count)
                        {
                            EffectiveUsername = LowLevelMatch.Properties["userPrincipalName"][0].ToString().ToLower();
                        }
                        if (EffectiveUsername.Contains("@"))
                        {
                            EffectiveUsername = EffectiveUsername.Substring(0, EffectiveUsername.IndexOf("@"));
                        }
                        //Don't count BT's built-in accounts
                        if ("" != EffectiveUsername && "aspnet" != EffectiveUsername && "krbtgt" != EffectiveUsername && !EffectiveUsername.StartsWith("iwam_") && !EffectiveUsername.StartsWith("iusr_") && !EffectiveUsername.StartsWith("support_388"))
                        {
                            // Names are compared after lower-casing, so the exclusions also catch
                            // upper-case variants of those names and prefixes.
                            MatchingUsers.Add(LowLevelMatch);
                        }
                    }
                }
                
                // The list may be empty but is never null.
                return MatchingUsers;
            }
            
            /// <summary>
            /// Lists directory entities under a target. Keys are escaped names prefixed by object
            /// class and values are the raw names, and the SortedList keeps them ordered by key,
            /// which groups them by class. Any exception during the search or the loop is
            /// swallowed, and the entries gathered so far are returned, possibly none.
            /// </summary>
            public static SortedList<string, string> GetADEntityList(ADSynchronizedContainer Target, string Filter)
            {
                SortedList<string, string> EntityList = new SortedList<string, string>();
                string FQDN = Target.Domain.ServerName;
                if (!"" .Equals(FQDN))
                {
                    FQDN += "/";
                }

                SearchScope ReflectedScopeOption = SearchScope.OneLevel;
                StringBuilder LDAPPathBuilder = new StringBuilder("LDAP://").Append(FQDN);

                // Unlike GetADUsers, the domain-root subtree search for a group target applies
                // only when the filter mentions "person". A group target with any other filter is
                // searched one level below the group's own DN.
                if (EntityType.Group == (EntityType)Enum.Parse(typeof(EntityType), ((NonUserPrincipal)Target.ContainerType).Name) && Filter.Contains("person"))
                {
                    LDAPPathBuilder.Append("DC=").Append(String.Join(",DC=", ((NonUserPrincipal)Target.Domain).Name.Split(new string[] { "." }, StringSplitOptions.RemoveEmptyEntries)));
                    ReflectedScopeOption = SearchScope.Subtree;
                }
                else
                {
                    LDAPPathBuilder.Append(Target.FQDN);
                }

                 // Only name and objectClass are requested, since the keys are built from those
                 // two attributes alone.
                 DirectorySearcher ReflectionAgent = new DirectorySearcher(
                     new DirectoryEntry(LDAPPathBuilder.ToString(), 
                         CryptTools.Crypting.Decrypt(Target.Domain.Username), 
                         CryptTools.Crypting.Decrypt(Target.Domain.Password),
                         AuthenticationTypes.Secure
                     ),
                     Filter,
                     new string[] { "name", "objectClass" },
                     ReflectedScopeOption
                 );
                
                ReflectionAgent.PageSize = Int32.MaxValue; //Very Important.  Tells it to return as many results as any limit it has.  Default is 1000.

                SearchResultCollection RawResults;
                try
                {
                    RawResults = ReflectionAgent.FindAll();
                    if (null != RawResults)
                    {
                        string EntityName, ObjectClass;
                        string EntityKey;
                        for (int i = 0; i < RawResults.Count; i++)
                        {
                            // Entries with no name, or with more than one name value, are skipped.
                            if (null != RawResults[i].Properties["name"] && 1 == RawResults[i].Properties["name"].Count)
                            {
                                EntityName = RawResults[i].Properties["name"][0].ToString();
                                // Reads the second objectClass value; an entry with fewer than two
                                // values throws here, and the catch below ends the whole listing.
                                ObjectClass = RawResults[i].Properties["objectClass"][1].ToString();

                                EntityKey = EscapeString(EntityName);
                                string KeyPrefix = "";
                                // The prefix is left out only when that value equals the literal
                                // "[person]". Otherwise class "organizationalUnit" and name
                                // "Sales, East" give the key "[organizationalUnit]Sales\, East",
                                // mapped to "Sales, East".
                                if (!"[person]".Equals(ObjectClass))
                                {
                                    KeyPrefix = "[" + ObjectClass + "]";
                                }
                                // When two entries produce the same key, the first one found is
                                // kept.
                                if (!EntityList.ContainsKey(KeyPrefix + EntityKey))
                                {
                                    EntityList.Add(KeyPrefix + EntityKey, EntityName);
                                }
                            }
                        }
                    }
                }
                catch { }
                
                return EntityList;
            }

            /// <summary>
            /// Finds one user account anywhere in a domain by name, sAMAccountName or
            /// userPrincipalName, and returns it paired with its parent's distinguished name. When
            /// nothing matches or the search fails, the default pair with a null key and null value
            /// comes back; DeactivateActiveOrphans tests Value for null.
            /// </summary>
            public static KeyValuePair<string, SearchResult> GetSingleUser(string Username, ADDomain ContainingDomain)
            {
                KeyValuePair<string, SearchResult> ResultItem = new KeyValuePair<string, SearchResult>();
                string FQDN = ContainingDomain.ServerName;
                if (!"".Equals(FQDN))
                {
                    FQDN += "/";
                }
                StringBuilder LDAPPathBuilder = new StringBuilder("LDAP://").Append(FQDN).Append("DC=").Append(String.Join(",DC=", ((NonUserPrincipal)ContainingDomain).Name.Split(new string[] { "." }, StringSplitOptions.RemoveEmptyEntries)));

                // The username is hex-escaped before it enters the filter. The UPN clause uses the
                // domain name cut at its last dot plus a wildcard, so "jo" in "ab.cd" matches
                // "jo@ab*". A domain name with no dot makes Remove throw here, before the try is
                // entered.
                DirectorySearcher Searcher = new DirectorySearcher(
                    new DirectoryEntry(LDAPPathBuilder.ToString(), 
                        CryptTools.Crypting.Decrypt(ContainingDomain.Username), 
                        CryptTools.Crypting.Decrypt(ContainingDomain.Password),
                        AuthenticationTypes.Secure
                    ),
                    "(&(!(objectClass=computer))(|(objectCategory=person)(objectClass=user))(|(name="+EscapeFilterValue(Username)+")(sAMAccountName="+EscapeFilterValue(Username)+")(userPrincipalName="+EscapeFilterValue(Username)+"@"+((NonUserPrincipal)ContainingDomain).Name.Remove(((NonUserPrincipal)ContainingDomain).Name.LastIndexOf('.'))+"*)))",
                    new string[] { },
                    SearchScope.Subtree
                );

                // Results arrive one per page; the loop below stops at the first result whose DN
                // has a parent.
                Searcher.PageSize = 1; 

                try
                {
                    SearchResultCollection PossibleUsers = Searcher.FindAll();
                    if (null != PossibleUsers)
                    {
                        string DistinguishedName;
                        foreach (SearchResult PossibleUser in PossibleUsers)
                        {
                            if (null != PossibleUser.Properties["distinguishedName"] && 0 < PossibleUser.Properties["distinguishedName"].Count)
                            {
                                DistinguishedName = PossibleUser.Properties["distinguishedName"][0].ToString().ToLower();
                                // Only a DN containing a comma has a parent:
                                // "cn=jo,ou=staff,dc=ab,dc=cd" yields the key
                                // "ou=staff,dc=ab,dc=cd", already lower-cased for comparison.
                                if (-1 != DistinguishedName.IndexOf(","))
                                {
                                    DistinguishedName = DistinguishedName.Substring(DistinguishedName.IndexOf(",") + 1); //Essentially pushes the entity up one level
                                    ResultItem = new KeyValuePair<string, SearchResult>(DistinguishedName, PossibleUser);
                                    break;
                                }
                            }
                        }
                    }
                }
                catch
                {
                    
                }

                return ResultItem;
            }

            /// <summary>
            /// Returns true when a bind with the domain's stored, decrypted credentials succeeds
            /// and a default search at the domain root returns without error. Any exception,
            /// whatever its cause, gives false.
            /// </summary>
            public static bool TestDomainConnectivity(ADDomain Domain)
            {
                bool DomainIsHappy = true;
                string FQDN = Domain.ServerName;
                if (!"".Equals(FQDN))
                {
                    FQDN += "/";
                }
                StringBuilder LDAPPathBuilder = new StringBuilder("LDAP://").Append(FQDN).Append("DC=").Append(String.Join(",DC=", ((NonUserPrincipal)Domain).Name.Split(new string[] { "." }, StringSplitOptions.RemoveEmptyEntries)));

                DirectorySearcher Searcher = new DirectorySearcher(
                    new DirectoryEntry(LDAPPathBuilder.ToString(), 
                        CryptTools.Crypting.Decrypt(Domain.Username), 
                        CryptTools.Crypting.Decrypt(Domain.Password),
                        AuthenticationTypes.Secure
                    )
                );

                try
                {
                    // DirectoryEntry binds lazily, so this FindOne is what actually contacts the
                    // server; its result itself is ignored.
                    Searcher.FindOne();
                }
                catch
                {
                    DomainIsHappy = false;
                }

                return DomainIsHappy;
            }

            /// <summary>
            /// Reverses EscapeString by dropping the backslash before each special character, so a
            /// stored escaped DN can be compared with a DN read from the directory: "Smith\, Jo"
            /// becomes "Smith, Jo" again.
            /// </summary>
            public static string UnEscapeString(string Value)
            {
                string UnEscapedValue = Value;
                UnEscapedValue = UnEscapedValue.Replace("\\\\", "\\");
                UnEscapedValue = UnEscapedValue.Replace("\\/", "/");
                UnEscapedValue = UnEscapedValue.Replace("\\,", ",");
                UnEscapedValue = UnEscapedValue.Replace("\\#", "#");
                UnEscapedValue = UnEscapedValue.Replace("\\+", "+");
                UnEscapedValue = UnEscapedValue.Replace("\\<", "<");
                UnEscapedValue = UnEscapedValue.Replace("\\>", ">");
                UnEscapedValue = UnEscapedValue.Replace("\\;", ";");
                UnEscapedValue = UnEscapedValue.Replace("\\\"", "\"");
                UnEscapedValue = UnEscapedValue.Replace("\\=", "=");
                return UnEscapedValue;
            }

            /// <summary>
            /// Escapes the characters that carry meaning inside an LDAP filter value into the
            /// backslash-hex form of the LDAP filter standard, so they are matched literally
            /// instead of acting as wildcards or grouping. For example "a*(b)" becomes
            /// "a\2a\28b\29".
            /// </summary>
            private static string EscapeFilterValue(string Value)
            {
                // Null passes through unchanged; the callers then concatenate it, which C# treats
                // as an empty string.
                if (null == Value)
                {
                    return Value;
                }
                StringBuilder EscapedValue = new StringBuilder();
                foreach (char Character in Value)
                {
                    if ('\\' == Character)
                    {
                        EscapedValue.Append("\\5c");
                    }
                    else if ('*' == Character)
                    {
                        EscapedValue.Append("\\2a");
                    }
                    else if ('(' == Character)
                    {
                        EscapedValue.Append("\\28");
                    }
                    else if (')' == Character)
                    {
                        EscapedValue.Append("\\29");
                    }
                    else if ('\0' == Character)
                    {
                        EscapedValue.Append("\\00");
                    }
                    else
                    {
                        EscapedValue.Append(Character);
                    }
                }
                return EscapedValue.ToString();
            }

        #endregion

        #region Instance Methods
            
            /// <summary>
            /// Checks a password by binding to the directory as the user, and returns true only
            /// when the bind and one search succeed. Any exception gives false, including a cast
            /// failure for an argument that is not a UserPrincipal and a missing domain record.
            /// </summary>
            public bool AuthenticateUser(IUserPrincipal User, string PasswordInput)
            {
                bool Authenticated = false;
                // An empty or null password is refused before any bind is attempted.
                if (String.IsNullOrEmpty(PasswordInput))
                {
                    return Authenticated;
                }
                try
                {
                    UserPrincipal AuthenticatingUser = (UserPrincipal)User;

                    ADSynchronizedContainer Container = null;
                    try
                    {
                        // A failed container lookup is treated as no container, which sends the
                        // bind to the first stored domain instead.
                        Container = (ADSynchronizedContainer)retriever.Retrieve(typeof(ADSynchronizedContainer), AuthenticatingUser.ContainerID);
                    }
                    catch { }

                    string FQDN = "";
                    string Domain = "";
                    if (null != Container)
                    {
                        FQDN = Container.Domain.ServerName;
                        Domain = ((NonUserPrincipal)Container.Domain).Name;
                    }
                    else
                    {
                        // Indexing [0] needs at least one stored domain; with none, the exception
                        // is caught below and authentication fails.
                        ADDomain Root = (ADDomain)retriever.Retrieve(typeof(ADDomain))[0];
                        FQDN = Root.ServerName;
                        Domain = ((NonUserPrincipal)Root).Name;
                    }
                    if (!"".Equals(FQDN))
                    {
                        FQDN += "/";
                    }
                    StringBuilder LDAPPathBuilder = new StringBuilder("LDAP://").Append(FQDN);
                    string[] DomainName = Domain.Split(new string[] { "." }, StringSplitOptions.RemoveEmptyEntries);
                    if ("" == FQDN && 1 == DomainName.Length)
                    {
                        LDAPPathBuilder.Append(DomainName[0]);
                    }
                    else
                    {
                        LDAPPathBuilder.Append("DC=").Append(String.Join(",DC=", DomainName));
                    }

                    // Binds with the user's own username and the typed password, not with the
                    // stored domain credentials.
                    DirectorySearcher Searcher = new DirectorySearcher(
                        new DirectoryEntry(LDAPPathBuilder.ToString(), 
                            AuthenticatingUser.Username, 
                            PasswordInput,
                            AuthenticationTypes.Secure
                        )
                    );
                    
                    // This search forces the bind, so reaching the next line means the directory
                    // accepted the credentials.
                    Searcher.FindOne();

                    Authenticated = true;
                }
                catch { }

                return Authenticated;
            }

            /// <summary>
            /// Synchronizes one operation's prepared account pairs in order and raises the
            /// operation events around the loop. New records, and existing ones when the rule
            /// allows overwriting, go through SynchronizeAccount; the others are reported as
            /// skipped. Every pair is processed even after a failure, and the result is false if
            /// any SynchronizeAccount call returned false.
            /// </summary>
            public bool ExecuteOperation(ADSyncOperation Operation, List<KeyValuePair<SearchResult, IUserPrincipal>> Users)
            {
                bool FullSuccess = true;

                // Users.Count counts every pair, including those that will be skipped.
                OnOperationStarted(new OperationInitiatedEventArgs(((NonUserPrincipal)Operation.Target).Name, DateTime.Now, Users.Count));

                foreach (KeyValuePair<SearchResult, IUserPrincipal> MatchedUser in Users)
                {
                    // A record is written when it is new or the rule's OverwriteExisting flag is
                    // set; an existing record with overwrite off is left as it is.
                    if (((DataPrincipal)MatchedUser.Value).IsNew || Operation.Rule.OverwriteExisting)
                    {
                        if (!SynchronizeAccount(MatchedUser.Key, MatchedUser.Value, Operation))
                        {
                            FullSuccess = false;
                        }
                    }
                    else
                    {
                        // The skip is reported with a Success code and a fixed message, without a
                        // matching started event.
                        OnUserSyncCompleted(new UserSyncFinishedEventArgs(MatchedUser.Value.Username, DateTime.Now, SyncExitCode.Success, "Skipped - existing account not to be overwritten"));
                    }
                }

                // The operation's exit code mirrors FullSuccess, and no message is attached.
                SyncExitCode ExitCode = SyncExitCode.Success;
                if (!FullSuccess)
                {
                    ExitCode = SyncExitCode.Failure;
                }

                OnOperationCompleted(new OperationFinishedEventArgs(((NonUserPrincipal)Operation.Target).Name, DateTime.Now, ExitCode, ""));

                return FullSuccess;
            }

            /// <summary>
            /// Runs every operation of a stored group, using the group's name as the identifier in
            /// the group events.
            /// </summary>
            public bool ExecuteOperationGroup(ADSyncOperationGroup Group)
            {
                return ExecuteOperationSet(Group.GetOperations(), ((NonUserPrincipal)Group).Name);
            }

            /// <summary>
            /// Runs a whole set. PrepareOperationSet first pairs directory entries with local
            /// records and checks licenses, and only then are accounts written, so a license
            /// shortage stops the run before any account persister call. Exactly one
            /// group-completed event is raised on every path. The result is true only when
            /// preparation and every ExecuteOperation call finished without an exception;
            /// per-account false results do not change it.
            /// </summary>
            public bool ExecuteOperationSet(SortedList<int, ADSyncOperation> OperationSet, string ExecutionSetIdentifier)
            {
                bool FullSuccess = false;

                try
                {
                    // Throws SynchronizationLicensingException when a tally exceeds the license,
                    // or passes on any directory error from the searches; the outer handlers catch
                    // both.
                    Dictionary<ADSyncOperation, List<KeyValuePair<SearchResult, IUserPrincipal>>> Result = PrepareOperationSet(OperationSet);

                    int TotalUsers = 0;
                    foreach (KeyValuePair<ADSyncOperation, List<KeyValuePair<SearchResult, IUserPrincipal>>> EachResult in Result)
                    {
                        TotalUsers += EachResult.Value.Count;
                    }

                    // The total is the sum of pair counts over all operations, so lists of 3 and 5
                    // pairs give 8.
                    OnOperationGroupStarted(new OperationGroupInitiatedEventArgs(ExecutionSetIdentifier, DateTime.Now, TotalUsers));

                    string Message = "";
                    SyncExitCode ExitCode = SyncExitCode.Success;
                    try
                    {
                        // The boolean from each ExecuteOperation is not consulted. An exception
                        // stops the remaining operations and its text goes into the group message.
                        foreach (KeyValuePair<ADSyncOperation, List<KeyValuePair<SearchResult, IUserPrincipal>>> EachResult in Result)
                        {
                            ExecuteOperation(EachResult.Key, EachResult.Value);
                        }

                        FullSuccess = true;
                    }
                    catch (Exception ex)
                    {
                        Message = ex.ToString();
                        ExitCode = SyncExitCode.Failure;
                    }

                    OnOperationGroupCompleted(new OperationGroupFinishedEventArgs(ExecutionSetIdentifier, DateTime.Now, ExitCode, Message));
                }
                catch (SynchronizationLicensingException ex)
                {
                    // The message carries the requested and allowed license counts from the
                    // exception.
                    OnOperationGroupCompleted(new OperationGroupFinishedEventArgs(ExecutionSetIdentifier, DateTime.Now, SyncExitCode.Failure, 
                        "Synchronization aborted. Licenses required to perform synchronization: "+ex.RequestedNumberLicenses.ToString()+"... Licenses allowed: "+ex.MaxAllowedLicenses.ToString()
                    ));
                }
                catch (Exception ex)
                {
                    // Any other failure during preparation, such as a directory bind or search
                    // error from GetADUsers, is reported with the exception's trimmed message.
                    OnOperationGroupCompleted(new OperationGroupFinishedEventArgs(ExecutionSetIdentifier, DateTime.Now, SyncExitCode.Failure, "A domain connection attempt failed: ("+ex.Message.Trim()+")"));
                }

                return FullSuccess;
            }

            /// <summary>
            /// Finds a stored domain record by key first. If that read throws, it scans all stored
            /// domains for one whose name or WinNtName equals Name ignoring case, and returns null
            /// when neither finds one.
            /// </summary>
            public ADDomain GetBTDomainRecord(string Name)
            {
                ADDomain BestMatch = null;

                try
                {
                    BestMatch = (ADDomain)retriever.Retrieve(typeof(ADDomain), Name);
                }
                catch
                {
                    // The first case-insensitive match wins, so "AB.CD" finds a domain stored as
                    // "ab.cd".
                    foreach (ADDomain Possibility in retriever.Retrieve(typeof(ADDomain)))
                    {
                        if (Name.Equals(((NonUserPrincipal)Possibility).Name, StringComparison.CurrentCultureIgnoreCase) || Name.Equals(Possibility.WinNtName, StringComparison.CurrentCultureIgnoreCase))
                        {
                            BestMatch = Possibility;
                            break;
                        }
                    }
                }

                return BestMatch;
            }

            /// <summary>
            /// Creates the first stored domain record from the AD_PARMS settings when no domain
            /// record exists yet. All three parameters (domain, user id and password) must have a
            /// row, or nothing is written. Every error is swallowed, and once a domain record
            /// exists the method does nothing beyond the count check.
            /// </summary>
            public void PortDomainIfNecessary()
            {
                try 
                {

                    if (0 == retriever.Retrieve(typeof(ADDomain)).Count)
                    {
                        string Temp;
                        // Each parameter is read with its own query, and only the first row's
                        // value is used.
                        DataTable Data = objBusCommon.GetDataTable("SELECT [PARM_VALUE] FROM [AD_PARMS] WHERE [PARM_ID] LIKE 'ad_domain'");
                        if (null != Data && 0 < Data.Rows.Count)
                        {
                            Temp = Data.Rows[0]["PARM_VALUE"].ToString();

                            ADDomain DomainFromDatabase;
                            string Username, Password;
                            Data = objBusCommon.GetDataTable("SELECT [PARM_VALUE] FROM [AD_PARMS] WHERE [PARM_ID] LIKE 'ad_userid'");
                            if (null != Data && 0 < Data.Rows.Count)
                            {
                                Username = Data.Rows[0]["PARM_VALUE"].ToString();
                                Data = objBusCommon.GetDataTable("SELECT [PARM_VALUE] FROM [AD_PARMS] WHERE [PARM_ID] LIKE 'ad_password'");
                                if (null != Data && 0 < Data.Rows.Count)
                                {
                                    Password = Data.Rows[0]["PARM_VALUE"].ToString();
                                    // The table values go into the new record unchanged; the
                                    // username and password are later passed through Decrypt
                                    // whenever this domain is bound.
                                    DomainFromDatabase = new ADDomain(Temp, "", "", Username, Password, false);
                                    persister.Persist((IDataPrincipal)DomainFromDatabase);
                                }
                            }
                        }
                    }
                } 
                catch 
                { }
            }

            /// <summary>
            /// Pairs every directory account under each operation's target with an existing or new
            /// SystemUser and/or Customer. It works out the license counts the sync would leave in
            /// place and throws SynchronizationLicensingException if they exceed the license. No
            /// persister call is made here; the returned map holds one pair list per operation and
            /// feeds ExecuteOperation.
            /// </summary>
            public Dictionary<ADSyncOperation, List<KeyValuePair<SearchResult, IUserPrincipal>>> PrepareOperationSet(SortedList<int, ADSyncOperation> OperationsList)
            {
                // USR counts accounts with any access, while WIN and WEB count each access type.
                // All three start at zero, are filled from current records, and are then adjusted
                // for each directory account.
                Dictionary<UserLicenseType, int> LicenseTally = new Dictionary<UserLicenseType, int>();
                LicenseTally.Add(UserLicenseType.WIN, 0);
                LicenseTally.Add(UserLicenseType.WEB, 0);
                LicenseTally.Add(UserLicenseType.USR, 0);

                // All customers and users are loaded into memory once, so each directory entry can
                // be matched by a linear scan.
                List<Customer> CurrentCustomers = new List<Customer>(50000);
                foreach (IDataPrincipal ExistingCustomer in retriever.Retrieve(typeof(Customer)))
                {
                    CurrentCustomers.Add((Customer)ExistingCustomer);
                }

                List<SystemUser> CurrentUsers = new List<SystemUser>(50000);
                foreach (IDataPrincipal ExistingUser in retriever.Retrieve(typeof(SystemUser)))
                {
                    CurrentUsers.Add((SystemUser)ExistingUser);
                    // Only active users count toward current usage; an active user with AppAccess
                    // "WINWEB" adds one each to USR, WIN and WEB. These Contains checks are
                    // case-sensitive, unlike the ToUpper comparisons further down.
                    if (!((SystemUser)ExistingUser).Inactive)
                    {
                        if (!"".Equals(((SystemUser)ExistingUser).AppAccess))
                        {
                            LicenseTally[UserLicenseType.USR] += 1;
                        }
                        if (((SystemUser)ExistingUser).AppAccess.Contains("WIN"))
                        {
                            LicenseTally[UserLicenseType.WIN] += 1;
                        }
                        if (((SystemUser)ExistingUser).AppAccess.Contains("WEB"))
                        {
                            LicenseTally[UserLicenseType.WEB] += 1;
                        }
                    }
                }

                // Usernames already claimed, one list for user pairing and one for customer
                // pairing, so an account found by two operations is paired by the first operation
                // only.
                List<string> MatchedADusers = new List<string>();
                List<string> MatchedADusersAlt = new List<string>();

                Dictionary<ADSyncOperation, List<SearchResult>> ADsearchResults = new Dictionary<ADSyncOperation, List<SearchResult>>();

                Dictionary<ADSyncOperation, List<KeyValuePair<SearchResult, IUserPrincipal>>> UserMatches = new Dictionary<ADSyncOperation, List<KeyValuePair<SearchResult, IUserPrincipal>>>();

                //For each AD counterpart found by this Operation, check to see if there are actually any BT users to match AND if this operation is designed to push into either of those categories...
                foreach (ADSyncOperation EachOperation in OperationsList.Values)
                {
                    // The same operation object appearing twice in the list is searched only once.
                    if (!ADsearchResults.ContainsKey(EachOperation))
                    {
                        string ContainerEntityName = "";
                        // For a group target the group's DN becomes a memberOf clause and
                        // GetADUsers searches the whole domain; other targets get no membership
                        // clause.
                        if (EntityType.Group == (EntityType)Enum.Parse(typeof(EntityType), ((NonUserPrincipal)EachOperation.Target.ContainerType).Name))
                        {
                            ContainerEntityName = EachOperation.Target.FQDN;
                        }
                        List<SearchResult> MatchingResults = GetADUsers(EachOperation.Target, BuildLDAPQuery(EntityType.User, WildcardType.None, "", ContainerEntityName));

                        ADsearchResults.Add(EachOperation, MatchingResults);
                        UserMatches.Add(EachOperation, new List<KeyValuePair<SearchResult, IUserPrincipal>>());

                        // AccountSyncType 1 and 3 pair accounts with SystemUser records; 2 and 3,
                        // in the pass further down, pair them with Customer records.
                        if (1 == EachOperation.Rule.AccountSyncType || 3 == EachOperation.Rule.AccountSyncType)
                        {
                            foreach (SearchResult ADuser in ADsearchResults[EachOperation])
                            {
                                // Same username derivation as GetADUsers, except that case is
                                // kept; the 10000 cap only bounds the read. Matching against local
                                // users below ignores case.
                                string StringEffectiveUsername = GetVal(ADuser.Properties["sAMAccountName"], 10000);
                                if ("" == StringEffectiveUsername)
                                {
                                    StringEffectiveUsername = GetVal(ADuser.Properties["userPrincipalName"], 10000);
                                }
                                if (StringEffectiveUsername.Contains("@"))
                                {
                                    StringEffectiveUsername = StringEffectiveUsername.Substring(0, StringEffectiveUsername.IndexOf("@"));
                                }

                                // Entries without a name, or whose name an earlier operation
                                // already claimed as a user, are skipped.
                                if ("".Equals(StringEffectiveUsername) || MatchedADusers.Contains(StringEffectiveUsername))
                                {
                                    continue;
                                }

                                bool Orphan = false;
                                // Only DeactivationLevel 0 checks the account state: any
                                // userAccountControl value other than empty or exactly "512" marks
                                // the account as Orphan.
                                if (0 == EachOperation.Rule.DeactivationLevel)
                                {
                                    string StringState = GetVal(ADuser.Properties["userAccountControl"], 100);
                                    if (!"".Equals(StringState) && !"512".Equals(StringState))
                                    {
                                        Orphan = true;
                                    }
                                }

                                // Rule AppAccess values 1, 2 and 3 map to "WIN", "WEB" and
                                // "WINWEB"; any other value means no access.
                                string AppAccess = "";
                                if (1 == EachOperation.Rule.AppAccess)
                                {
                                    AppAccess = "WIN";
                                }
                                else if (2 == EachOperation.Rule.AppAccess)
                                {
                                    AppAccess = "WEB";
                                }
                                else if (3 == EachOperation.Rule.AppAccess)
                                {
                                    AppAccess = "WINWEB";
                                }

                                bool FoundUser = false;
                                // Matches the first local user with the same username, ignoring
                                // case.
                                foreach (SystemUser BTuser in CurrentUsers)
                                {
                                    if (StringEffectiveUsername.Equals(((UserPrincipal)BTuser).Username, StringComparison.CurrentCultureIgnoreCase))
                                    {
                                        FoundUser = true;
                                        // A matching local user that is not directory-linked ends
                                        // the search with FoundUser set. No pair and no new record
                                        // are made for it, and its name still counts as claimed.
                                        if (!((UserPrincipal)BTuser).IsADUser)
                                        {
                                            break;
                                        }
                                        UserMatches[EachOperation].Add(new KeyValuePair<SearchResult, IUserPrincipal>(ADuser, BTuser));

                                        // ActivatingUser is set when the directory marks the
                                        // account as Orphan, the local record is active and
                                        // overwriting is on, so this sync will make the record
                                        // inactive. DeactivatingUser is the reverse: an inactive
                                        // local record that this sync will make active. The three
                                        // blocks below move the tally from the record's current
                                        // access to the rule's.
                                        bool ActivatingUser = Orphan && !BTuser.Inactive && EachOperation.Rule.OverwriteExisting;
                                        bool DeactivatingUser = !Orphan && BTuser.Inactive && EachOperation.Rule.OverwriteExisting;

                                        //Tally this user's license(s) if necessary...
                                        //1. First, deal with counting either licenses
                                        if ((!ActivatingUser && !"" .Equals(AppAccess) && "".Equals(BTuser.AppAccess)) || (DeactivatingUser && !"" .Equals(AppAccess)))
                                        {
                                            //Either people
                                            LicenseTally[UserLicenseType.USR] += 1;    
                                        }
                                        else if ((ActivatingUser && !"" .Equals(BTuser.AppAccess)) || (!DeactivatingUser && !ActivatingUser && "".Equals(AppAccess) && !"" .Equals(BTuser.AppAccess)))
                                        {
                                            //Either people
                                            LicenseTally[UserLicenseType.USR] -= 1;    
                                        }
                                        //2. Now block license(s)
                                        if ((!ActivatingUser && AppAccess.Contains("WIN") && !BTuser.AppAccess.ToUpper().Contains("WIN")) || (DeactivatingUser && AppAccess.Contains("WIN")))
                                        {
                                            //Add a tally
                                            LicenseTally[UserLicenseType.WIN] += 1;    
                                        }
                                        else if ((ActivatingUser && AppAccess.Contains("WIN") && !BTuser.AppAccess.ToUpper().Contains("WIN")) || (!DeactivatingUser && !ActivatingUser && !AppAccess.Contains("WIN") && BTuser.AppAccess.ToUpper().Contains("WIN")))
                                        {
                                            //subtract a tally
                                            LicenseTally[UserLicenseType.WIN] -= 1;    
                                        }
                                        //3. Now watch license(s)
                                        if ((!ActivatingUser && AppAccess.Contains("WEB") && !BTuser.AppAccess.ToUpper().Contains("WEB")) || (DeactivatingUser && AppAccess.Contains("WEB")))
                                        {
                                            //Add a tally
                                            LicenseTally[UserLicenseType.WEB] += 1;    
                                        }
                                        else if ((ActivatingUser && AppAccess.Contains("WEB") && !BTuser.AppAccess.ToUpper().Contains("WEB")) || (!DeactivatingUser && !ActivatingUser && !AppAccess.Contains("WEB") && BTuser.AppAccess.ToUpper().Contains("WEB")))
                                        {
                                            //subtract a tally
                                            LicenseTally[UserLicenseType.WEB] -= 1;    
                                        }

                                        // A worked case for the blocks above: an active user with
                                        // no Orphan mark, AppAccess "WIN" and a rule giving
                                        // "WINWEB" leaves USR and WIN unchanged and adds one WEB.
                                        // The record's AppAccess is then set to the rule's value
                                        // on this object; SyncAsUser sets it again before
                                        // persisting.
                                        BTuser.AppAccess = AppAccess;

                                        break;
                                    }
                                }

                                // With no local user of that name, a new SystemUser object is
                                // built with the rule's access, the target domain's ID and the
                                // Orphan flag.
                                if (!FoundUser)
                                {
                                    UserMatches[EachOperation].Add(new KeyValuePair<SearchResult, IUserPrincipal>(ADuser, new SystemUser(StringEffectiveUsername, "", AppAccess, "", "", "", "", "", "", "", "", "", 0, true, "", false, false, false, 0, ((NonUserPrincipal)EachOperation.Target.Domain).ID, Orphan)));
                                }

                                // The name is claimed even for skipped non-directory users, so
                                // later operations cannot pair it either.
                                MatchedADusers.Add(StringEffectiveUsername);


                                // A new account only costs licenses if it will be active; rule
                                // AppAccess 1, for example, adds one to USR and one to WIN.
                                if (!FoundUser && !Orphan)
                                {
                                    if (!"".Equals(AppAccess))
                                    {
                                        LicenseTally[UserLicenseType.USR] += 1;    
                                    }
                                    if (AppAccess.Contains("WIN"))
                                    {
                                        LicenseTally[UserLicenseType.WIN] += 1;    
                                    }
                                    if (AppAccess.Contains("WEB"))
                                    {
                                        LicenseTally[UserLicenseType.WEB] += 1;    
                                    }
                                }
                            }
                        }
                        // The customer pass uses the same username rules, but customers add
                        // nothing to the license tally and their account state is not checked
                        // here.
                        if (2 == EachOperation.Rule.AccountSyncType || 3 == EachOperation.Rule.AccountSyncType)
                        {
                            foreach (SearchResult ADuser in ADsearchResults[EachOperation])
                            {
                                string StringEffectiveUsername = GetVal(ADuser.Properties["sAMAccountName"], 10000);
                                if ("" == StringEffectiveUsername)
                                {
                                    StringEffectiveUsername = GetVal(ADuser.Properties["userPrincipalName"], 10000);
                                }
                                if (StringEffectiveUsername.Contains("@"))
                                {
                                    StringEffectiveUsername = StringEffectiveUsername.Substring(0, StringEffectiveUsername.IndexOf("@"));
                                }

                                // Customer names are deduplicated separately, so under
                                // AccountSyncType 3 one directory account can be paired both as a
                                // user and as a customer.
                                if ("".Equals(StringEffectiveUsername) || MatchedADusersAlt.Contains(StringEffectiveUsername))
                                {
                                    continue;
                                }

                                //Match against a Customer
                                bool FoundCustomer = false;
                                foreach (Customer BTcustomer in CurrentCustomers)
                                {
                                    if (StringEffectiveUsername.Equals(((UserPrincipal)BTcustomer).Username, StringComparison.CurrentCultureIgnoreCase))
                                    {
                                        FoundCustomer = true;
                                        // A local customer that is not directory-linked is left
                                        // unpaired, just as for users.
                                        if (!((UserPrincipal)BTcustomer).IsADUser)
                                        {
                                            break;
                                        }
                                        UserMatches[EachOperation].Add(new KeyValuePair<SearchResult, IUserPrincipal>(ADuser, BTcustomer));
                                        break;
                                    }
                                }
                                if (!FoundCustomer)
                                {
                                    // New customers are built with the target domain's ID;
                                    // SynchronizeAccount fills in the details later.
                                    UserMatches[EachOperation].Add(new KeyValuePair<SearchResult, IUserPrincipal>(ADuser, new Customer(StringEffectiveUsername, "", "", 0, 0, 0, "", "", "", "", "", "", "", "", "", "", "", "", "", false, false, false, false, false, true, "", false, false, 0, ((NonUserPrincipal)EachOperation.Target.Domain).ID, false)));
                                }

                                MatchedADusersAlt.Add(StringEffectiveUsername);
                            }
                        }
                    }
                }


                //Any pre-existing BT users were in an A/D container not involved with any existing Operation?  If so, they're orphaned...
                List<SystemUser> PossibleUserOrphans = new List<SystemUser>();
                // Collects active directory-linked users whose ID appears in no pair of any
                // operation, that is, accounts none of the current operations reached.
                foreach (SystemUser BTuser in CurrentUsers)
                {
                    if (((UserPrincipal)BTuser).IsADUser && !BTuser.Inactive)
                    {
                        bool Orphan = true;
                        foreach (List<KeyValuePair<SearchResult, IUserPrincipal>> EachKeyVal in UserMatches.Values)
                        {
                            foreach (KeyValuePair<SearchResult, IUserPrincipal> ResultPair in EachKeyVal)
                            {
                                if (ResultPair.Value is SystemUser && ((SystemUser)BTuser).ID == ((SystemUser)ResultPair.Value).ID)
                                {
                                    Orphan = false;
                                    break;
                                }
                            }
                            if (!Orphan)
                            {
                                break;
                            }
                        }
                        if (Orphan)
                        {
                            PossibleUserOrphans.Add(BTuser);
                        }
                    }
                }

                //Any pre-existing BT customers were in an A/D container not involved with any existing Operation?  If so, they're orphaned...
                List<Customer> PossibleCustomerOrphans = new List<Customer>();
                // Same collection for customers, compared only against Customer pairs.
                foreach (Customer BTcustomer in CurrentCustomers)
                {
                    if (((UserPrincipal)BTcustomer).IsADUser && !BTcustomer.Inactive)
                    {
                        bool Orphan = true;
                        foreach (List<KeyValuePair<SearchResult, IUserPrincipal>> EachKeyVal in UserMatches.Values)
                        {
                            foreach (KeyValuePair<SearchResult, IUserPrincipal> ResultPair in EachKeyVal)
                            {
                                if (ResultPair.Value is Customer && ((Customer)BTcustomer).ID == ((Customer)ResultPair.Value).ID)
                                {
                                    Orphan = false;
                                    break;
                                }
                            }
                            if (!Orphan)
                            {
                                break;
                            }
                        }
                        if (Orphan)
                        {
                            PossibleCustomerOrphans.Add(BTcustomer);
                        }
                    }
                }
                
                //Validate tallies against licenses held
                TrySatisfyLicensing(LicenseTally);

                // Reaching this return means TrySatisfyLicensing found the tally within the
                // license; otherwise its exception has already left the method.
                return UserMatches;
            }

            /// <summary>
            /// Copies one directory account onto one local record as the operation's rule directs
            /// and persists it, raising the user-sync started and completed events around the work.
            /// Attribute values are read once into a dictionary with per-field length caps, and
            /// SyncAsUser or SyncAsCustomer then chooses what to apply. Returns the persister's
            /// result, or false when the record type does not fit AccountSyncType or the write
            /// throws.
            /// </summary>
            public bool SynchronizeAccount(SearchResult AccountDataSource, IUserPrincipal AccountDataDestination, ADSyncOperation SynchronizingOperation)
            {
                bool Success = false;

                // Reports the local username, which for a new record is the name derived from the
                // directory.
                OnUserSyncStarted(new UserSyncInitiatedEventArgs(AccountDataDestination.Username, DateTime.Now));

                // All attribute reads below go through GetVal, so a missing attribute becomes an
                // empty string and never throws.
                ResultPropertyCollection RawUserData = AccountDataSource.Properties;

                // Each value is cut to the length given, so a 40-character street address keeps
                // its first 30.
                Dictionary<string, string> UserData = new Dictionary<string, string>();
                UserData.Add("address1", GetVal(RawUserData["streetAddress"], 30));
                UserData.Add("address2", GetVal(RawUserData["postOfficeBox"], 30));
                UserData.Add("city", GetVal(RawUserData["l"], 30));
                UserData.Add("country", GetVal(RawUserData["co"], 100));
                UserData.Add("fax", GetVal(RawUserData["facsimileTelephoneNumber"], 32));
                UserData.Add("homePhone", GetVal(RawUserData["homePhone"], 32));
                UserData.Add("mail", GetVal(RawUserData["mail"], 50));
                UserData.Add("mobile", GetVal(RawUserData["mobile"], 32));
                UserData.Add("state", GetVal(RawUserData["st"], 20));
                UserData.Add("title", GetVal(RawUserData["title"], 40));
                UserData.Add("workPhone", GetVal(RawUserData["telephoneNumber"], 32));
                UserData.Add("zip", GetVal(RawUserData["postalCode"], 10));

                // accountDisabled is stored as bool text, which the Sync methods parse back with
                // Convert.ToBoolean. DeactivationLevel -1 always sets it; 0 sets it when
                // userAccountControl is present and not "512"; any other level leaves it false.
                string Demote = false.ToString();
                if (-1 == SynchronizingOperation.Rule.DeactivationLevel)
                {
                    Demote = true.ToString();
                }
                else if (0 == SynchronizingOperation.Rule.DeactivationLevel){
                    string StringState = GetVal(RawUserData["userAccountControl"], 100);
                    if ("" != StringState && "512" != StringState)
                    {
                        Demote = true.ToString();
                    }
                }

                UserData.Add("accountDisabled", Demote);

                // Same mapping as in PrepareOperationSet: 1 gives "WIN", 2 gives "WEB", 3 gives
                // "WINWEB" and anything else stays empty.
                UserData.Add("appAccess", "");
                if (1 == SynchronizingOperation.Rule.AppAccess)
                {
                    UserData["appAccess"] = "WIN";
                }
                else if (2 == SynchronizingOperation.Rule.AppAccess)
                {
                    UserData["appAccess"] = "WEB";
                }
                else if (3 == SynchronizingOperation.Rule.AppAccess)
                {
                    UserData["appAccess"] = "WINWEB";
                }

                // Name parts are capped at 15, 1 and 20 characters before formatting, so initials
                // "QR" become "Q".
                string FirstName = GetVal(RawUserData["givenName"], 15);
                string Initials = GetVal(RawUserData["initials"], 1);
                string LastName = GetVal(RawUserData["sn"], 20);
                int NameFormat = SynchronizingOperation.Rule.NameFormat;
                UserData.Add("fullname", FormatName(NameFormat, FirstName, Initials, LastName));
                // An unknown NameFormat, or a format whose parts are all empty, gives an empty
                // result, so the directory's name attribute, capped at 36, is used instead.
                if ("" == UserData["fullname"])
                {
                    UserData["fullname"] = GetVal(RawUserData["name"], 36);
                }

                // "0" is the default department and location ID, kept when the rule has no
                // customer company or no lookup applies.
                UserData.Add("department", "0");
                UserData.Add("location", "0");
                // Department and location lookups run only when the rule's customer company ID is
                // above zero.
                if (0 < SynchronizingOperation.Rule.CustCompanyID)
                {
                    string DepartmentValue = GetVal(RawUserData["department"], 128);
                    if ("" != DepartmentValue)
                    {
                        Department MatchedDepartment = null;
                        try
                        {
                            // A keyed read that throws is taken as no such department. A new one
                            // is then created under the rule's company and persisted at once,
                            // whatever happens to the account sync later.
                            MatchedDepartment = (Department)retriever.Retrieve(typeof(Department), DepartmentValue);
                        }
                        catch
                        {
                            MatchedDepartment = new Department(DepartmentValue, SynchronizingOperation.Rule.CustCompanyID, false);
                            persister.Persist((IDataPrincipal)MatchedDepartment);
                        }
                        // A department that belongs to another company is not used, and the ID
                        // stays "0".
                        if (MatchedDepartment.CompanyID == SynchronizingOperation.Rule.CustCompanyID)
                        {
                            UserData["department"] = MatchedDepartment.ID.ToString();
                        }
                    }
                    // The "l" attribute serves both as the city, capped at 30, and as the location
                    // name, capped at 128.
                    string LocationValue = GetVal(RawUserData["l"], 128);
                    if ("" != LocationValue)
                    {
                        Location MatchedLocation = null;
                        try
                        {
                            MatchedLocation = (Location)retriever.Retrieve(typeof(Location), LocationValue);
                        }
                        catch
                        {
                            MatchedLocation = new Location(LocationValue, SynchronizingOperation.Rule.CustCompanyID, "", "", "", "", "", "", false, false);
                            persister.Persist((IDataPrincipal)MatchedLocation);
                        }
                        if (MatchedLocation.CompanyID == SynchronizingOperation.Rule.CustCompanyID)
                        {
                            UserData["location"] = MatchedLocation.ID.ToString();
                        }
                    }
                }

                string Message = "";
                SyncExitCode ExitCode = SyncExitCode.Success;
                // Only the type-specific sync and its persist are guarded; the catch turns a
                // failure into a Failure exit code carrying the exception text.
                try
                {
                    // The record type and AccountSyncType must agree: a SystemUser needs type 1 or
                    // 3 and a Customer needs 2 or 3. A mismatch writes nothing, leaves Success
                    // false and still reports a Success exit code.
                    if (AccountDataDestination is SystemUser)
                    {
                        if (1 == SynchronizingOperation.Rule.AccountSyncType || 3 == SynchronizingOperation.Rule.AccountSyncType)
                        {
                            Success = SyncAsUser(UserData, (SystemUser)AccountDataDestination, SynchronizingOperation);
                        }
                    }
                    else if (AccountDataDestination is Customer)
                    {
                        if (2 == SynchronizingOperation.Rule.AccountSyncType || 3 == SynchronizingOperation.Rule.AccountSyncType)
                        {
                            Success = SyncAsCustomer(UserData, (Customer)AccountDataDestination, SynchronizingOperation);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Message = ex.ToString();
                    ExitCode = SyncExitCode.Failure;
                }
                
                // The completed event is raised whether the write succeeded, returned false or
                // threw.
                OnUserSyncCompleted(new UserSyncFinishedEventArgs(AccountDataDestination.Username, DateTime.Now, ExitCode, Message));

                return Success;
            }

            /// <summary>
            /// Synchronizes one account on demand using only the live-sync operations of its
            /// domain. It decides whether the user and customer records may be synced, finds the
            /// first live operation whose target contains the account, checks that a user sync
            /// stays within the license, and then hands the pairs to ExecuteOperation. Returns
            /// ExecuteOperation's result, or false when nothing applies or any step throws.
            /// </summary>
            public bool TryLiveSync(string Username, string DomainName)
            {
                bool Outcome = false;
                try
                {
                    // An unknown domain leaves Outcome false without any directory access.
                    ADDomain BTdomain = GetBTDomainRecord(DomainName);
                    if (null != BTdomain)
                    {
                        //Check user
                        SystemUser UserRecord = null;
                        ADSynchronizedContainer UserContainer = null;
                        try
                        {
                            // A keyed read that throws means there is no such user, and a new
                            // SystemUser object is built in its place.
                            UserRecord = (SystemUser)retriever.Retrieve(typeof(SystemUser), Username);
                            try
                            {
                                UserContainer = (ADSynchronizedContainer)retriever.Retrieve(typeof(ADSynchronizedContainer), UserRecord.ContainerID);
                            }
                            catch { }
                        }
                        catch
                        {
                            // The new record carries the requested name as given; its IsADUser
                            // value decides whether the user path is tried at all.
                            UserRecord = new SystemUser(Username, "", "", "", "", "", "", "", "", "", "", "", 0, true, "", false, false, false, 0, 0, false);
                        }

                        bool IsUserSyncable = false;
                        // A user may be synced only when it is directory-linked and either has no
                        // stored container or has one whose domain has the same name as the
                        // requested domain.
                        if (UserRecord.IsADUser)
                        {
                            if (null == UserContainer || ((NonUserPrincipal)BTdomain).Name == ((NonUserPrincipal)UserContainer.Domain).Name)
                            {
                                IsUserSyncable = true;
                            }
                        }

                        //Check customer
                        Customer CustomerRecord = null;
                        ADSynchronizedContainer CustomerContainer = null;
                        try
                        {
                            CustomerRecord = (Customer)retriever.Retrieve(typeof(Customer), Username);
                            try
                            {
                                CustomerContainer = (ADSynchronizedContainer)retriever.Retrieve(typeof(ADSynchronizedContainer), CustomerRecord.ContainerID);
                            }
                            catch { }
                        }
                        catch
                        {
                            // Same fallback for a customer that does not exist yet.
                            CustomerRecord = new Customer(Username, "", "", 0, 0, 0, "", "", "", "", "", "", "", "", "", "", "", "", "", false, false, false, false, false, true, "", false, false, 0, 0, false);
                        }

                        bool IsCustomerSyncable = false;
                        // Same syncability test for the customer record.
                        if (CustomerRecord.IsADUser)
                        {
                            if (null == CustomerContainer || ((NonUserPrincipal)BTdomain).Name == ((NonUserPrincipal)CustomerContainer.Domain).Name)
                            {
                                IsCustomerSyncable = true;
                            }
                        }

                        // If neither record may be synced, nothing else happens and Outcome stays
                        // false.
                        if (IsCustomerSyncable || IsUserSyncable)
                        {
                            // Uses the first stored operation group only; with none stored, the
                            // index throws and the outer catch returns false.
                            ADSyncOperationGroup LoadedGroup = (ADSyncOperationGroup)retriever.Retrieve(typeof(ADSyncOperationGroup))[0];

                            SortedList<int, ADSyncOperation> LiveSyncOps = new SortedList<int, ADSyncOperation>();
                            // Keeps the operations that target this domain and whose rule is
                            // marked for live sync, under their group keys, so they are tried in
                            // key order.
                            foreach (KeyValuePair<int, ADSyncOperation> OperationItem in LoadedGroup.GetOperations())
                            {
                                if (((DataPrincipal)OperationItem.Value.Target.Domain).ID == ((DataPrincipal)BTdomain).ID && OperationItem.Value.Rule.IsLiveSyncRule)
                                {
                                    LiveSyncOps.Add(OperationItem.Key, OperationItem.Value);
                                }
                            }

                            
                            ADSyncOperation ApplicableOperation = null;
                            SearchResult CandidateUser = null;

                            foreach (ADSyncOperation Op in LiveSyncOps.Values)
                            {
                                // Type 3 always qualifies; type 1 needs a syncable user and type 2
                                // a syncable customer.
                                if (3 == Op.Rule.AccountSyncType || (1 == Op.Rule.AccountSyncType && true == IsUserSyncable) || (2 == Op.Rule.AccountSyncType && true == IsCustomerSyncable))
                                {
                                    string ContainerEntityName = "";
                                    // As in PrepareOperationSet, a group target adds a memberOf
                                    // clause, and the search then covers the whole domain.
                                    if (EntityType.Group == (EntityType)Enum.Parse(typeof(EntityType), ((NonUserPrincipal)Op.Target.ContainerType).Name))
                                    {
                                        ContainerEntityName = Op.Target.FQDN;
                                    }
                                    string Query = BuildLDAPQuery(EntityType.User, WildcardType.None, "", ContainerEntityName);

                                    string DomainFromAD = ((NonUserPrincipal)BTdomain).Name;
                                    // The domain name is cut at its last dot and given a wildcard,
                                    // so "ab.cd" becomes "ab*". A name without a dot throws here,
                                    // and the method returns false.
                                    DomainFromAD = DomainFromAD.Remove(DomainFromAD.LastIndexOf('.'), DomainFromAD.Length - DomainFromAD.LastIndexOf('.')) + "*";
                                    // Wraps the operation's user filter in a further AND that
                                    // requires the escaped username as sAMAccountName, or a
                                    // userPrincipalName of that name at the cut domain, so "jo"
                                    // matches "jo@ab*".
                                    Query = "(&" + Query + "(|(sAMAccountName=" + EscapeFilterValue(UserRecord.Username) + ")(userprincipalname=" + EscapeFilterValue(UserRecord.Username) + "@" + DomainFromAD + ")))";

                                    // The first operation returning at least one result wins, and
                                    // its first result becomes the source record.
                                    List<SearchResult> SearchAttempt = GetADUsers(Op.Target, Query);
                                    if (0 < SearchAttempt.Count)
                                    {
                                        CandidateUser = SearchAttempt[0];
                                        ApplicableOperation = Op;
                                        break;
                                    }
                                }
                            }

                            if (null != CandidateUser && null != ApplicableOperation)
                            {
                                List<KeyValuePair<SearchResult, IUserPrincipal>> LiveResults = new List<KeyValuePair<SearchResult, IUserPrincipal>>();

                                // The user pair is added only when the user is syncable and the
                                // chosen operation pairs users, that is type 1 or 3.
                                if (IsUserSyncable)
                                {
                                    if (1 == ApplicableOperation.Rule.AccountSyncType || 3 == ApplicableOperation.Rule.AccountSyncType)
                                    {
                                        try
                                        {
                                            // The tally starts from the licenses in use now and
                                            // adds what this user would newly need: 9 WIN in use,
                                            // rule AppAccess 1 and a new user give WIN 10 and one
                                            // more USR.
                                            Dictionary<UserLicenseType, int> LicenseTally = new Dictionary<UserLicenseType,int>();
                                            LicenseTally.Add(UserLicenseType.WIN, inspector.GetLicenseUsage(UserLicenseType.WIN));
                                            LicenseTally.Add(UserLicenseType.WEB, inspector.GetLicenseUsage(UserLicenseType.WEB));
                                            LicenseTally.Add(UserLicenseType.USR, inspector.GetLicenseUsage(UserLicenseType.USR));
                                            // For rule access 1 a WIN seat is added without
                                            // looking at the record; for access 3 only when the
                                            // record is new or lacks WIN. The WEB check below
                                            // follows the same pattern.
                                            if (1 == ApplicableOperation.Rule.AppAccess || (3 == ApplicableOperation.Rule.AppAccess && (UserRecord.IsNew || !UserRecord.AppAccess.ToUpper().Contains("WIN"))))
                                            {
                                                LicenseTally[UserLicenseType.WIN] += 1;
                                            }
                                            if (2 == ApplicableOperation.Rule.AppAccess || (3 == ApplicableOperation.Rule.AppAccess && (UserRecord.IsNew || !UserRecord.AppAccess.ToUpper().Contains("WEB"))))
                                            {
                                                LicenseTally[UserLicenseType.WEB] += 1;
                                            }
                                            // USR grows only when the rule grants some access and
                                            // the record is new or has neither WIN nor WEB yet.
                                            if (0 != ApplicableOperation.Rule.AppAccess)
                                            {
                                                if (UserRecord.IsNew || !(UserRecord.AppAccess.ToUpper().Contains("WIN") || UserRecord.AppAccess.ToUpper().Contains("WEB")))
                                                {
                                                    LicenseTally[UserLicenseType.USR] += 1;
                                                }
                                            }

                                            // An over-limit tally throws here, and the catch below
                                            // drops only the user pair, so a customer pair can
                                            // still be synced.
                                            TrySatisfyLicensing(LicenseTally);

                                            LiveResults.Add(new KeyValuePair<SearchResult, IUserPrincipal>(CandidateUser, UserRecord));
                                        }
                                        catch
                                        {
                                        }
                                    }
                                }
                                // Customer pairs need no license check.
                                if (IsCustomerSyncable)
                                {
                                    if (2 == ApplicableOperation.Rule.AccountSyncType || 3 == ApplicableOperation.Rule.AccountSyncType)
                                    {
                                        LiveResults.Add(new KeyValuePair<SearchResult, IUserPrincipal>(CandidateUser, CustomerRecord));
                                    }
                                }

                                // Both pairs share the same directory result, and ExecuteOperation
                                // still skips existing records when the rule does not allow
                                // overwriting.
                                if (0 < LiveResults.Count)
                                {
                                    Outcome = ExecuteOperation(ApplicableOperation, LiveResults);
                                }
                            }
                            else
                            {
                                //No AD users matched... all users in this container/domain are orphaned...

                                List<SystemUser> PossibleUserOrphans = new List<SystemUser>();
                                List<Customer> PossibleCustomerOrphans = new List<Customer>();

                                // When no live operation finds the account, existing,
                                // directory-linked, active records are gathered as possible
                                // orphans, and Outcome stays false.
                                if (!UserRecord.IsNew && UserRecord.IsADUser && !UserRecord.Inactive)
                                {
                                    PossibleUserOrphans.Add(UserRecord);
                                }
                                if (!CustomerRecord.IsNew && CustomerRecord.IsADUser && !CustomerRecord.Inactive)
                                {
                                    PossibleCustomerOrphans.Add(CustomerRecord);
                                }
                            }
                        }
                    }
                }
                catch
                {
                }

                return Outcome;
            }

        #endregion

        #region Instance Methods - Private

            /// <summary>
            /// Each On method invokes its handler chain synchronously on the calling thread, with
            /// this object as sender, and does nothing when no handler is subscribed.
            /// </summary>
            protected void OnOperationCompleted(OperationFinishedEventArgs e)
            {
                if (null != operationFinishedEventHandler)
                {
                    operationFinishedEventHandler(this, e);
                }
            }

            protected void OnOperationGroupCompleted(OperationGroupFinishedEventArgs e)
            {
                if (null != operationGroupFinishedEventHandler)
                {
                    operationGroupFinishedEventHandler(this, e);
                }
            }

            protected void OnOperationStarted(OperationInitiatedEventArgs e)
            {
                if (null != operationInitiatedEventHandler)
                {
                    operationInitiatedEventHandler(this, e);
                }
            }

            protected void OnOperationGroupStarted(OperationGroupInitiatedEventArgs e)
            {
                if (null != operationGroupInitiatedEventHandler)
                {
                    operationGroupInitiatedEventHandler(this, e);
                }
            }

            protected void OnUserSyncCompleted(UserSyncFinishedEventArgs e)
            {
                if (null != userSyncFinishedEventHandler)
                {
                    userSyncFinishedEventHandler(this, e);
                }
            }

            protected void OnUserSyncStarted(UserSyncInitiatedEventArgs e)
            {
                if (null != userSyncInitiatedEventHandler)
                {
                    userSyncInitiatedEventHandler(this, e);
                }
            }

            /// <summary>
            /// Builds a display name in the layout chosen by FormatOption. With first "Jo",
            /// initials "Q" and last "Lee", options 1 to 6 give "Jo Lee", "Jo Q Lee", "Jo Q. Lee",
            /// "Lee, Jo", "Lee, Jo Q" and "Lee, Jo Q.". Any other option returns an empty string.
            /// </summary>
            private string FormatName(int FormatOption, string FirstName, string Initials, string LastName)
            {
                string FullName = "";
                // Empty later parts are left out together with their separator, but the leading
                // part is always used, even when it is empty.
                if (1 == FormatOption)
                {
                    FullName = FirstName;
                    if ("" != LastName)
                    {
                        FullName = FullName + " " + LastName;
                    }
                }
                else if (2 == FormatOption)
                {
                    FullName = FirstName;
                    if ("" != Initials)
                    {
                        FullName = FullName + " " + Initials;
                    }
                    if ("" != LastName)
                    {
                        FullName = FullName + " " + LastName;
                    }
                }
                else if (3 == FormatOption)
                {
                    // The dot joins the initials to the last name, so without initials "Jo" and
                    // "Lee" give "Jo. Lee".
                    FullName = FirstName;
                    if ("" != Initials)
                    {
                        FullName = FullName + " " + Initials;
                    }
                    if ("" != LastName)
                    {
                        FullName = FullName + ". " + LastName;
                    }
                }
                else if (4 == FormatOption)
                {
                    // Last-name-first layouts start from LastName and append ", " plus the first
                    // name only when one exists.
                    FullName = LastName;
                    if ("" != FirstName)
                    {
                        FullName = FullName + ", " + FirstName;
                    }
                }
                else if (5 == FormatOption)
                {
                    // Option 5 puts plain initials after the first name; option 6 adds a trailing
                    // dot to them.
                    FullName = LastName;
                    if ("" != FirstName)
                    {
                        FullName = FullName + ", " + FirstName;
                    }
                    if ("" != Initials)
                    {
                        FullName = FullName + " " + Initials;
                    }
                }
                else if (6 == FormatOption)
                {
                    FullName = LastName;
                    if ("" != FirstName)
                    {
                        FullName = FullName + ", " + FirstName;
                    }
                    if ("" != Initials)
                    {
                        FullName = FullName + " " + Initials + ".";
                    }
                }

                return FullName;
            }

            /// <summary>
            /// Looks up each possible orphan in the directory through every stored operation, and
            /// when no operation's target still contains it, marks it inactive and persists it.
            /// Returns the licenses freed by deactivated users; customers free nothing. A failure
            /// for one orphan is swallowed and the next is tried, and a failure loading the
            /// operations returns the all-zero tally.
            /// </summary>
            private Dictionary<UserLicenseType, int> DeactivateActiveOrphans(List<SystemUser> PossibleUserOrphans, List<Customer> PossibleCustomerOrphans)
            {
                Dictionary<UserLicenseType, int> LicenseTally = new Dictionary<UserLicenseType, int>();
                LicenseTally.Add(UserLicenseType.WIN, 0);
                LicenseTally.Add(UserLicenseType.WEB, 0);
                LicenseTally.Add(UserLicenseType.USR, 0);

                SortedList<int, ADSyncOperation> LoadedItems = null;
                try 
                {
                    // The operations come from the first stored operation group.
                    LoadedItems = ((ADSyncOperationGroup)retriever.Retrieve(typeof(ADSyncOperationGroup))[0]).GetOperations();
                    bool Match = false;

                    foreach (Customer Orphan in PossibleCustomerOrphans)
                    {
                        try
                        {
                            Match = false;
                            KeyValuePair<string, SearchResult> ImportedUser;
                            foreach (ADSyncOperation StoredOp in LoadedItems.Values)
                            {
                                // GetSingleUser searches the operation's whole domain, so the
                                // target check below decides containment.
                                ImportedUser = GetSingleUser(Orphan.Username, StoredOp.Target.Domain);
                                if (null != ImportedUser.Value)
                                {
                                    // For a group target, the account matches when any memberOf
                                    // value equals the unescaped target DN, ignoring case.
                                    if (EntityType.Group == (EntityType)Enum.Parse(typeof(EntityType), ((NonUserPrincipal)StoredOp.Target.ContainerType).Name))
                                    {
                                        foreach (Object Membership in ImportedUser.Value.Properties["memberOf"])
                                        {
                                            if (UnEscapeString(StoredOp.Target.FQDN).Equals(Membership.ToString(), StringComparison.CurrentCultureIgnoreCase))
                                            {
                                                Match = true;
                                                break;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // For other targets, the parent DN from GetSingleUser must
                                        // equal the unescaped target DN; case is ignored because
                                        // that key is lower-cased. Only direct children match, as
                                        // in the one-level searches.
                                        if (UnEscapeString(StoredOp.Target.FQDN).Equals(ImportedUser.Key, StringComparison.CurrentCultureIgnoreCase))
                                        {
                                            Match = true;
                                            break;
                                        }
                                    }
                                }
                            }
                            // No operation contains the account, so it is deactivated and
                            // persisted right away.
                            if (!Match)
                            {
                                Orphan.Inactive = true;
                                persister.Persist((IDataPrincipal)Orphan);
                            }
                        }
                        catch
                        {
                        }
                    }

                    KeyValuePair<string, SearchResult> ImportedUserAlt;
                    foreach (SystemUser Orphan in PossibleUserOrphans)
                    {
                        try
                        {
                            Match = false;
                            foreach (ADSyncOperation StoredOp in LoadedItems.Values)
                            {
                                ImportedUserAlt = GetSingleUser(Orphan.Username, StoredOp.Target.Domain);
                                if (null != ImportedUserAlt.Value)
                                {
                                    if (EntityType.Group == (EntityType)Enum.Parse(typeof(EntityType), ((NonUserPrincipal)StoredOp.Target.ContainerType).Name))
                                    {
                                        foreach (Object Membership in ImportedUserAlt.Value.Properties["memberOf"])
                                        {
                                            if (UnEscapeString(StoredOp.Target.FQDN).Equals(Membership.ToString(), StringComparison.CurrentCultureIgnoreCase))
                                            {
                                                Match = true;
                                                break;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (UnEscapeString(StoredOp.Target.FQDN).Equals(ImportedUserAlt.Key, StringComparison.CurrentCultureIgnoreCase))
                                        {
                                            Match = true;
                                            break;
                                        }
                                    }
                                }
                            }
                            if (!Match)
                            {
                                Orphan.Inactive = true;
                                persister.Persist((IDataPrincipal)Orphan);
                                // A user with "WIN" in its access frees one USR and one WIN, and
                                // one with only "WEB" frees one USR and one WEB; "WINWEB" counts
                                // as WIN only.
                                if (Orphan.AppAccess.ToUpper().Contains("WIN") || Orphan.AppAccess.ToUpper().Contains("WEB"))
                                {
                                    LicenseTally[UserLicenseType.USR] += 1;
                                    if (Orphan.AppAccess.ToUpper().Contains("WIN"))
                                    {
                                        LicenseTally[UserLicenseType.WIN] += 1;
                                    }
                                    else
                                    {
                                        LicenseTally[UserLicenseType.WEB] += 1;
                                    }
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                catch { }

                return LicenseTally;
            }

            /// <summary>
            /// Returns the first value of a directory attribute as text, cut to MaxLength
            /// characters, so "Springfield" with 5 gives "Sprin". A null or empty collection gives
            /// an empty string, and an argument that is not a ResultPropertyValueCollection makes
            /// the cast throw.
            /// </summary>
            private string GetVal(Object Value, int MaxLength)
            {
                string Rendered = "";
                if (null != Value && 0 < ((ResultPropertyValueCollection)Value).Count)
                {
                    string str = ((ResultPropertyValueCollection)Value)[0].ToString();
                    if (str.Length > MaxLength)
                    {
                        str = str.Substring(0, MaxLength);
                    }
                    Rendered = str;
                }
                return Rendered;
            }

            /// <summary>
            /// Throws SynchronizationLicensingException, carrying the license limit and the tally,
            /// when a tally exceeds what the license allows; a tally equal to the limit passes.
            /// </summary>
            private void TrySatisfyLicensing(Dictionary<UserLicenseType, int> LicenseTally)
            {
                // A generic license checks only the USR count. Otherwise WIN is checked before
                // WEB, and USR is ignored.
                if (inspector.IsGenericUserLicense)
                {
                    if (LicenseTally[UserLicenseType.USR] > inspector.GetLicenseUserCount(UserLicenseType.USR))
                    {
                        throw new SynchronizationLicensingException(inspector.GetLicenseUserCount(UserLicenseType.USR), LicenseTally[UserLicenseType.USR], "");
                    }
                }
                else
                {
                    // A WIN limit of 25 and a tally of 26, for example, throws here before WEB is
                    // looked at.
                    if (LicenseTally[UserLicenseType.WIN] > inspector.GetLicenseUserCount(UserLicenseType.WIN))
                    {
                        throw new SynchronizationLicensingException(inspector.GetLicenseUserCount(UserLicenseType.WIN), LicenseTally[UserLicenseType.WIN], "");
                    }
                    if (LicenseTally[UserLicenseType.WEB] > inspector.GetLicenseUserCount(UserLicenseType.WEB))
                    {
                        throw new SynchronizationLicensingException(inspector.GetLicenseUserCount(UserLicenseType.WEB), LicenseTally[UserLicenseType.WEB], "");
                    }
                }
            }

            /// <summary>
            /// Applies the prepared values to a customer field by field as the rule's Sync flags
            /// allow. It always applies the rule's access, container and single sign-on settings
            /// and the account state, then persists, and returns the persister's result.
            /// </summary>
            private bool SyncAsCustomer(Dictionary<string, string> CustomerDataSource, Customer CustomerDataDestination, ADSyncOperation SynchronizingOperation)
            {
                bool Success = false;

                ADSyncRule RuleFollowed = SynchronizingOperation.Rule;

                if (RuleFollowed.SyncAddress1)
                {
                    CustomerDataDestination.Address1 = CustomerDataSource["address1"];
                }
                if (RuleFollowed.SyncAddress2)
                {
                    CustomerDataDestination.Address2 = CustomerDataSource["address2"];
                }
                if (RuleFollowed.SyncCity)
                {
                    CustomerDataDestination.City = CustomerDataSource["city"];
                }
                // Department and location IDs stay at the "0" default unless SynchronizeAccount
                // matched them to the rule's company.
                if (RuleFollowed.SyncCompany)
                {
                    //Only employ the record-specific company...department...location item(s) if company is directly-synced.
                    CustomerDataDestination.CompanyID = RuleFollowed.CustCompanyID;
                    if (RuleFollowed.SyncDepartment)
                    {
                        CustomerDataDestination.DepartmentID = Convert.ToInt32(CustomerDataSource["department"]);
                    }
                    if (RuleFollowed.SyncLocation)
                    {
                        CustomerDataDestination.LocationID = Convert.ToInt32(CustomerDataSource["location"]);
                    }
                }
                if (RuleFollowed.SyncCountry)
                {
                    CustomerDataDestination.Country = CustomerDataSource["country"];
                }
                if (RuleFollowed.SyncEmail)
                {
                    CustomerDataDestination.Email = CustomerDataSource["mail"];
                }
                if (RuleFollowed.SyncFax)
                {
                    CustomerDataDestination.Fax = CustomerDataSource["fax"];
                }
                if (RuleFollowed.SyncHomePhone)
                {
                    CustomerDataDestination.SecondaryPhone = CustomerDataSource["homePhone"];
                }
                if (RuleFollowed.SyncMobilePhone)
                {
                    CustomerDataDestination.MobilePhone = CustomerDataSource["mobile"];
                }
                if (RuleFollowed.SyncName)
                {
                    CustomerDataDestination.FullName = CustomerDataSource["fullname"];
                }
                if (RuleFollowed.SyncPostalCode)
                {
                    CustomerDataDestination.PostalCode = CustomerDataSource["zip"];
                }
                if (RuleFollowed.SyncState)
                {
                    CustomerDataDestination.State = CustomerDataSource["state"];
                }
                if (RuleFollowed.SyncTitle)
                {
                    CustomerDataDestination.Title = CustomerDataSource["title"];
                }
                if (RuleFollowed.SyncWorkPhone)
                {
                    CustomerDataDestination.PrimaryPhone = CustomerDataSource["workPhone"];
                }

                // These settings are applied on every sync whatever the Sync flags say, so a
                // changed rule reaches every synced customer on its next sync.
                CustomerDataDestination.CanAccessSelfService = RuleFollowed.CustAccessSelfService;
                CustomerDataDestination.CanViewCompanyIssues = RuleFollowed.CustViewCompanyIssues;
                CustomerDataDestination.CanViewDepartmentIssues = RuleFollowed.CustViewDepartmentIssues;
                CustomerDataDestination.CanViewLocationIssues = RuleFollowed.CustViewLocationIssues;
                // ContainerID records which target last synced the record; TryLiveSync compares
                // that container's domain with the requested one.
                CustomerDataDestination.ContainerID = ((DataPrincipal)SynchronizingOperation.Target).ID;
                CustomerDataDestination.SingleSignOnDisabled = RuleFollowed.DisableADSS;
                // Parses the "True" or "False" text set by SynchronizeAccount, so the directory's
                // state decides Inactive on every sync.
                CustomerDataDestination.Inactive = Convert.ToBoolean(CustomerDataSource["accountDisabled"]);

                Success = persister.Persist((IDataPrincipal)CustomerDataDestination);
                
                return Success;
            }

            /// <summary>
            /// Applies the prepared values to a system user as the rule's Sync flags allow. It
            /// always overwrites access, container, single sign-on and account state, makes the
            /// security groups match the rule's list, and then persists.
            /// </summary>
            private bool SyncAsUser(Dictionary<string, string> UserDataSource, SystemUser UserDataDestination, ADSyncOperation SynchronizingOperation)
            {
                bool Success = false;

                ADSyncRule RuleFollowed = SynchronizingOperation.Rule;

                if (RuleFollowed.SyncEmail)
                {
                    UserDataDestination.Email = UserDataSource["mail"];
                }
                if (RuleFollowed.SyncFax)
                {
                    UserDataDestination.Fax = UserDataSource["fax"];
                }
                if (RuleFollowed.SyncHomePhone)
                {
                    UserDataDestination.SecondaryPhone = UserDataSource["homePhone"];
                }
                if (RuleFollowed.SyncMobilePhone)
                {
                    UserDataDestination.MobilePhone = UserDataSource["mobile"];
                }
                if (RuleFollowed.SyncName)
                {
                    UserDataDestination.FullName = UserDataSource["fullname"];
                }
                if (RuleFollowed.SyncWorkPhone)
                {
                    UserDataDestination.PrimaryPhone = UserDataSource["workPhone"];
                }

                // Access always follows the rule, so a rule granting no access clears it;
                // PrepareOperationSet and TryLiveSync checked license counts against this value
                // beforehand.
                UserDataDestination.AppAccess = UserDataSource["appAccess"];
                UserDataDestination.ContainerID = ((DataPrincipal)SynchronizingOperation.Target).ID;
                UserDataDestination.SingleSignOnDisabled = RuleFollowed.DisableADSS;
                UserDataDestination.Inactive = Convert.ToBoolean(UserDataSource["accountDisabled"]);

                // Makes the user's security groups equal the rule's: stored {1, 2} and rule {2, 3}
                // remove 1 and add 3, leaving {2, 3}.
                List<int> StoredSecurityGrps = UserDataDestination.GetSecurityGroups();
                List<int> SyncedSecurityGrps = RuleFollowed.GetSecurityGroups();

                foreach(int ExistingGroup in StoredSecurityGrps)
                {
                    if (!SyncedSecurityGrps.Contains(ExistingGroup))
                    {
                        UserDataDestination.RemoveSecurityGroup(ExistingGroup);
                    }
                }
                // Groups that are both stored and in the rule are neither removed nor added again.
                foreach (int SyncGroup in SyncedSecurityGrps)
                {
                    if (!StoredSecurityGrps.Contains(SyncGroup))
                    {
                        UserDataDestination.AddSecurityGroup(SyncGroup);
                    }
                }

                // Returns the persister's result, which SynchronizeAccount passes up as the
                // account's success.
                Success = persister.Persist((IDataPrincipal)UserDataDestination);

                return Success;
            }

        #endregion

    }
}
