/*
 * Checks where DbClient gets its settings: from the test host's config file when it is built
 * without arguments, and from the arguments otherwise. The database type decides the query
 * wildcard characters. The third argument decides whether the connection string is first decrypted
 * with Crypting.
 */
using System;
using Garrario.Common.NativeData;
using Garrario.Common.Utilities.CryptTools;
using Xunit;

namespace HelpDesk.Tests.Common
{
	public class DbClientSettingsTests
	{
		const string ConnectionString = "Data Source=127.0.0.1,1433;Initial Catalog=HD;User ID=sa;Password=x";

		[Fact]
		public void SettingsComeFromTheConfigFile()
		{
			DbClient client = new DbClient();
			Assert.Equal("Microsoft SQL Server", client.Dbtype);
			Assert.Contains("Initial Catalog=HDAuthority", client.ConnectionString);
			Assert.Equal("false", client.EncryptMode);
		}

		[Fact]
		public void SqlServerUsesItsOwnWildcards()
		{
			// The type name is matched without regard to case, so the upper-case name still gives
			// the SQL Server wildcards; the Access type gets ? and * instead.
			DbClient sql = new DbClient(ConnectionString, "MICROSOFT SQL SERVER");
			Assert.Equal('_', sql.QueryWildCardCharacters.AnyOne);
			Assert.Equal('%', sql.QueryWildCardCharacters.AnyZeroOrMore);
			DbClient access = new DbClient(ConnectionString, "Microsoft Access");
			Assert.Equal('?', access.QueryWildCardCharacters.AnyOne);
			Assert.Equal('*', access.QueryWildCardCharacters.AnyZeroOrMore);
		}

		[Fact]
		public void EncryptedConnectionStringIsDecryptedOnlyWhenEncryptModeIsTrue()
		{
			string encrypted = Crypting.Encrypt(ConnectionString);
			Assert.NotEqual(ConnectionString, encrypted);
			// The mode TRUE makes DbClient decrypt the string, while yes leaves it exactly as
			// given. A null mode throws NullReferenceException.
			Assert.Equal(ConnectionString, new DbClient(encrypted, "Microsoft SQL Server", "TRUE").ConnectionString);
			Assert.Equal(encrypted, new DbClient(encrypted, "Microsoft SQL Server", "yes").ConnectionString);
			Assert.Equal("", Crypting.Decrypt(Crypting.Encrypt("")));
			Assert.Throws<NullReferenceException>(() => new DbClient(encrypted, "Microsoft SQL Server", null));
		}
	}
}
