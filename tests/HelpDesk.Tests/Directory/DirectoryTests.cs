/*
 * Runs the directory features against the fixture's LDAP server and the shared database. The tests
 * validate credentials against the domain, log in directory and database users, and sync a group
 * or container into USERS. Helpers build an ADDomain with encrypted credentials, a SystemUser and
 * a one-rule sync operation. SyncWithoutLicences sets licensed users aside during a run and
 * restores them, and Stored reads a user back or gives null. Tests that create users deactivate
 * them in finally blocks.
 */
using System.Collections.Generic;
using System.DirectoryServices;
using Garrario.Common.NativeData;
using Garrario.Common.Utilities.CryptTools;
using Garrario.HelpDeskBus.BusCommon;
using Garrario.HelpDeskBus.DataObjects;
using Garrario.HelpDeskBus.DirectoryServices;
using HashUtil = Garrario.HelpDeskBus.Security.HashUtil;
using Xunit;

namespace HelpDesk.Tests.Directory
{
	[Collection("Database")]
	public class DirectoryTests : IClassFixture<DirectoryFixture>
	{
		readonly DirectoryFixture directory;

		public DirectoryTests(DirectoryFixture directory)
		{
			this.directory = directory;
		}

		ADDomain Domain(string username, string password)
		{
			// Credentials go in encrypted, and the server name is host:port from the fixture.
			return new ADDomain(DirectoryFixture.DomainName, "EXAMPLE", directory.ServerName, Crypting.Encrypt(username), Crypting.Encrypt(password), false);
		}

		static SystemUser User(string username, long passwordHash, string appAccess, bool isADUser)
		{
			return new SystemUser(username, username, appAccess, "", "", "", "", "", "", "", "", "", 0, isADUser, "", false, false, false, passwordHash, 0, false);
		}

		static ADSyncOperation Operation(ADSynchronizedContainer target, int appAccess)
		{
			// Only appAccess varies between callers. The list holding 1 matches the security group
			// that the group sync test expects on a synced user.
			ADSyncRule rule = new ADSyncRule("Staff rule", 1, 1, 1, false, false, false, false, 0, false, false, true, appAccess,
				false, false, false, false, true, false, false, false, true, false, false, false, false, false, false, false, new List<int>(new int[] { 1 }), false);
			return new ADSyncOperation("Staff sync", target, rule, false);
		}

		/// <summary>
		/// Runs a sync group of one operation over the container with a rule that hands out no
		/// licence. With no licence stored any user holding a licence makes the sync refuse, so
		/// those are set aside while it runs.
		/// </summary>
		static bool SyncWithoutLicences(ADSynchronizedContainer target)
		{
			DbClient client = new DbClient();
			// Licensed users are active ones with a non-empty US_APP_ACCESS. Their ids are kept so
			// that exactly these, and not users inactive before, are reactivated.
			System.Data.DataTable licensed = client.GetDataTable("SELECT US_USER_ID FROM USERS WHERE US_INACTIVE = 0 AND US_APP_ACCESS <> @p0", "");
			client.ExecuteSql("UPDATE USERS SET US_INACTIVE = 1 WHERE US_INACTIVE = 0 AND US_APP_ACCESS <> @p0", "");
			try
			{
				SortedList<int, ADSyncOperation> operations = new SortedList<int, ADSyncOperation>();
				operations.Add(1, Operation(target, 0));
				// Operation 1 with appAccess 0 is the rule that hands out no licence.
				return new SyncUtil(new BusCommon()).ExecuteOperationSet(operations, "Staff");
			}
			finally
			{
				// Runs in finally, so the set-aside users come back even if the sync throws.
				foreach (System.Data.DataRow row in licensed.Rows)
				{
					client.ExecuteSql("UPDATE USERS SET US_INACTIVE = 0 WHERE US_USER_ID = @p0", row[0]);
				}
			}
		}

		static SystemUser Stored(string username)
		{
			try
			{
				// A missing user surfaces as DataObjectNotFoundException, which is turned into
				// null so tests can assert absence.
				return (SystemUser)new DataRetriever(new BusCommon()).Retrieve(typeof(SystemUser), username);
			}
			catch (DataObjectNotFoundException)
			{
				return null;
			}
		}

		[Fact]
		public void DirectoryUserIsValidatedWithTheRightPasswordOnly()
		{
			// Binding as a directory user succeeds with the right password and fails with a wrong
			// one.
			Assert.True(SyncUtil.TestDomainConnectivity(Domain("cn=jdoe,ou=Staff,dc=example,dc=test", "jdoe-pw")));
			Assert.False(SyncUtil.TestDomainConnectivity(Domain("cn=jdoe,ou=Staff,dc=example,dc=test", "wrong")));
		}

		[Fact]
		public void DirectoryUserLogsInThroughTheStoredDomain()
		{
			DataPersister persister = new DataPersister(new BusCommon());
			persister.Persist(Domain(DirectoryFixture.AdminDN, DirectoryFixture.AdminPassword));
			// The stored hash is 0, so a success with the right password can only come from the
			// directory bind through the stored domain.
			SystemUser user = User("cn=asmith,ou=Staff,dc=example,dc=test", 0, "WIN", true);
			persister.Persist(user);
			try
			{
				Assert.Equal(2, new Login().ValidateUser(user.Username, "asmith-pw", false));
				Assert.Equal(-4, new Login().ValidateUser(user.Username, "wrong", false));
			}
			finally
			{
				// Deactivating in finally leaves this user inactive in USERS, whatever the asserts
				// do.
				user.Inactive = true;
				persister.Persist(user);
			}
		}

		[Fact]
		public void DatabaseUserIsValidatedByItsPasswordHash()
		{
			DataPersister persister = new DataPersister(new BusCommon());
			// The stored hash is HashUtil's value for "secret". The right password gives 1 and a
			// wrong one gives 3.
			SystemUser user = User("dbuser", new HashUtil().GetHashValue("secret"), "WIN", false);
			persister.Persist(user);
			try
			{
				Assert.Equal(1, new Login().ValidateUser("dbuser", "secret", false));
				Assert.Equal(3, new Login().ValidateUser("dbuser", "wrong", false));
			}
			finally
			{
				user.Inactive = true;
				persister.Persist(user);
			}
			// Once the user is inactive, even the right password gives a different code.
			Assert.Equal(-5, new Login().ValidateUser("dbuser", "secret", false));
		}

		[Fact]
		public void SyncRuleBringsTheGroupMembersIntoUsers()
		{
			ADSynchronizedContainer group = new ADSynchronizedContainer("HelpDesk Staff", "cn=HelpDesk Staff,ou=Staff,dc=example,dc=test",
				new ADContainerType("Group", false), Domain(DirectoryFixture.AdminDN, DirectoryFixture.AdminPassword));
			List<string> members = new List<string>();
			// Members are collected by sAMAccountName and sorted, so the check does not depend on
			// the order the server returns entries in.
			foreach (SearchResult user in SyncUtil.GetADUsers(group, SyncUtil.BuildLDAPQuery(EntityType.User, WildcardType.None, "", group.FQDN)))
			{
				members.Add(user.Properties["sAMAccountName"][0].ToString());
			}
			members.Sort();
			Assert.Equal(new[] { "asmith", "jdoe" }, members.ToArray());

			Assert.True(SyncWithoutLicences(group));

			SystemUser jdoe = Stored("jdoe");
			Assert.True(jdoe.IsADUser);
			Assert.Equal("John Doe", jdoe.FullName);
			Assert.Equal("jdoe@example.test", jdoe.Email);
			Assert.Contains(1, jdoe.GetSecurityGroups());
			Assert.NotNull(Stored("asmith"));
			// bkim is not among the group's members, so the sync must not add it.
			Assert.Null(Stored("bkim"));
		}

		[Fact]
		public void SyncGroupRunsOverAStoredContainerOfASeededType()
		{
			ADDomain domain = Domain(DirectoryFixture.AdminDN, DirectoryFixture.AdminPassword);
			new DataPersister(new BusCommon()).Persist(domain);
			// The type id is looked up by the name 'OU'. If that type is not seeded, the
			// INSERT…SELECT adds no row and the retrieve below finds no container.
			new DbClient().ExecuteSql("INSERT INTO AD_SYNCHRONIZED_CONTAINERS (SC_CONTAINER_ID, SC_FQDN, SC_CNAME, SC_CONTAINER_TYPE, SC_CONTROLLING_DOMAIN)"
				+ " SELECT 1, @p0, @p1, CT_CONTAINER_TYPE_ID, @p2 FROM AD_CONTAINER_TYPES WHERE CT_CONTAINER_TYPE_NAME = @p3", "ou=Staff,dc=example,dc=test", "Staff", domain.ID, "OU");

			ADSynchronizedContainer staff = (ADSynchronizedContainer)new DataRetriever(new BusCommon()).Retrieve(typeof(ADSynchronizedContainer), "ou=Staff,dc=example,dc=test");
			Assert.True(SyncWithoutLicences(staff));
		}

		[Fact]
		public void SyncIsRefusedWhenTheLicenceAllowsFewerUsers()
		{
			ADSynchronizedContainer users = new ADSynchronizedContainer("Users", "cn=Users,dc=example,dc=test",
				new ADContainerType("Container", false), Domain(DirectoryFixture.AdminDN, DirectoryFixture.AdminPassword));
			SortedList<int, ADSyncOperation> operations = new SortedList<int, ADSyncOperation>();
			// appAccess 1 asks for a licence per synced user while none are stored, so the set is
			// aborted.
			operations.Add(1, Operation(users, 1));

			SyncUtil sync = new SyncUtil(new BusCommon());
			string message = null;
			// The abort message is captured from the OperationGroupCompleted event.
			sync.OperationGroupCompleted += delegate(object sender, OperationGroupFinishedEventArgs e) { message = e.Message; };

			Assert.False(sync.ExecuteOperationSet(operations, "Users"));
			Assert.StartsWith("Synchronization aborted.", message);
			Assert.EndsWith("Licenses allowed: 0", message);
			// The refused sync must add nobody, bkim included.
			Assert.Null(Stored("bkim"));
		}
	}
}
