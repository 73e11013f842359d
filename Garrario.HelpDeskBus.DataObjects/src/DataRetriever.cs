/*
 * Loads help-desk records from the database by building SQL text for each entity type, running it
 * through the shared BusCommon client and mapping every returned DataRow into a typed object
 * exposed as IDataPrincipal. The constructor chooses the lower-casing SQL function for the
 * database in use and fills a dictionary from each supported Type to a private loader. The three
 * public Retrieve overloads look up that loader and pass it null for all rows, a boxed int for an
 * ID, or a string for a name. Each loader turns that filter into a WHERE clause and converts
 * columns through MakeInt32, MakeInt64 and BoolFromInt. For linked records a loader calls other
 * loaders by ID, so one request can issue many queries. Loader failures other than thread abort
 * and interrupt reach callers as DataObjectRetrievalException, and a single-item request that
 * finds no rows raises DataObjectNotFoundException.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Threading;
using Garrario.HelpDeskBus.BusCommon;
using Garrario.Common.DateEngine;

namespace Garrario.HelpDeskBus.DataObjects
{
    /// <summary>
    /// DataRetriever class for accessing DataObjects in persistent storage
    /// </summary>
    public class DataRetriever
    {
        /// <summary>
        /// Client passed to the constructor; every query in this class runs through its
        /// GetDataTable or ExecuteScalar, and its DbType value decides sqlLowerFunction.
        /// </summary>
        Garrario.HelpDeskBus.BusCommon.BusCommon objBusCommon;

        /// <summary>
        /// One instance, created in the constructor and reused for every row, turns the numeric
        /// time columns OG_LAST_RUN_TIME and SCH_START_TIME into values for Convert.ToDateTime.
        /// </summary>
        DateParser objDateParser;

        /// <summary>
        /// SQL function wrapped around the name column in every name filter, set once in the
        /// constructor: LCASE only when DbType equals "microsoft access" exactly (case-sensitive),
        /// LOWER otherwise. The filter text itself is lower-cased in C#, so both sides of the LIKE
        /// compare in lower case.
        /// </summary>
        string sqlLowerFunction;

        /// <summary>
        /// Only types registered here are accepted by the Retrieve overloads; any other type is
        /// rejected before a query is built.
        /// </summary>
        Dictionary<Type, RetrieveByFilterDelegate> retrieveDispatcher;

        /// <summary>
        /// Initializes a new instance of the DataRetriever class
        /// </summary>
        public DataRetriever(Garrario.HelpDeskBus.BusCommon.BusCommon Client)
        {
            // Initialize to the client object
            objBusCommon = Client;

            // Start by assuming the SQL Server syntax is available
            sqlLowerFunction = "LOWER";

            // Switch to the Access syntax if that's what's being used...
            if(objBusCommon.DbType == "microsoft access")
            {
                // Use the Access syntax instead
                sqlLowerFunction = "LCASE";
            }

            // Initialize a new instance of the DateParser class
            objDateParser = new DateParser();

            // Initialize the dispatch dictionary
            retrieveDispatcher = new Dictionary<Type, RetrieveByFilterDelegate>();
            // Dictionary.Add throws on a repeated key, so each type can be registered only once; a
            // new entity needs both a loader matching RetrieveByFilterDelegate and an entry in
            // this list.
            retrieveDispatcher.Add(typeof(ADContainerType), new RetrieveByFilterDelegate(RetrieveADContainerType));
            retrieveDispatcher.Add(typeof(ADDomain), new RetrieveByFilterDelegate(RetrieveADDomain));
            // This loader calls the ADContainerType and ADDomain loaders for each row, so those
            // entries' loaders must stay able to load by int ID.
            retrieveDispatcher.Add(typeof(ADSynchronizedContainer), new RetrieveByFilterDelegate(RetrieveADSynchronizedContainer));
            // Sync operations load their target container and rule through the loaders of the two
            // neighbouring entries.
            retrieveDispatcher.Add(typeof(ADSyncOperation), new RetrieveByFilterDelegate(RetrieveADSyncOperation));
            // Operation groups load their operations and their schedule through the
            // ADSyncOperation and Schedule loaders.
            retrieveDispatcher.Add(typeof(ADSyncOperationGroup), new RetrieveByFilterDelegate(RetrieveADSyncOperationGroup));
            retrieveDispatcher.Add(typeof(ADSyncRule), new RetrieveByFilterDelegate(RetrieveADSyncRule));
            // Audit schedules load their Schedule through RetrieveSchedule by ID.
            retrieveDispatcher.Add(typeof(AuditSchedule), new RetrieveByFilterDelegate(RetrieveAuditSchedule));
            retrieveDispatcher.Add(typeof(Company), new RetrieveByFilterDelegate(RetrieveCompany));
            retrieveDispatcher.Add(typeof(Customer), new RetrieveByFilterDelegate(RetrieveCustomer));
            retrieveDispatcher.Add(typeof(Department), new RetrieveByFilterDelegate(RetrieveDepartment));
            retrieveDispatcher.Add(typeof(Location), new RetrieveByFilterDelegate(RetrieveLocation));
            retrieveDispatcher.Add(typeof(Schedule), new RetrieveByFilterDelegate(RetrieveSchedule));
            retrieveDispatcher.Add(typeof(SecurityGroup), new RetrieveByFilterDelegate(RetrieveSecurityGroup));
            retrieveDispatcher.Add(typeof(SystemUser), new RetrieveByFilterDelegate(RetrieveSystemUser));
        }

        /// <summary>
        /// Retrieves a collection of objects of the specified type
        /// </summary>
        /// <param name="ItemType">The object type to retrieve</param>
        /// <returns>The collection of matching objects</returns>
        public List<IDataPrincipal> Retrieve(Type ItemType)
        {
            // Initialize to the default return value
            List<IDataPrincipal> retval = new List<IDataPrincipal>();

            // The type check below also sits inside this outer try, so its exception and the
            // exceptions already wrapped by the inner catches are caught at the bottom and wrapped
            // a second time; callers of this overload get a DataObjectRetrievalException whose
            // inner exception is another DataObjectRetrievalException. A null ItemType makes
            // ContainsKey throw ArgumentNullException, which is wrapped the same way.
            try
            {
                // Validate the caller's request
                if(!retrieveDispatcher.ContainsKey(ItemType))
                {
                    // ItemType.ToString() puts the full type name into the message, and "ItemType"
                    // is passed as the parameter name.
                    throw new DataObjectRetrievalException(new ArgumentException("Unrecognized type: " + ItemType.ToString(), "ItemType"));
                }
                // The inner try handles only exceptions from the loader itself, such as a failed
                // query or a missing linked record.
                try
                {
                    // Make the call and save the result
                    retval = retrieveDispatcher[ItemType](null);
                }
                catch(ThreadAbortException)
                {
                    // Thread abort and interrupt are rethrown unchanged so thread shutdown is not
                    // reported as a data error.
                    throw;
                }
                catch(ThreadInterruptedException)
                {
                    throw;
                }
                catch(Exception Ex)
                {
                    // Handle service exceptions vs other exceptions
                    if(Ex.InnerException == null)
                    {
                        // A loader exception with no inner exception is wrapped as it is.
                        throw new DataObjectRetrievalException(Ex);
                    }
                    else
                    {
                        throw new DataObjectRetrievalException(Ex.InnerException);
                    }
                }
            }
            catch(ThreadAbortException)
            {
                // Thread exceptions rethrown by the inner catches pass through here a second time,
                // still unwrapped.
                throw;
            }
            catch(ThreadInterruptedException)
            {
                // Same pass-through for interruption, so a waiting thread can still be interrupted
                // during retrieval.
                throw;
            }
            catch(Exception Ex)
            {
                // Pass through any exceptions
                throw new DataObjectRetrievalException(Ex);
            }

            // Return to the caller
            return retval;
        }

        /// <summary>
        /// Retrieves a single object of the specified type by ID
        /// </summary>
        /// <param name="ItemType">The object type to retrieve</param>
        /// <param name="ID">The unique ID of the object to retrieve</param>
        /// <returns>The matching object</returns>
        public IDataPrincipal Retrieve(Type ItemType, int ID)
        {
            // Validate the caller's request
            if(!retrieveDispatcher.ContainsKey(ItemType))
            {
                // Unlike the list overload, this check is outside any try, so the caller gets this
                // exception wrapped only once; a null ItemType makes ContainsKey throw
                // ArgumentNullException directly to the caller.
                throw new DataObjectRetrievalException(new ArgumentException("Unrecognized type: " + ItemType.ToString(), "ItemType"));
            }

            // Initialize to the default return value
            IDataPrincipal retval;

            // Make the call and save the result
            List<IDataPrincipal> iDataPrincipalList = null;
            // iDataPrincipalList stays null only if the loader throws, and every catch below
            // rethrows, so the Count check after the try always sees a list.
            try
            {
                // The int is boxed to object, so the loader's 'Filter is string' test fails and
                // its other branch appends the number, giving for ID 7 a clause like WHERE [key] =
                // 7.
                iDataPrincipalList = retrieveDispatcher[ItemType](ID);
            }
            catch(ThreadAbortException)
            {
                // Thread abort passes through without wrapping, as in the list overload.
                throw;
            }
            catch(ThreadInterruptedException)
            {
                // Thread interruption passes through without wrapping.
                throw;
            }
            catch(Exception Ex)
            {
                // Handle service exceptions vs other exceptions
                if(Ex.InnerException == null)
                {
                    // A plain loader exception is wrapped as is.
                    throw new DataObjectRetrievalException(Ex);
                }
                else
                {
                    // If the exception has an inner exception, only the inner one is kept in the
                    // wrapper.
                    throw new DataObjectRetrievalException(Ex.InnerException);
                }
            }

            // Return the correct result...
            if(0 < iDataPrincipalList.Count)
            {
                // Any rows after the first are ignored; the queries have no ORDER BY, so the first
                // row is whichever the database returns first.
                retval = iDataPrincipalList[0];
            }
            else
            {
                // No matching row raises DataObjectNotFoundException rather than returning null,
                // so callers must catch it to test for existence.
                throw new DataObjectNotFoundException("No Record Found");
            }

            // Return to the caller
            return retval;
        }

        /// <summary>
        /// Retrieves a single object of the specified type by name
        /// </summary>
        /// <param name="ItemType">The object type to retrieve</param>
        /// <param name="Name">The name of the object to retrieve</param>
        /// <returns>The matching object</returns>
        public IDataPrincipal Retrieve(Type ItemType, string Name)
        {
            // Validate the caller's request
            if(!retrieveDispatcher.ContainsKey(ItemType))
            {
                // Outside any try, as in the ID overload, so the caller sees this exception
                // wrapped once.
                throw new DataObjectRetrievalException(new ArgumentException("Unrecognized type: " + ItemType.ToString(), "ItemType"));
            }

            // Initialize to the default return value
            IDataPrincipal retval;

            // Make the call and save the result
            List<IDataPrincipal> iDataPrincipalList = null;
            // The try covers only the loader call; the empty-result check below throws
            // DataObjectNotFoundException outside it, unwrapped.
            try
            {
                // A non-null Name takes the loader's string branch: it is lower-cased, each single
                // quote is doubled and it is compared with LIKE, so "O'Brien" becomes LIKE
                // 'o''brien'. % and _ inside Name act as LIKE wildcards. A null Name is not a
                // string, so the loader adds no WHERE clause at all.
                iDataPrincipalList = retrieveDispatcher[ItemType](Name);
            }
            catch(ThreadAbortException)
            {
                // Thread abort passes through without wrapping.
                throw;
            }
            catch(ThreadInterruptedException)
            {
                // Thread interruption passes through without wrapping.
                throw;
            }
            catch(Exception Ex)
            {
                // Handle service exceptions vs other exceptions
                if(Ex.InnerException == null)
                {
                    // A plain loader exception is wrapped as is.
                    throw new DataObjectRetrievalException(Ex);
                }
                else
                {
                    // Only the inner exception is kept when one exists.
                    throw new DataObjectRetrievalException(Ex.InnerException);
                }
            }

            // Return the correct result...
            if(0 < iDataPrincipalList.Count)
            {
                // A LIKE pattern can match several rows and only the first is returned; with a
                // null Name this is the first row of the whole table.
                retval = iDataPrincipalList[0];
            }
            else
            {
                // Raised when the name matches no row.
                throw new DataObjectNotFoundException("No Record Found");
            }

            // Return to the caller
            return retval;
        }

        /// <summary>
        /// Only exactly 1 maps to true; 0, 2, -1 and the 0 that MakeInt32 returns for DBNull or
        /// unconvertible data all map to false.
        /// </summary>
        bool BoolFromInt(int Value)
        {
            // Initialize to the default return value
            bool retval = false;

            // return a value here...
            if(1 == Value)
            {
                retval = true;
            }

            // Return to caller
            return retval;
        }

        /// <summary>
        /// Returns 0 instead of throwing whenever Convert.ToInt32 fails: DBNull, a non-numeric
        /// string such as "abc", or a value outside the int range all give 0. "42" gives 42, and a
        /// double 2.5 gives 2 because Convert rounds half to even. A real stored 0 and a failed
        /// conversion therefore look the same.
        /// </summary>
        int MakeInt32(object Value)
        {
            // Initialize to the default return value
            int retval = 0;

            // Try to make the conversion...
            try
            {
                // Try to make the conversion...
                retval = Convert.ToInt32(Value);
            }
            catch
            {
                // Throw away the exception
            }

            // Return to caller
            return retval;
        }

        /// <summary>
        /// Same as MakeInt32 for long; it reads the password hash and numeric time columns, and any
        /// failed conversion, including DBNull, yields 0.
        /// </summary>
        long MakeInt64(object Value)
        {
            // Initialize to the default return value
            long retval = 0;

            // Try to make the conversion...
            try
            {
                // Try to make the conversion...
                retval = Convert.ToInt64(Value);
            }
            catch { }

            // Return to caller
            return retval;
        }

        #region Private delegate declarations

        /// <summary>
        /// Retrieves the objects matching the given filter
        /// </summary>
        /// <param name="Filter">A name (string), an ID, or null for all objects</param>
        /// <returns>The collection of matching objects</returns>
        delegate List<IDataPrincipal> RetrieveByFilterDelegate(object Filter);

        #endregion

        #region Private methods

        /// <summary>
        /// Loads container types. A null Filter reads the whole table, a string matches
        /// CT_CONTAINER_TYPE_NAME case-insensitively, and any other value is compared with
        /// CT_CONTAINER_TYPE_ID. Every loader below uses this same three-way filter, differing only
        /// in table, columns and linked lookups.
        /// </summary>
        private List<IDataPrincipal> RetrieveADContainerType(object Filter)
        {
            // Initialize to the default return value
            List<IDataPrincipal> retval = new List<IDataPrincipal>();

            // Start the query
            StringBuilder sbQuery = new StringBuilder("\r\nSELECT\r\n\t[CT_CONTAINER_TYPE_ID]\r\n\t,[CT_CONTAINER_TYPE_NAME]\r\n\t,[CT_INACTIVE]\r\nFROM\r\n\t[AD_CONTAINER_TYPES]");
            // The string test has to come before the null test: a string is quoted and escaped,
            // while any other non-null object is appended through its ToString, which for a boxed
            // int gives a bare number such as 7.
            if(Filter is string)
            {
                // Filter by name
                sbQuery.Append("\r\nWHERE\r\n\t")
                    .Append(sqlLowerFunction).Append("([CT_CONTAINER_TYPE_NAME])\tLIKE\t'")
                    .Append(((string)Filter).ToLower().Replace("'", "''")).Append("'");
            }
            else if(Filter != null)
            {
                // Filter by ID
                sbQuery.Append("\r\nWHERE\r\n\t[CT_CONTAINER_TYPE_ID]\t=\t").Append(Filter);
            }

            // Execute the query
            DataTable queryResult = objBusCommon.GetDataTable(sbQuery.ToString());

            // An empty table gives an empty list; the single-item Retrieve overloads turn that
            // into DataObjectNotFoundException.
            if(0 < queryResult.Rows.Count)
            {
                // One object is built per row, in the order the database returns them.
                foreach(DataRow dr in queryResult.Rows)
                {
                    // CT_INACTIVE goes through MakeInt32 and then BoolFromInt, so a DBNull flag
                    // reads as false.
                    retval.Add(new ADContainerType(MakeInt32(dr["CT_CONTAINER_TYPE_ID"]), Convert.ToString(dr["CT_CONTAINER_TYPE_NAME"]), BoolFromInt(MakeInt32(dr["CT_INACTIVE"]))));
                }
            }

            // Return to the caller
            return retval;
        }

        /// <summary>
        /// Loads domains. A string filter matches either ADD_DOMAIN_NAME or ADD_DOMAIN_WINNT_NAME,
        /// so "corp" finds a row whose WINNT name is "CORP" even if its domain name differs.
        /// </summary>
        private List<IDataPrincipal> RetrieveADDomain(object Filter)
        {
            // Initialize to the default return value
            List<IDataPrincipal> retval = new List<IDataPrincipal>();

            // Start the query
            StringBuilder sbQuery = new StringBuilder("\r\nSELECT\r\n\t[ADD_DOMAIN_ID]\r\n\t,[ADD_DOMAIN_CONTROLLER]\r\n\t,[ADD_DOMAIN_NAME]\r\n\t,[ADD_DOMAIN_WINNT_NAME]\r\n\t,[ADD_USERNAME]\r\n\t,[ADD_PASSWORD]\r\n\t,[ADD_INACTIVE]\r\nFROM\r\n\t[AD_DOMAINS]");
            // The same lower-cased, quote-escaped text is appended twice, once for each column
            // joined by OR.
            if(Filter is string)
            {
                // Filter by name
                sbQuery.Append("\r\nWHERE\r\n\t\t")
                    .Append(sqlLowerFunction).Append("([ADD_DOMAIN_NAME])\t\tLIKE\t'")
                    .Append(((string)Filter).ToLower().Replace("'", "''")).Append("'\r\n\tOR\t")
                    .Append(sqlLowerFunction).Append("([ADD_DOMAIN_WINNT_NAME])\tLIKE\t'")
                    .Append(((string)Filter).ToLower().Replace("'", "''")).Append("'");
            }
            else if(Filter != null)
            {
                // Filter by ID
                sbQuery.Append("\r\nWHERE\r\n\t[ADD_DOMAIN_ID]\t=\t").Append(Filter);
            }

            // Execute the query
            DataTable queryResult = objBusCommon.GetDataTable(sbQuery.ToString());

            // Fill the return value
            if(0 < queryResult.Rows.Count)
            {
                // Each domain row maps straight to one object with no further queries.
                foreach(DataRow dr in queryResult.Rows)
                {
                    // Constructor argument order differs from the SELECT list: ID, domain name,
                    // WINNT name, then controller, username, password and inactive flag.
                    retval.Add(new ADDomain(MakeInt32(dr["ADD_DOMAIN_ID"]), Convert.ToString(dr["ADD_DOMAIN_NAME"]), Convert.ToString(dr["ADD_DOMAIN_WINNT_NAME"]),
                        Convert.ToString(dr["ADD_DOMAIN_CONTROLLER"]), Convert.ToString(dr["ADD_USERNAME"]), Convert.ToString(dr["ADD_PASSWORD"]), BoolFromInt(MakeInt32(dr["ADD_INACTIVE"]))));
                }
            }

            // Return to the caller
            return retval;
        }

        /// <summary>
        /// Loads synchronized containers; a string filter matches SC_FQDN, not SC_CNAME. Each row
        /// also loads its container type and controlling domain by ID, costing two extra queries
        /// per row.
        /// </summary>
        private List<IDataPrincipal> RetrieveADSynchronizedContainer(object Filter)
        {
            // Initialize to the default return value
            List<IDataPrincipal> retval = new List<IDataPrincipal>();

            // Start the query
            StringBuilder sbQuery = new StringBuilder("\r\nSELECT\r\n\t[SC_CONTAINER_ID]\r\n\t,[SC_FQDN]\r\n\t,[SC_CNAME]\r\n\t,[SC_CONTAINER_TYPE]\r\n\t,[SC_CONTROLLING_DOMAIN]\r\nFROM\r\n\t[AD_SYNCHRONIZED_CONTAINERS]");
            // The name match is on the FQDN column, so Retrieve by name expects a fully qualified
            // name or a LIKE pattern for one.
            if(Filter is string)
            {
                // Filter by name
                sbQuery.Append("\r\nWHERE\r\n\t")
                    .Append(sqlLowerFunction).Append("([SC_FQDN])\tLIKE\t'")
                    .Append(((string)Filter).ToLower().Replace("'", "''")).Append("'");
            }
            else if(Filter != null)
            {
                // Filter by ID
                sbQuery.Append("\r\nWHERE\r\n\t[SC_CONTAINER_ID]\t=\t").Append(Filter);
            }

            // Execute the query
            DataTable queryResult = objBusCommon.GetDataTable(sbQuery.ToString());

            // With no rows the nested lookups are skipped and an empty list is returned.
            if(0 < queryResult.Rows.Count)
            {
                // The nested lookups run once per row, with no caching between rows that share a
                // type or domain.
                foreach(DataRow dr in queryResult.Rows)
                {
                    // Taking [0] throws ArgumentOutOfRangeException when no ADContainerType row
                    // has this ID; through Retrieve that reaches the caller as
                    // DataObjectRetrievalException. A DBNull column becomes ID 0 before the
                    // lookup.
                    ADContainerType containerType = (ADContainerType)RetrieveADContainerType(MakeInt32(dr["SC_CONTAINER_TYPE"]))[0];
                    // Same rule for the controlling domain: a missing ADDomain row makes [0]
                    // throw, which fails the whole call.
                    ADDomain ctrlDomain = (ADDomain)RetrieveADDomain(MakeInt32(dr["SC_CONTROLLING_DOMAIN"]))[0];
                    // Argument order is ID, CNAME, FQDN, then the two resolved objects, which
                    // differs from the SELECT order of FQDN before CNAME.
                    retval.Add(new ADSynchronizedContainer(MakeInt32(dr["SC_CONTAINER_ID"]), Convert.ToString(dr["SC_CNAME"]), Convert.ToString(dr["SC_FQDN"]), containerType, ctrlDomain));
                }
            }

            // Return to the caller
            return retval;
        }

        /// <summary>
        /// Loads sync operations. Each row loads its target container, which loads a container type
        /// and a domain, and its rule, which reads its security group IDs, so one operation row
        /// costs at least five further queries.
        /// </summary>
        private List<IDataPrincipal> RetrieveADSyncOperation(object Filter)
        {
            // Initialize to the default return value
            List<IDataPrincipal> retval = new List<IDataPrincipal>();

            // Start the query
            StringBuilder sbQuery = new StringBuilder("\r\nSELECT\r\n\t[SO_OPERATION_ID]\r\n\t,[SO_OPERATION_NAME]\r\n\t,[SO_TARGET_CONTAINER]\r\n\t,[SO_RULE]\r\n\t,[SO_INACTIVE]\r\nFROM\r\n\t[AD_SYNC_OPERATIONS]");
            // A string filter matches SO_OPERATION_NAME.
            if(Filter is string)
            {
                // Filter by name
                sbQuery.Append("\r\nWHERE\r\n\t")
                    .Append(sqlLowerFunction).Append("([SO_OPERATION_NAME])\tLIKE\t'")
                    .Append(((string)Filter).ToLower().Replace("'", "''")).Append("'");
            }
            else if(Filter != null)
            {
                // Filter by ID
                sbQuery.Append("\r\nWHERE\r\n\t[SO_OPERATION_ID]\t=\t").Append(Filter);
            }

            // Execute the query
            DataTable queryResult = objBusCommon.GetDataTable(sbQuery.ToString());

            // An empty result skips the linked lookups and returns an empty list.
            if(0 < queryResult.Rows.Count)
            {
                // Each row resolves its own container and rule, with no reuse between rows.
                foreach(DataRow dr in queryResult.Rows)
                {
                    // [0] throws when SO_TARGET_CONTAINER points to no container row, or when that
                    // container's own type or domain is missing.
                    ADSynchronizedContainer syncContainer = (ADSynchronizedContainer)RetrieveADSynchronizedContainer(MakeInt32(dr["SO_TARGET_CONTAINER"]))[0];
                    // [0] throws when SO_RULE points to no rule row.
                    ADSyncRule syncRule = (ADSyncRule)RetrieveADSyncRule(MakeInt32(dr["SO_RULE"]))[0];
                    // The operation is built from the two resolved objects plus its ID, name and
                    // inactive flag.
                    retval.Add(new ADSyncOperation(MakeInt32(dr["SO_OPERATION_ID"]), Convert.ToString(dr["SO_OPERATION_NAME"]), syncContainer, syncRule, BoolFromInt(MakeInt32(dr["SO_INACTIVE"]))));
                }
            }

            // Return to the caller
            return retval;
        }

        /// <summary>
        /// Loads operation groups together with their ordered operations, their schedule and their
        /// last run time.
        /// </summary>
        private List<IDataPrincipal> RetrieveADSyncOperationGroup(object Filter)
        {
            // Initialize to the default return value
            List<IDataPrincipal> retval = new List<IDataPrincipal>();

            // Start the query
            StringBuilder sbQuery = new StringBuilder("\r\nSELECT\r\n\t[OG_GROUP_ID]\r\n\t,[OG_GROUP_NAME]\r\n\t,[OG_LAST_RUN_TIME]\r\n\t,[OG_INACTIVE]\r\nFROM\r\n\t[AD_SYNC_OPERATION_GROUPS]");
            // A string filter matches OG_GROUP_NAME.
            if(Filter is string)
            {
                // Filter by name
                sbQuery.Append("\r\nWHERE\r\n\t")
                    .Append(sqlLowerFunction).Append("([OG_GROUP_NAME])\tLIKE\t'")
                    .Append(((string)Filter).ToLower().Replace("'", "''")).Append("'");
            }
            else if(Filter != null)
            {
                // Filter by ID
                sbQuery.Append("\r\nWHERE\r\n\t[OG_GROUP_ID]\t=\t").Append(Filter);
            }

            // Execute the query
            DataTable queryResult = objBusCommon.GetDataTable(sbQuery.ToString());

            // An empty result returns an empty list without the per-group queries.
            if(0 < queryResult.Rows.Count)
            {
                // Per row: read the group's operations, read its schedule ID with ExecuteScalar
                // and load that schedule, then turn OG_LAST_RUN_TIME into a date through
                // objDateParser and Convert.ToDateTime. A DBNull time becomes 0 before it is
                // parsed.
                foreach(DataRow dr in queryResult.Rows)
                {
                    // Prepare the key/operation list
                    int groupID = MakeInt32(dr["OG_GROUP_ID"]);
                    // Keyed by GO_ORDER, so operations come back sorted by that number whatever
                    // order the rows arrive in; two rows with the same GO_ORDER make Add throw
                    // ArgumentException.
                    SortedList<int, ADSyncOperation> operationList = new SortedList<int, ADSyncOperation>();
                    // groupID is the converted int, so this inner query always compares with a
                    // plain number.
                    StringBuilder sbOpQuery = new StringBuilder("\r\nSELECT\r\n\t[GO_OPERATION_ID]\r\n\t,[GO_ORDER]\r\nFROM\r\n\t[AD_SYNC_OPERATION_GROUP_OPERATIONS]\r\nWHERE\r\n\t[GO_GROUP_ID]\t=\t").Append(groupID);

                    // Execute the query
                    DataTable opResult = objBusCommon.GetDataTable(sbOpQuery.ToString());

                    // A group with no link rows gets an empty operation list.
                    foreach(DataRow drOp in opResult.Rows)
                    {
                        // Each operation is loaded fully by ID, which recursively loads its
                        // container and rule; a missing operation makes [0] throw.
                        operationList.Add(MakeInt32(drOp["GO_ORDER"]), (ADSyncOperation)RetrieveADSyncOperation(MakeInt32(drOp["GO_OPERATION_ID"]))[0]);
                    }

                    // The int returned for this scalar query is taken as the group's schedule ID
                    // and looked up next.
                    int scheduleID = objBusCommon.ExecuteScalar("\r\nSELECT\r\n\t[OGS_SCHEDULE_ID]\r\nFROM\r\n\t[AD_SYNC_OPERATION_GROUP_SCHEDULES]\r\nWHERE\r\n\t[OGS_GROUP_ID]\t=\t" + groupID);
                    // [0] needs a matching SCHEDULES row; if none exists,
                    // ArgumentOutOfRangeException fails the whole call.
                    Schedule sched = (Schedule)RetrieveSchedule(scheduleID)[0];

                    // Add the item to the return value
                    retval.Add(new ADSyncOperationGroup(groupID, Convert.ToString(dr["OG_GROUP_NAME"]), operationList, sched, Convert.ToDateTime(objDateParser.GetDateFromNumber(MakeInt64(dr["OG_LAST_RUN_TIME"]))), BoolFromInt(MakeInt32(dr["OG_INACTIVE"]))));
                }
            }

            // Return to the caller
            return retval;
        }

        /// <summary>
        /// Loads sync rules and, for each rule, the security group IDs linked to it.
        /// </summary>
        private List<IDataPrincipal> RetrieveADSyncRule(object Filter)
        {
            // Initialize to the default return value
            List<IDataPrincipal> retval = new List<IDataPrincipal>();

            // Start the query
            StringBuilder sbQuery = new StringBuilder("\r\nSELECT\r\n\t[ADR_RULE_ID]\r\n\t,[ADR_RULE_NAME]\r\n\t,[ADR_ACCOUNT_SYNC_TYPE]\r\n\t,[ADR_DEACTIVATION_LEVEL]\r\n\t,[ADR_NAME_FORMAT]\r\n\t,[ADR_CUST_ACCESS_SELF_SERVICE]\r\n\t,[ADR_CUST_VIEW_COMPANY_ISSUES]\r\n\t,[ADR_CUST_VIEW_DEPARTMENT_ISSUES]\r\n\t,[ADR_CUST_VIEW_LOCATION_ISSUES]\r\n\t,[ADR_CUST_COMPANY_ID]\r\n\t,[ADR_DISABLE_ADSS]\r\n\t,[ADR_LIVE_SYNC_RULE]\r\n\t,[ADR_OVERWRITE_EXISTING]\r\n\t,[ADR_APP_ACCESS]\r\n\t,[ADR_SYNC_ADDRESS1]\r\n\t,[ADR_SYNC_ADDRESS2]\r\n\t,[ADR_SYNC_CITY]\r\n\t,[ADR_SYNC_COMPANY]\r\n\t,[ADR_SYNC_COUNTRY]\r\n\t,[ADR_SYNC_DEPARTMENT]\r\n\t,[ADR_SYNC_EMAIL]\r\n\t,[ADR_SYNC_FAX]\r\n\t,[ADR_SYNC_HOME_PHONE]\r\n\t,[ADR_SYNC_LOCATION]\r\n\t,[ADR_SYNC_MOBILE_PHONE]\r\n\t,[ADR_SYNC_NAME]\r\n\t,[ADR_SYNC_POSTAL_CODE]\r\n\t,[ADR_SYNC_STATE]\r\n\t,[ADR_SYNC_TITLE]\r\n\t,[ADR_SYNC_WORK_PHONE]\r\n\t,[ADR_INACTIVE]\r\nFROM\r\n\t[AD_SYNC_RULES]");
            // A string filter matches ADR_RULE_NAME.
            if(Filter is string)
            {
                // Filter by name
                sbQuery.Append("\r\nWHERE\r\n\t")
                    .Append(sqlLowerFunction).Append("([ADR_RULE_NAME])\tLIKE\t'")
                    .Append(((string)Filter).ToLower().Replace("'", "''")).Append("'");
            }
            else if(Filter != null)
            {
                // Filter by ID
                sbQuery.Append("\r\nWHERE\r\n\t[ADR_RULE_ID]\t=\t").Append(Filter);
            }

            // Execute the query
            DataTable queryResult = objBusCommon.GetDataTable(sbQuery.ToString());

            // An empty result skips the link-table queries.
            if(0 < queryResult.Rows.Count)
            {
                // One extra query per rule fetches its security group IDs.
                foreach(DataRow dr in queryResult.Rows)
                {
                    // Only IDs are collected; SecurityGroup objects are not loaded here.
                    List<int> securityGroupIDsList = new List<int>();
                    // The rule ID is converted to int before it is appended, so the inner query
                    // compares with a plain number.
                    StringBuilder sbGroupQuery = new StringBuilder("\r\nSELECT\r\n\t[RG_GROUP_ID]\r\nFROM\r\n\t[AD_SYNC_RULE_SECURITY_GROUPS]\r\nWHERE\r\n\t[RG_RULE_ID]\t=\t").Append(MakeInt32(dr["ADR_RULE_ID"]));

                    // Execute the query
                    DataTable groupResult = objBusCommon.GetDataTable(sbGroupQuery.ToString());

                    // A rule with no link rows gets an empty list, not null.
                    foreach(DataRow drOp in groupResult.Rows)
                    {
                        // IDs are kept in the order the database returns them, and repeats are
                        // kept.
                        securityGroupIDsList.Add(MakeInt32(drOp["RG_GROUP_ID"]));
                    }

                    // The constructor takes values in a different order from the SELECT list:
                    // deactivation level before account sync type, and the company, department and
                    // location sync flags after the work phone flag. Changing either side means
                    // keeping this mapping aligned. ADR_CUST_COMPANY_ID and ADR_APP_ACCESS stay
                    // ints; every other flag goes through BoolFromInt, so only 1 is true.
                    retval.Add(new ADSyncRule(MakeInt32(dr["ADR_RULE_ID"]), Convert.ToString(dr["ADR_RULE_NAME"]), MakeInt32(dr["ADR_DEACTIVATION_LEVEL"]), MakeInt32(dr["ADR_ACCOUNT_SYNC_TYPE"]), MakeInt32(dr["ADR_NAME_FORMAT"]), BoolFromInt(MakeInt32(dr["ADR_CUST_ACCESS_SELF_SERVICE"])), BoolFromInt(MakeInt32(dr["ADR_CUST_VIEW_COMPANY_ISSUES"])), BoolFromInt(MakeInt32(dr["ADR_CUST_VIEW_DEPARTMENT_ISSUES"])), BoolFromInt(MakeInt32(dr["ADR_CUST_VIEW_LOCATION_ISSUES"])), MakeInt32(dr["ADR_CUST_COMPANY_ID"]), BoolFromInt(MakeInt32(dr["ADR_DISABLE_ADSS"])), BoolFromInt(MakeInt32(dr["ADR_LIVE_SYNC_RULE"])), BoolFromInt(MakeInt32(dr["ADR_OVERWRITE_EXISTING"])), MakeInt32(dr["ADR_APP_ACCESS"]), BoolFromInt(MakeInt32(dr["ADR_SYNC_ADDRESS1"])), BoolFromInt(MakeInt32(dr["ADR_SYNC_ADDRESS2"])), BoolFromInt(MakeInt32(dr["ADR_SYNC_CITY"])), BoolFromInt(MakeInt32(dr["ADR_SYNC_COUNTRY"])), BoolFromInt(MakeInt32(dr["ADR_SYNC_EMAIL"])), BoolFromInt(MakeInt32(dr["ADR_SYNC_FAX"])), BoolFromInt(MakeInt32(dr["ADR_SYNC_HOME_PHONE"])), BoolFromInt(MakeInt32(dr["ADR_SYNC_MOBILE_PHONE"])), BoolFromInt(MakeInt32(dr["ADR_SYNC_NAME"])), BoolFromInt(MakeInt32(dr["ADR_SYNC_POSTAL_CODE"])), BoolFromInt(MakeInt32(dr["ADR_SYNC_STATE"])), BoolFromInt(MakeInt32(dr["ADR_SYNC_TITLE"])), BoolFromInt(MakeInt32(dr["ADR_SYNC_WORK_PHONE"])), BoolFromInt(MakeInt32(dr["ADR_SYNC_COMPANY"])), BoolFromInt(MakeInt32(dr["ADR_SYNC_DEPARTMENT"])), BoolFromInt(MakeInt32(dr["ADR_SYNC_LOCATION"])), securityGroupIDsList, BoolFromInt(MakeInt32(dr["ADR_INACTIVE"]))));
                }
            }

            // Return to the caller
            return retval;
        }

        /// <summary>
        /// Loads audit schedules, each with a target list built from three child tables and a
        /// Schedule loaded by AS_SCHEDULE_ID.
        /// </summary>
        private List<IDataPrincipal> RetrieveAuditSchedule(object Filter)
        {
            // Initialize to the default return value
            List<IDataPrincipal> retval = new List<IDataPrincipal>();

            // Start the query
            StringBuilder sbQuery = new StringBuilder("\r\nSELECT\r\n\t[AS_ID]\r\n\t,[AS_NAME]\r\n\t,[AS_SCHEDULE_ID]\r\n\t,[AS_INACTIVE]\r\nFROM\r\n\t[CI_AUDIT_SCHEDULES]");
            // A string filter matches AS_NAME.
            if(Filter is string)
            {
                // Filter by name
                sbQuery.Append("\r\nWHERE\r\n\t")
                    .Append(sqlLowerFunction).Append("([AS_NAME])\tLIKE\t'")
                    .Append(((string)Filter).ToLower().Replace("'", "''")).Append("'");
            }
            else if(Filter != null)
            {
                // Filter by ID
                sbQuery.Append("\r\nWHERE\r\n\t[AS_ID]\t=\t").Append(Filter);
            }

            // Execute the query
            DataTable queryResult = objBusCommon.GetDataTable(sbQuery.ToString());

            // An empty result returns an empty list without the child queries.
            if(0 < queryResult.Rows.Count)
            {
                // Each row runs three child queries plus a schedule lookup.
                foreach(DataRow dr in queryResult.Rows)
                {
                    // One SortedList holds device, domain-scan and IP-range targets together,
                    // keyed by their order columns, so the kinds interleave by number, for example
                    // device 1, IP range 2, domain 3. Orders must be unique across all three
                    // tables for one schedule, because Add throws ArgumentException on a repeated
                    // key.
                    SortedList<int, AuditSchedule.IAuditTarget> targetList = new SortedList<int, AuditSchedule.IAuditTarget>();

                    // Execute additional child queries...
                    DataTable queryDevices = objBusCommon.GetDataTable(new StringBuilder("\r\nSELECT\r\n\t[ASD_ORDER]\r\n\t,[ASD_HOSTNAME]\r\nFROM\r\n\t[CI_AUDIT_SCHEDULE_DEVICES]\r\nWHERE\r\n\t[ASD_AUDIT_SCHEDULE_ID]\t=\t")
                        .Append(dr["AS_ID"]).ToString());
                    // The child queries compare with dr["AS_ID"] appended as the raw column
                    // object, so its ToString supplies the number.
                    foreach(DataRow drDevice in queryDevices.Rows)
                    {
                        // Device targets carry only the hostname text.
                        targetList.Add(MakeInt32(drDevice["ASD_ORDER"]), new AuditSchedule.DeviceTarget(Convert.ToString(drDevice["ASD_HOSTNAME"])));
                    }
                    // Domain-scan targets are read second, but their position comes from
                    // ASDS_ORDER, not from this reading order.
                    DataTable queryDomains = objBusCommon.GetDataTable(new StringBuilder("\r\nSELECT\r\n\t[ASDS_ORDER]\r\n\t,[ASDS_DOMAIN_NAME]\r\nFROM\r\n\t[CI_AUDIT_SCHEDULE_DOMAIN_SCANS]\r\nWHERE\r\n\t[ASDS_AUDIT_SCHEDULE_ID]\t=\t")
                        .Append(dr["AS_ID"]).ToString());
                    // Each domain row adds one target keyed by its order.
                    foreach(DataRow drDomain in queryDomains.Rows)
                    {
                        // A domain order equal to a device order already added throws here.
                        targetList.Add(MakeInt32(drDomain["ASDS_ORDER"]), new AuditSchedule.DomainScanTarget(Convert.ToString(drDomain["ASDS_DOMAIN_NAME"])));
                    }
                    // IP ranges are read last; their order numbers share the same key space.
                    DataTable queryRanges = objBusCommon.GetDataTable(new StringBuilder("\r\nSELECT\r\n\t[ASIPS_ORDER]\r\n\t,[ASIPS_START_IP]\r\n\t,[ASIPS_END_IP]\r\nFROM\r\n\t[CI_AUDIT_SCHEDULE_IP_SCANS]\r\nWHERE\r\n\t[ASIPS_AUDIT_SCHEDULE_ID]\t=\t")
                        .Append(dr["AS_ID"]).ToString());
                    // Each range row adds one target keyed by ASIPS_ORDER.
                    foreach(DataRow drRange in queryRanges.Rows)
                    {
                        // Start and end addresses are passed as text, unparsed.
                        targetList.Add(MakeInt32(drRange["ASIPS_ORDER"]), new AuditSchedule.IPRangeScanTarget(Convert.ToString(drRange["ASIPS_START_IP"]), Convert.ToString(drRange["ASIPS_END_IP"])));
                    }

                    // Add the item to the return value
                    retval.Add(new AuditSchedule(MakeInt32(dr["AS_ID"]), Convert.ToString(dr["AS_NAME"]), BoolFromInt(MakeInt32(dr["AS_INACTIVE"])), (Schedule)RetrieveSchedule(MakeInt32(dr["AS_SCHEDULE_ID"]))[0], targetList));
                }
            }

            // Return to the caller
            return retval;
        }

        /// <summary>
        /// Loads companies; a string filter matches CO_COMPANY_NAME and each row maps to one object
        /// with no further queries.
        /// </summary>
        private List<IDataPrincipal> RetrieveCompany(object Filter)
        {
            // Initialize to the default return value
            List<IDataPrincipal> retval = new List<IDataPrincipal>();

            // Start the query
            StringBuilder sbQuery = new StringBuilder("\r\nSELECT\r\n\t[CO_COMPANY_ID]\r\n\t,[CO_COMPANY_NAME]\r\n\t,[CO_MAIN_PHONE]\r\n\t,[CO_MAIN_FAX]\r\n\t,[CO_EMAIL_DOMAIN]\r\n\t,[CO_COMMENTS]\r\n\t,[CO_INACTIVE]\r\n\t,[CO_BAC_LAYOUT_ID]\r\n\t,[CO_BILLABLE]\r\n\t,[CO_COMPANY_CODE]\r\nFROM\r\n\t[COMPANIES]");
            // Same quote doubling and lower-casing as the other name filters, written on one line
            // here.
            if(Filter is string)
            {
                // Filter by name
                sbQuery.Append("\r\nWHERE\r\n\t").Append(sqlLowerFunction).Append("([CO_COMPANY_NAME])\tLIKE\t'").Append(((string)Filter).ToLower().Replace("'", "''")).Append("'");
            }
            else if(Filter != null)
            {
                // Filter by ID
                sbQuery.Append("\r\nWHERE\r\n\t[CO_COMPANY_ID]\t=\t").Append(Filter);
            }

            // Execute the query
            DataTable queryResult = objBusCommon.GetDataTable(sbQuery.ToString());

            // Fill the return value
            if(0 < queryResult.Rows.Count)
            {
                // One Company per row, in database order.
                foreach(DataRow dr in queryResult.Rows)
                {
                    // Constructor order puts company code before the BAC layout ID, billable and
                    // inactive values, unlike the SELECT order.
                    retval.Add(new Company(MakeInt32(dr["CO_COMPANY_ID"]), Convert.ToString(dr["CO_COMPANY_NAME"]), Convert.ToString(dr["CO_MAIN_PHONE"]), Convert.ToString(dr["CO_MAIN_FAX"]), Convert.ToString(dr["CO_EMAIL_DOMAIN"]), Convert.ToString(dr["CO_COMMENTS"]), Convert.ToString(dr["CO_COMPANY_CODE"]), MakeInt32(dr["CO_BAC_LAYOUT_ID"]), BoolFromInt(MakeInt32(dr["CO_BILLABLE"])), BoolFromInt(MakeInt32(dr["CO_INACTIVE"]))));
                }
            }

            // Return to the caller
            return retval;
        }

        /// <summary>
        /// Loads customers. Unlike most loaders, the string filter matches CM_LOGON_NAME, so
        /// Retrieve by name expects a logon name, not the full name.
        /// </summary>
        private List<IDataPrincipal> RetrieveCustomer(object Filter)
        {
            // Initialize to the default return value
            List<IDataPrincipal> retval = new List<IDataPrincipal>();

            // Start the query
            StringBuilder sbQuery = new StringBuilder("\r\nSELECT\r\n\t[CM_CUSTOMER_ID]\r\n\t,[CM_FULL_NAME]\r\n\t,[CM_TITLE]\r\n\t,[CM_COMPANY_ID]\r\n\t,[CM_LOCATION_ID]\r\n\t,[CM_DEPARTMENT_ID]\r\n\t,[CM_PRIMARY_PHONE]\r\n\t,[CM_SECONDARY_PHONE]\r\n\t,[CM_FAX_NUMBER]\r\n\t,[CM_MOBILE_NUMBER]\r\n\t,[CM_EMAIL]\r\n\t,[CM_ADDRESS_1]\r\n\t,[CM_ADDRESS_2]\r\n\t,[CM_CITY]\r\n\t,[CM_STATE]\r\n\t,[CM_POSTAL_CODE]\r\n\t,[CM_COUNTRY]\r\n\t,[CM_COMMENTS]\r\n\t,[CM_SELF_SVC_ACCESS]\r\n\t,[CM_LOGON_NAME]\r\n\t,[CM_PASSWORD_HASH]\r\n\t,[CM_VIEW_COMPANY_ISSUES]\r\n\t,[CM_VIEW_DEPT_ISSUES]\r\n\t,[CM_VIEW_LOCATION_ISSUES]\r\n\t,[CM_CANNOT_CHG_PWD]\r\n\t,[CM_MUST_CHG_PWD]\r\n\t,[CM_AD_USER]\r\n\t,[CM_AD_GROUP_NAME]\r\n\t,[CM_INACTIVE]\r\n\t,[CM_CUSTOMER_CODE]\r\n\t,[CM_DISABLE_SINGLE_SIGNON]\r\nFROM\r\n\t[CUSTOMERS]");
            // The logon name column is compared with LIKE after lower-casing, so "JSmith" and
            // "jsmith" select the same row.
            if(Filter is string)
            {
                // Filter by name
                sbQuery.Append("\r\nWHERE\r\n\t")
                    .Append(sqlLowerFunction).Append("([CM_LOGON_NAME])\tLIKE\t'")
                    .Append(((string)Filter).ToLower().Replace("'", "''")).Append("'");
            }
            else if(Filter != null)
            {
                // Filter by ID
                sbQuery.Append("\r\nWHERE\r\n\t[CM_CUSTOMER_ID]\t=\t").Append(Filter);
            }

            // Execute the query
            DataTable queryResult = objBusCommon.GetDataTable(sbQuery.ToString());

            // Fill the return value
            if(0 < queryResult.Rows.Count)
            {
                // Each customer row costs one extra scalar query for its container.
                foreach(DataRow dr in queryResult.Rows)
                {
                    // Reads the container ID from AD_USER_CONTAINERS with UC_USER_TYPE 1;
                    // RetrieveSystemUser reads the same table with 0, so that column separates
                    // customer rows from system-user rows.
                    int containerID = objBusCommon.ExecuteScalar(@"
SELECT
	[UC_CONTAINER_ID]
FROM
	[AD_USER_CONTAINERS]
WHERE
		[UC_USER_TYPE]	=	1
	AND	[UC_USER_ID]	=	" + Convert.ToString(dr["CM_CUSTOMER_ID"]));

                    // Add the item to the return value
                    retval.Add(new Customer(MakeInt32(dr["CM_CUSTOMER_ID"]), Convert.ToString(dr["CM_LOGON_NAME"]), Convert.ToString(dr["CM_FULL_NAME"]), Convert.ToString(dr["CM_TITLE"]), MakeInt32(dr["CM_COMPANY_ID"]), MakeInt32(dr["CM_LOCATION_ID"]), MakeInt32(dr["CM_DEPARTMENT_ID"]), Convert.ToString(dr["CM_ADDRESS_1"]), Convert.ToString(dr["CM_ADDRESS_2"]), Convert.ToString(dr["CM_CITY"]), Convert.ToString(dr["CM_STATE"]), Convert.ToString(dr["CM_POSTAL_CODE"]), Convert.ToString(dr["CM_COUNTRY"]), Convert.ToString(dr["CM_CUSTOMER_CODE"]), Convert.ToString(dr["CM_PRIMARY_PHONE"]), Convert.ToString(dr["CM_SECONDARY_PHONE"]), Convert.ToString(dr["CM_MOBILE_NUMBER"]), Convert.ToString(dr["CM_FAX_NUMBER"]), Convert.ToString(dr["CM_EMAIL"]), Convert.ToString(dr["CM_COMMENTS"]), BoolFromInt(MakeInt32(dr["CM_SELF_SVC_ACCESS"])), BoolFromInt(MakeInt32(dr["CM_CANNOT_CHG_PWD"])), BoolFromInt(MakeInt32(dr["CM_VIEW_COMPANY_ISSUES"])), BoolFromInt(MakeInt32(dr["CM_VIEW_DEPT_ISSUES"])), BoolFromInt(MakeInt32(dr["CM_VIEW_LOCATION_ISSUES"])), BoolFromInt(MakeInt32(dr["CM_AD_USER"])), Convert.ToString(dr["CM_AD_GROUP_NAME"]), BoolFromInt(MakeInt32(dr["CM_MUST_CHG_PWD"])), BoolFromInt(MakeInt32(dr["CM_DISABLE_SINGLE_SIGNON"])), MakeInt64(dr["CM_PASSWORD_HASH"]), containerID, BoolFromInt(MakeInt32(dr["CM_INACTIVE"]))));
                }
            }

            // Return to the caller
            return retval;
        }

        /// <summary>
        /// Loads departments; a string filter matches DP_DEPARTMENT_NAME.
        /// </summary>
        private List<IDataPrincipal> RetrieveDepartment(object Filter)
        {
            // Initialize to the default return value
            List<IDataPrincipal> retval = new List<IDataPrincipal>();

            // Start the query
            StringBuilder sbQuery = new StringBuilder("\r\nSELECT\r\n\t[DP_DEPARTMENT_ID]\r\n\t,[DP_COMPANY_ID]\r\n\t,[DP_DEPARTMENT_NAME]\r\n\t,[DP_INACTIVE]\r\nFROM\r\n\t[DEPARTMENTS]");
            // The name filter is not limited to a company, so the same department name under two
            // companies returns both rows.
            if(Filter is string)
            {
                // Filter by name
                sbQuery.Append("\r\nWHERE\r\n\t")
                    .Append(sqlLowerFunction).Append("([DP_DEPARTMENT_NAME])\tLIKE\t'")
                    .Append(((string)Filter).ToLower().Replace("'", "''")).Append("'");
            }
            else if(Filter != null)
            {
                // Filter by ID
                sbQuery.Append("\r\nWHERE\r\n\t[DP_DEPARTMENT_ID]\t=\t").Append(Filter);
            }

            // Execute the query
            DataTable queryResult = objBusCommon.GetDataTable(sbQuery.ToString());

            // Fill the return value
            if(0 < queryResult.Rows.Count)
            {
                // One Department per row with no further queries.
                foreach(DataRow dr in queryResult.Rows)
                {
                    // The company is kept as an int ID, not loaded as a Company object.
                    retval.Add(new Department(MakeInt32(dr["DP_DEPARTMENT_ID"]), Convert.ToString(dr["DP_DEPARTMENT_NAME"]), MakeInt32(dr["DP_COMPANY_ID"]), BoolFromInt(MakeInt32(dr["DP_INACTIVE"]))));
                }
            }

            // Return to the caller
            return retval;
        }

        /// <summary>
        /// Loads locations; a string filter matches LC_LOCATION_NAME.
        /// </summary>
        private List<IDataPrincipal> RetrieveLocation(object Filter)
        {
            // Initialize to the default return value
            List<IDataPrincipal> retval = new List<IDataPrincipal>();

            // Start the query
            StringBuilder sbQuery = new StringBuilder("\r\nSELECT\r\n\t[LC_LOCATION_ID]\r\n\t,[LC_COMPANY_ID]\r\n\t,[LC_LOCATION_NAME]\r\n\t,[LC_INACTIVE]\r\n\t,[LC_ADDRESS_1]\r\n\t,[LC_ADDRESS_2]\r\n\t,[LC_CITY]\r\n\t,[LC_STATE]\r\n\t,[LC_POSTAL_CODE]\r\n\t,[LC_COUNTRY]\r\n\t,[LC_DEFAULT_LOCATION]\r\nFROM\r\n\t[LOCATIONS]");
            // As with departments, the name match spans all companies.
            if(Filter is string)
            {
                // Filter by name
                sbQuery.Append("\r\nWHERE\r\n\t")
                    .Append(sqlLowerFunction).Append("([LC_LOCATION_NAME])\tLIKE\t'")
                    .Append(((string)Filter).ToLower().Replace("'", "''")).Append("'");
            }
            else if(Filter != null)
            {
                // Filter by ID
                sbQuery.Append("\r\nWHERE\r\n\t[LC_LOCATION_ID]\t=\t").Append(Filter);
            }

            // Execute the query
            DataTable queryResult = objBusCommon.GetDataTable(sbQuery.ToString());

            // Fill the return value
            if(0 < queryResult.Rows.Count)
            {
                // One Location per row with no further queries.
                foreach(DataRow dr in queryResult.Rows)
                {
                    // LC_DEFAULT_LOCATION and LC_INACTIVE go through BoolFromInt, so only 1 is
                    // true.
                    retval.Add(new Location(MakeInt32(dr["LC_LOCATION_ID"]), Convert.ToString(dr["LC_LOCATION_NAME"]), MakeInt32(dr["LC_COMPANY_ID"]), Convert.ToString(dr["LC_ADDRESS_1"]), Convert.ToString(dr["LC_ADDRESS_2"]), Convert.ToString(dr["LC_CITY"]), Convert.ToString(dr["LC_STATE"]), Convert.ToString(dr["LC_POSTAL_CODE"]), Convert.ToString(dr["LC_COUNTRY"]), BoolFromInt(MakeInt32(dr["LC_DEFAULT_LOCATION"])), BoolFromInt(MakeInt32(dr["LC_INACTIVE"]))));
                }
            }

            // Return to the caller
            return retval;
        }

        /// <summary>
        /// Loads schedules, turning the comma-separated SCH_SET text into an int array and
        /// SCH_START_TIME into a date.
        /// </summary>
        private List<IDataPrincipal> RetrieveSchedule(object Filter)
        {
            // Initialize to the default return value
            List<IDataPrincipal> retval = new List<IDataPrincipal>();

            // Start the query
            StringBuilder sbQuery = new StringBuilder("\r\nSELECT\r\n\t[SCH_SCHEDULE_ID]\r\n\t,[SCH_SCHEDULE_NAME]\r\n\t,[SCH_TYPE]\r\n\t,[SCH_OCCURRENCE]\r\n\t,[SCH_SET]\r\n\t,[SCH_SPECIFIER]\r\n\t,[SCH_START_TIME]\r\n\t,[SCH_INACTIVE]\r\nFROM\r\n\t[SCHEDULES]");
            // A string filter matches SCH_SCHEDULE_NAME.
            if(Filter is string)
            {
                // Filter by name
                sbQuery.Append("\r\nWHERE\r\n\t")
                    .Append(sqlLowerFunction).Append("([SCH_SCHEDULE_NAME])\tLIKE\t'")
                    .Append(((string)Filter).ToLower().Replace("'", "''")).Append("'");
            }
            else if(Filter != null)
            {
                // Filter by ID
                sbQuery.Append("\r\nWHERE\r\n\t[SCH_SCHEDULE_ID]\t=\t").Append(Filter);
            }

            // Execute the query
            DataTable queryResult = objBusCommon.GetDataTable(sbQuery.ToString());

            // Fill the return value
            if(0 < queryResult.Rows.Count)
            {
                // SCH_TYPE is cast to Schedule.ScheduleType without a range check, so a number
                // with no named member still yields an enum value.
                foreach(DataRow dr in queryResult.Rows)
                {
                    // Prepare the array
                    int[] slaOrder = null;

                    // Convert the string to an array...
                    string orderString = dr["SCH_SET"].ToString();

                    // DBNull.ToString() is empty, so a null SCH_SET gives an empty array, never
                    // null.
                    if(!String.IsNullOrEmpty(orderString))
                    {
                        // "3,1,2" becomes {3, 1, 2}. Convert.ToInt32(string) throws
                        // FormatException for a piece like "x" or the empty piece in "1,,2", and
                        // it is not caught here; spaces as in "1, 2" are accepted.
                        slaOrder = Array.ConvertAll<string, int>(orderString.Split(new char[] { ',' }), new Converter<string, int>(Convert.ToInt32));
                    }
                    else
                    {
                        // The empty array lets the Schedule constructor always receive a non-null
                        // set.
                        slaOrder = new int[0];
                    }

                    // Add the item to the return value
                    retval.Add(new Schedule(MakeInt32(dr["SCH_SCHEDULE_ID"]), Convert.ToString(dr["SCH_SCHEDULE_NAME"]), (Schedule.ScheduleType)MakeInt32(dr["SCH_TYPE"]), MakeInt32(dr["SCH_OCCURRENCE"]), slaOrder, MakeInt32(dr["SCH_SPECIFIER"]), Convert.ToDateTime(objDateParser.GetDateFromNumber(MakeInt64(dr["SCH_START_TIME"]))), BoolFromInt(MakeInt32(dr["SCH_INACTIVE"]))));
                }
            }

            // Return to the caller
            return retval;
        }

        /// <summary>
        /// Loads security groups; a string filter matches SG_GROUP_NAME.
        /// </summary>
        private List<IDataPrincipal> RetrieveSecurityGroup(object Filter)
        {
            // Initialize to the default return value
            List<IDataPrincipal> retval = new List<IDataPrincipal>();

            // Start the query
            StringBuilder sbQuery = new StringBuilder("\r\nSELECT\r\n\t[SG_GROUP_ID]\r\n\t,[SG_GROUP_NAME]\r\n\t,[SG_GROUP_DESC]\r\n\t,[SG_INACTIVE]\r\n\t,[SG_LAYOUT_ID]\r\n\t,[SG_GROUP_PRIORITY]\r\n\t,[SG_LAYOUT_WEB_ID]\r\nFROM\r\n\t[SEC_GROUPS]");
            // Same lower-cased LIKE match as the other loaders.
            if(Filter is string)
            {
                // Filter by name
                sbQuery.Append("\r\nWHERE\r\n\t")
                    .Append(sqlLowerFunction).Append("([SG_GROUP_NAME])\tLIKE\t'")
                    .Append(((string)Filter).ToLower().Replace("'", "''")).Append("'");
            }
            else if(Filter != null)
            {
                // Filter by ID
                sbQuery.Append("\r\nWHERE\r\n\t[SG_GROUP_ID]\t=\t").Append(Filter);
            }

            // Execute the query
            DataTable queryResult = objBusCommon.GetDataTable(sbQuery.ToString());

            // Fill the return value
            if(0 < queryResult.Rows.Count)
            {
                // One SecurityGroup per row with no further queries.
                foreach(DataRow dr in queryResult.Rows)
                {
                    // Layout IDs and priority stay ints; only SG_INACTIVE becomes a bool.
                    retval.Add(new SecurityGroup(MakeInt32(dr["SG_GROUP_ID"]), Convert.ToString(dr["SG_GROUP_NAME"]), Convert.ToString(dr["SG_GROUP_DESC"]), MakeInt32(dr["SG_LAYOUT_ID"]), MakeInt32(dr["SG_LAYOUT_WEB_ID"]), MakeInt32(dr["SG_GROUP_PRIORITY"]), BoolFromInt(MakeInt32(dr["SG_INACTIVE"]))));
                }
            }

            // Return to the caller
            return retval;
        }

        /// <summary>
        /// Loads system users; a string filter matches US_LOGON_NAME. Each row costs a
        /// group-assignment query and a container scalar query.
        /// </summary>
        private List<IDataPrincipal> RetrieveSystemUser(object Filter)
        {
            // Initialize to the default return value
            List<IDataPrincipal> retval = new List<IDataPrincipal>();

            // Start the query
            StringBuilder sbQuery = new StringBuilder("\r\nSELECT\r\n\t[US_USER_ID]\r\n\t,[US_LOGON_NAME]\r\n\t,[US_PASSWORD_HASH]\r\n\t,[US_APP_ACCESS]\r\n\t,[US_FULL_NAME]\r\n\t,[US_PRIMARY_PHONE]\r\n\t,[US_SECONDARY_PHONE]\r\n\t,[US_FAX_NUMBER]\r\n\t,[US_MOBILE_NUMBER]\r\n\t,[US_PRIMARY_EMAIL]\r\n\t,[US_ALT_NOTIFY_EMAIL]\r\n\t,[US_IM_ADDRESS]\r\n\t,[US_IM_SYSTEM]\r\n\t,[US_COMMENTS]\r\n\t,[US_ACCT_LOCKED]\r\n\t,[US_CHG_PWD_NEXT_USE]\r\n\t,[US_AD_USER]\r\n\t,[US_AD_GROUP_NAME]\r\n\t,[US_INACTIVE]\r\n\t,[US_LAYOUT_ID]\r\n\t,[US_DISABLE_SIGNON]\r\nFROM\r\n\t[USERS]");
            // Retrieve by name therefore expects a logon name.
            if(Filter is string)
            {
                // Filter by name
                sbQuery.Append("\r\nWHERE\r\n\t")
                    .Append(sqlLowerFunction).Append("([US_LOGON_NAME])\tLIKE\t'")
                    .Append(((string)Filter).ToLower().Replace("'", "''")).Append("'");
            }
            else if(Filter != null)
            {
                // Filter by ID
                sbQuery.Append("\r\nWHERE\r\n\t[US_USER_ID]\t=\t").Append(Filter);
            }

            // Execute the query
            DataTable queryResult = objBusCommon.GetDataTable(sbQuery.ToString());

            // Fill the return value if any data was returned...
            if(0 < queryResult.Rows.Count)
            {
                // Both extra queries run per row, keyed by the converted US_USER_ID.
                foreach(DataRow dr in queryResult.Rows)
                {
                    // Prepare the query for the security groups
                    StringBuilder sbQueryAssignedGroups = new StringBuilder("\r\nSELECT\r\n\t[SUG_GROUP_ID]\r\nFROM\r\n\t[SEC_USER_GROUP]\r\nWHERE\r\n\t[SUG_USER_ID]\t=\t")
                        .Append(MakeInt32(dr["US_USER_ID"]));
                    // Filled from SEC_USER_GROUP; a user with no rows there gets an empty list.
                    List<int> assignedGroups = new List<int>();

                    // Execute the query for the group assignments
                    DataTable queryResultAssignedGroups = objBusCommon.GetDataTable(sbQueryAssignedGroups.ToString());

                    // Fill the array of group assignments
                    foreach(DataRow drGroup in queryResultAssignedGroups.Rows)
                    {
                        // Group IDs keep the database order, and repeats are kept.
                        assignedGroups.Add(MakeInt32(drGroup["SUG_GROUP_ID"]));
                    }

                    // Get the user's container
                    int userContainerID = objBusCommon.ExecuteScalar(@"
SELECT
	[UC_CONTAINER_ID]
FROM
	[AD_USER_CONTAINERS]
WHERE
		[UC_USER_TYPE]	=	0
	AND	[UC_USER_ID]	=	" + MakeInt32(dr["US_USER_ID"]));
                    // Get the disabled state
                    int disabledState = 0;
                    // A DBNull US_DISABLE_SIGNON leaves disabledState at 0, so BoolFromInt reports
                    // sign-on as not disabled.
                    if(DBNull.Value != dr["US_DISABLE_SIGNON"])
                    {
                        // Only a stored 1 becomes true after BoolFromInt; any other number reads
                        // as false.
                        disabledState = MakeInt32(dr["US_DISABLE_SIGNON"]);
                    }

                    // Add the item to the return value
                    retval.Add(new SystemUser(MakeInt32(dr["US_USER_ID"]), Convert.ToString(dr["US_LOGON_NAME"]), Convert.ToString(dr["US_FULL_NAME"]), Convert.ToString(dr["US_APP_ACCESS"]), Convert.ToString(dr["US_PRIMARY_PHONE"]), Convert.ToString(dr["US_SECONDARY_PHONE"]), Convert.ToString(dr["US_MOBILE_NUMBER"]), Convert.ToString(dr["US_FAX_NUMBER"]), Convert.ToString(dr["US_PRIMARY_EMAIL"]), Convert.ToString(dr["US_ALT_NOTIFY_EMAIL"]), Convert.ToString(dr["US_IM_ADDRESS"]), Convert.ToString(dr["US_IM_SYSTEM"]), Convert.ToString(dr["US_COMMENTS"]), MakeInt32(dr["US_LAYOUT_ID"]), BoolFromInt(MakeInt32(dr["US_AD_USER"])), Convert.ToString(dr["US_AD_GROUP_NAME"]), BoolFromInt(MakeInt32(dr["US_ACCT_LOCKED"])), BoolFromInt(MakeInt32(dr["US_CHG_PWD_NEXT_USE"])), BoolFromInt(disabledState), MakeInt64(dr["US_PASSWORD_HASH"]), userContainerID, assignedGroups, BoolFromInt(MakeInt32(dr["US_INACTIVE"]))));
                }
            }

            // Return to the caller
            return retval;
        }
        #endregion
    }
}
