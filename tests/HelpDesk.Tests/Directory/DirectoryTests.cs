using System.Collections.Generic;
using System.DirectoryServices;
using Garrario.Common.Utilities.CryptTools;
using Garrario.HelpDeskBus.DataObjects;
using Garrario.HelpDeskBus.DirectoryServices;
using Xunit;

namespace HelpDesk.Tests.Directory
{
	[Collection("Directory")]
	public class DirectoryTests
	{
		readonly DirectoryFixture directory;

		public DirectoryTests(DirectoryFixture directory)
		{
			this.directory = directory;
		}

		ADDomain Domain(string username, string password)
		{
			return new ADDomain(DirectoryFixture.DomainName, "EXAMPLE", directory.ServerName, Crypting.Encrypt(username), Crypting.Encrypt(password), false);
		}

		[Fact]
		public void DirectoryUserIsValidatedWithTheRightPasswordOnly()
		{
			Assert.True(SyncUtil.TestDomainConnectivity(Domain("cn=jdoe,ou=Staff,dc=example,dc=test", "jdoe-pw")));
			Assert.False(SyncUtil.TestDomainConnectivity(Domain("cn=jdoe,ou=Staff,dc=example,dc=test", "wrong")));
		}

		[Fact]
		public void GroupContainerYieldsItsMembersOnly()
		{
			ADSynchronizedContainer group = new ADSynchronizedContainer("HelpDesk Staff", "cn=HelpDesk Staff,ou=Staff,dc=example,dc=test",
				new ADContainerType("Group", false), Domain(DirectoryFixture.AdminDN, DirectoryFixture.AdminPassword));

			List<string> names = new List<string>();
			foreach (SearchResult user in SyncUtil.GetADUsers(group, SyncUtil.BuildLDAPQuery(EntityType.User, WildcardType.None, "", group.FQDN)))
			{
				names.Add(user.Properties["sAMAccountName"][0].ToString());
			}
			names.Sort();
			Assert.Equal(new[] { "asmith", "jdoe" }, names.ToArray());
		}
	}
}
