using Garrario.HelpDeskBus.InitData;
using Xunit;

namespace HelpDesk.Tests.Database
{
	/// <summary>027's first-run seeding on a database of its own, made from the program's schema hdsql81.sql.</summary>
	[Collection("Database")]
	public class InitDatabaseTests
	{
		readonly DatabaseFixture fixture;

		public InitDatabaseTests(DatabaseFixture fixture)
		{
			this.fixture = fixture;
		}

		[Fact]
		public void InitializeDatabaseFillsADatabaseFreshFromTheSchemaScript()
		{
			// The script runs as the installer and the configuration editor run it: GO lines out, one batch.
			string connectionString = DatabaseFixture.NewDatabase(fixture.ConnectionString, "HDInitDatabase");

			InitDatabase init = new InitDatabase(connectionString, "Microsoft SQL Server");
			Assert.False(init.IsDataInitialized());
			init.InitializeDatabase();
			Assert.True(init.IsDataInitialized());
			Assert.True(init.IsCIDiscoveryDataInitialized());
		}

		[Fact]
		public void InitializeDatabaseRunsAgainOnADatabaseItFilledBefore()
		{
			string connectionString = DatabaseFixture.NewDatabase(fixture.ConnectionString, "HDInitDatabaseAgain");

			InitDatabase init = new InitDatabase(connectionString, "Microsoft SQL Server");
			init.InitializeDatabase();
			init.InitializeDatabase();
			Assert.True(init.IsDataInitialized());
			Assert.True(init.IsCIDiscoveryDataInitialized());
		}
	}
}
