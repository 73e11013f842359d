/*
 * Turns domain objects into SQL writes through one DbClient. Persist picks the table and the
 * column list from the item's runtime type. The shared Save helper then builds a parameterized
 * INSERT or UPDATE and hands the ID back to the item. Users, customers and audit schedules also
 * own child rows (security groups, container links, audit targets). Those are rewritten by
 * deleting every existing row for the parent and inserting the current set, always after the
 * parent row is saved so that a new parent already has its ID. Delete removes an audit schedule's
 * target rows, its schedule row and its own row.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Garrario.Common.DateEngine;
using Garrario.Common.NativeData;
using Garrario.HelpDesk.BusCommon;

namespace Garrario.HelpDeskBus.DataObjects
{
    /// <summary>
    /// DataPersister class for writing DataObjects to persistent storage: the write-side twin of
    /// DataRetriever, on the same tables and columns. A new item is inserted under the next free
    /// ID and marked persisted; a stored one is updated. Values reach the SQL as parameters.
    /// </summary>
    public class DataPersister
    {
        /// <summary>
        /// The connection settings of the BusCommon given to the constructor.
        /// </summary>
        DbClient objDbClient;

        /// <summary>
        /// Converts the schedule start time into the number stored in SCH_START_TIME; only
        /// PersistAuditSchedule uses it.
        /// </summary>
        DateParser objDateParser;

        /// <summary>
        /// Initializes a new instance of the DataPersister class
        /// </summary>
        public DataPersister(Garrario.HelpDeskBus.BusCommon.BusCommon Client)
        {
            // Only the client of the given BusCommon is kept, so every read of the next ID and
            // every write goes through it.
            objDbClient = Client.Client;
            objDateParser = new DateParser();
        }

        /// <summary>
        /// Saves an item. Returns false for a type this class does not store.
        /// </summary>
        public bool Persist(IDataPrincipal Item)
        {
            // The checks run in order and the first matching type decides the table; the casts to
            // NonUserPrincipal below read the Name declared on that type for the name column.
            if(Item is SystemUser)
            {
                PersistSystemUser((SystemUser)Item);
            }
            else if(Item is Customer)
            {
                PersistCustomer((Customer)Item);
            }
            else if(Item is ADDomain)
            {
                ADDomain domain = (ADDomain)Item;
                Save(domain, "AD_DOMAINS", "ADD_DOMAIN_ID",
                    "ADD_DOMAIN_NAME", ((NonUserPrincipal)domain).Name, "ADD_DOMAIN_WINNT_NAME", domain.WinNtName, "ADD_DOMAIN_CONTROLLER", domain.ServerName,
                    "ADD_USERNAME", domain.Username, "ADD_PASSWORD", domain.Password, "ADD_INACTIVE", IntFromBool(domain.Inactive));
            }
            else if(Item is Department)
            {
                Department department = (Department)Item;
                Save(department, "DEPARTMENTS", "DP_DEPARTMENT_ID",
                    "DP_DEPARTMENT_NAME", ((NonUserPrincipal)department).Name, "DP_COMPANY_ID", department.CompanyID, "DP_INACTIVE", IntFromBool(department.Inactive));
            }
            else if(Item is Location)
            {
                Location location = (Location)Item;
                Save(location, "LOCATIONS", "LC_LOCATION_ID",
                    "LC_LOCATION_NAME", ((NonUserPrincipal)location).Name, "LC_COMPANY_ID", location.CompanyID, "LC_ADDRESS_1", location.Address1,
                    "LC_ADDRESS_2", location.Address2, "LC_CITY", location.City, "LC_STATE", location.State, "LC_POSTAL_CODE", location.PostalCode,
                    "LC_COUNTRY", location.Country, "LC_DEFAULT_LOCATION", IntFromBool(location.IsDefault), "LC_INACTIVE", IntFromBool(location.Inactive));
            }
            else if(Item is AuditSchedule)
            {
                PersistAuditSchedule((AuditSchedule)Item);
            }
            else
            {
                // Nothing is written for an unrecognised type, so false tells the caller the item
                // was ignored.
                return false;
            }
            return true;
        }

        /// <summary>
        /// Deletes a stored audit schedule with its targets and its schedule. Returns false for
        /// other types and for items never stored.
        /// </summary>
        public bool Delete(IDataPrincipal Item)
        {
            if(!(Item is AuditSchedule) || Item.IsNew)
            {
                return false;
            }
            // Child rows go first, then the occurrence schedule under its own ID, then the audit
            // schedule row itself.
            DeleteAuditTargets(Item.ID);
            objDbClient.ExecuteSql("DELETE FROM [SCHEDULES] WHERE [SCH_SCHEDULE_ID] = @p0", ((DataPrincipal)((AuditSchedule)Item).OccurrenceSchedule).ID);
            objDbClient.ExecuteSql("DELETE FROM [CI_AUDIT_SCHEDULES] WHERE [AS_ID] = @p0", Item.ID);
            return true;
        }

        private void PersistSystemUser(SystemUser User)
        {
            // Save runs first because for a new user it assigns the ID that the group and
            // container rows below are written under.
            Save(User, "USERS", "US_USER_ID",
                "US_LOGON_NAME", User.Username, "US_PASSWORD_HASH", User.Password, "US_APP_ACCESS", User.AppAccess, "US_FULL_NAME", User.FullName,
                "US_PRIMARY_PHONE", User.PrimaryPhone, "US_SECONDARY_PHONE", User.SecondaryPhone, "US_FAX_NUMBER", User.Fax,
                "US_MOBILE_NUMBER", User.MobilePhone, "US_PRIMARY_EMAIL", User.Email, "US_ALT_NOTIFY_EMAIL", User.AlternateEmail,
                "US_IM_ADDRESS", User.IMAddress, "US_IM_SYSTEM", User.IMSystem, "US_COMMENTS", User.Comments,
                "US_ACCT_LOCKED", IntFromBool(User.AccountLocked), "US_CHG_PWD_NEXT_USE", IntFromBool(User.MustChangePassword),
                "US_AD_USER", IntFromBool(User.IsADUser), "US_INACTIVE", IntFromBool(User.Inactive), "US_LAYOUT_ID", User.LayoutID,
                "US_DISABLE_SIGNON", IntFromBool(User.SingleSignOnDisabled));

            // The security groups and the container are stored as they are now
            objDbClient.ExecuteSql("DELETE FROM [SEC_USER_GROUP] WHERE [SUG_USER_ID] = @p0", User.ID);
            // Every group ID from GetSecurityGroups gets one row; an empty list leaves the user in
            // no group at all.
            foreach(int groupID in User.GetSecurityGroups())
            {
                objDbClient.ExecuteSql("INSERT INTO [SEC_USER_GROUP] ([SUG_USER_ID], [SUG_GROUP_ID]) VALUES (@p0, @p1)", User.ID, groupID);
            }
            SaveContainer(0, User.ID, User.ContainerID);
        }

        private void PersistCustomer(Customer Cust)
        {
            // Flags are stored as 0 or 1 through IntFromBool, like every boolean column this class
            // writes.
            Save(Cust, "CUSTOMERS", "CM_CUSTOMER_ID",
                "CM_LOGON_NAME", Cust.Username, "CM_PASSWORD_HASH", Cust.Password, "CM_FULL_NAME", Cust.FullName, "CM_TITLE", Cust.Title,
                "CM_COMPANY_ID", Cust.CompanyID, "CM_LOCATION_ID", Cust.LocationID, "CM_DEPARTMENT_ID", Cust.DepartmentID,
                "CM_PRIMARY_PHONE", Cust.PrimaryPhone, "CM_SECONDARY_PHONE", Cust.SecondaryPhone, "CM_FAX_NUMBER", Cust.Fax,
                "CM_MOBILE_NUMBER", Cust.MobilePhone, "CM_EMAIL", Cust.Email, "CM_ADDRESS_1", Cust.Address1, "CM_ADDRESS_2", Cust.Address2,
                "CM_CITY", Cust.City, "CM_STATE", Cust.State, "CM_POSTAL_CODE", Cust.PostalCode, "CM_COUNTRY", Cust.Country,
                "CM_COMMENTS", Cust.Comments, "CM_CUSTOMER_CODE", Cust.CustomerCode,
                "CM_SELF_SVC_ACCESS", IntFromBool(Cust.CanAccessSelfService), "CM_CANNOT_CHG_PWD", IntFromBool(Cust.CannotChangePassword),
                "CM_MUST_CHG_PWD", IntFromBool(Cust.MustChangePassword), "CM_VIEW_COMPANY_ISSUES", IntFromBool(Cust.CanViewCompanyIssues),
                "CM_VIEW_DEPT_ISSUES", IntFromBool(Cust.CanViewDepartmentIssues), "CM_VIEW_LOCATION_ISSUES", IntFromBool(Cust.CanViewLocationIssues),
                "CM_AD_USER", IntFromBool(Cust.IsADUser), "CM_DISABLE_SINGLE_SIGNON", IntFromBool(Cust.SingleSignOnDisabled),
                "CM_INACTIVE", IntFromBool(Cust.Inactive));
            // Called after Save so a new customer's container row uses the ID just assigned.
            SaveContainer(1, Cust.ID, Cust.ContainerID);
        }

        private void PersistAuditSchedule(AuditSchedule Audit)
        {
            // The schedule is saved before the audit schedule so AS_SCHEDULE_ID gets the
            // schedule's ID even when both are new.
            Schedule sched = Audit.OccurrenceSchedule;
            // The schedule's Set is stored as comma-separated numbers: {1, 15} becomes "1,15", and
            // an empty Set becomes an empty string.
            string setString = String.Join(",", new List<int>(sched.Set).ConvertAll<string>(Convert.ToString).ToArray());
            Save(sched, "SCHEDULES", "SCH_SCHEDULE_ID",
                "SCH_SCHEDULE_NAME", ((NonUserPrincipal)sched).Name, "SCH_TYPE", (int)sched.Type, "SCH_OCCURRENCE", sched.Occurrence,
                "SCH_SET", setString, "SCH_SPECIFIER", (int)sched.Specifier,
                "SCH_START_TIME", objDateParser.GetNumberFromDate(sched.StartTime.ToString()), "SCH_INACTIVE", IntFromBool(sched.Inactive));

            Save(Audit, "CI_AUDIT_SCHEDULES", "AS_ID",
                "AS_NAME", ((NonUserPrincipal)Audit).Name, "AS_SCHEDULE_ID", ((DataPrincipal)sched).ID, "AS_INACTIVE", IntFromBool(Audit.Inactive));

            // The targets are stored as they are now, each in the table of its kind
            DeleteAuditTargets(Audit.ID);
            // Each target's dictionary key is written as its ORDER column; a target of any kind
            // other than the three below is not stored.
            foreach(KeyValuePair<int, AuditSchedule.IAuditTarget> target in Audit.GetAuditTargets())
            {
                if(target.Value is AuditSchedule.DeviceTarget)
                {
                    objDbClient.ExecuteSql("INSERT INTO [CI_AUDIT_SCHEDULE_DEVICES] ([ASD_AUDIT_SCHEDULE_ID], [ASD_ORDER], [ASD_HOSTNAME]) VALUES (@p0, @p1, @p2)",
                        Audit.ID, target.Key, ((AuditSchedule.DeviceTarget)target.Value).HostName);
                }
                else if(target.Value is AuditSchedule.DomainScanTarget)
                {
                    objDbClient.ExecuteSql("INSERT INTO [CI_AUDIT_SCHEDULE_DOMAIN_SCANS] ([ASDS_AUDIT_SCHEDULE_ID], [ASDS_ORDER], [ASDS_DOMAIN_NAME]) VALUES (@p0, @p1, @p2)",
                        Audit.ID, target.Key, ((AuditSchedule.DomainScanTarget)target.Value).DomainName);
                }
                else if(target.Value is AuditSchedule.IPRangeScanTarget)
                {
                    // An IP range target keeps both ends, FromIP as START_IP and ToIP as END_IP.
                    objDbClient.ExecuteSql("INSERT INTO [CI_AUDIT_SCHEDULE_IP_SCANS] ([ASIPS_AUDIT_SCHEDULE_ID], [ASIPS_ORDER], [ASIPS_START_IP], [ASIPS_END_IP]) VALUES (@p0, @p1, @p2, @p3)",
                        Audit.ID, target.Key, ((AuditSchedule.IPRangeScanTarget)target.Value).FromIP, ((AuditSchedule.IPRangeScanTarget)target.Value).ToIP);
                }
            }
        }

        /// <summary>
        /// Clears the targets from all three target tables, since one schedule's targets may be
        /// spread over every kind.
        /// </summary>
        private void DeleteAuditTargets(int AuditScheduleID)
        {
            objDbClient.ExecuteSql("DELETE FROM [CI_AUDIT_SCHEDULE_DEVICES] WHERE [ASD_AUDIT_SCHEDULE_ID] = @p0", AuditScheduleID);
            objDbClient.ExecuteSql("DELETE FROM [CI_AUDIT_SCHEDULE_DOMAIN_SCANS] WHERE [ASDS_AUDIT_SCHEDULE_ID] = @p0", AuditScheduleID);
            objDbClient.ExecuteSql("DELETE FROM [CI_AUDIT_SCHEDULE_IP_SCANS] WHERE [ASIPS_AUDIT_SCHEDULE_ID] = @p0", AuditScheduleID);
        }

        /// <summary>
        /// Stores which synchronized container an account came from (UserType 0 for users, 1 for
        /// customers, as DataRetriever reads it); container 0 means none.
        /// </summary>
        private void SaveContainer(int UserType, int UserID, int ContainerID)
        {
            // Deleting first keeps this code from leaving more than one container row per account;
            // the insert follows only for a non-zero container.
            objDbClient.ExecuteSql("DELETE FROM [AD_USER_CONTAINERS] WHERE [UC_USER_TYPE] = @p0 AND [UC_USER_ID] = @p1", UserType, UserID);
            if(0 != ContainerID)
            {
                objDbClient.ExecuteSql("INSERT INTO [AD_USER_CONTAINERS] ([UC_USER_TYPE], [UC_USER_ID], [UC_CONTAINER_ID]) VALUES (@p0, @p1, @p2)", UserType, UserID, ContainerID);
            }
        }

        /// <summary>
        /// Inserts a new item under the next ID of its table, or updates a stored one. The column
        /// values come as name, value, name, value...
        /// </summary>
        private void Save(DataPrincipal Item, string TableName, string IDColumn, params object[] ColumnsAndValues)
        {
            // One slot per name/value pair plus a last slot for the ID: the three pairs of a
            // department fill values[0..2] and the ID goes into values[3].
            object[] values = new object[ColumnsAndValues.Length / 2 + 1];
            StringBuilder sbColumns = new StringBuilder();
            StringBuilder sbValues = new StringBuilder();
            StringBuilder sbSet = new StringBuilder();
            // The three pieces are built from the same index i, so column i, parameter @pi and SET
            // item i always line up. For a department they are "[DP_DEPARTMENT_NAME],
            // [DP_COMPANY_ID], [DP_INACTIVE]", "@p0, @p1, @p2" and "[DP_DEPARTMENT_NAME] = @p0,
            // …".
            for(int i = 0; i < ColumnsAndValues.Length / 2; i++)
            {
                string separator = (0 == i) ? "" : ", ";
                sbColumns.Append(separator).Append("[").Append(ColumnsAndValues[2 * i]).Append("]");
                sbValues.Append(separator).Append("@p").Append(i);
                sbSet.Append(separator).Append("[").Append(ColumnsAndValues[2 * i]).Append("] = @p").Append(i);
                values[i] = ColumnsAndValues[2 * i + 1];
            }
            // The ID parameter always has the highest number (@p3 in the department example), so
            // it never clashes with a column parameter.
            int last = values.Length - 1;

            if(Item.IsNew)
            {
                // HelpDeskCommon.GetNewID supplies the ID for the new row from the ID column of
                // the table.
                int newID = (int)HelpDeskCommon.GetNewID(IDColumn, TableName, objDbClient);
                values[last] = newID;
                // The ID column is appended after the value columns to match the last parameter:
                // INSERT INTO [DEPARTMENTS] (…, [DP_DEPARTMENT_ID]) VALUES (@p0, @p1, @p2, @p3).
                objDbClient.ExecuteSql("INSERT INTO [" + TableName + "] (" + sbColumns + ", [" + IDColumn + "]) VALUES (" + sbValues + ", @p" + last + ")", values);
                // SetPersisted receives the new ID; the Persist methods read the item's ID right
                // after Save for their child rows.
                Item.SetPersisted(newID);
            }
            else
            {
                values[last] = Item.ID;
                // Every listed column is overwritten, while a column not in the list keeps its
                // stored value.
                objDbClient.ExecuteSql("UPDATE [" + TableName + "] SET " + sbSet + " WHERE [" + IDColumn + "] = @p" + last, values);
                Item.SetPersisted(Item.ID);
            }
        }

        /// <summary>
        /// Boolean columns are stored as 1 for true and 0 for false.
        /// </summary>
        private static int IntFromBool(bool Value)
        {
            return Value ? 1 : 0;
        }
    }
}
