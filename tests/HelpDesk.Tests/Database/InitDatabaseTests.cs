using System.Data.SqlClient;
using System.IO;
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
			string connectionString = fixture.ConnectionString.Replace("Initial Catalog=HDAuthority", "Initial Catalog=HDInitDatabase");
			Run(fixture.ConnectionString.Replace("Initial Catalog=HDAuthority", "Initial Catalog=master"), "CREATE DATABASE [HDInitDatabase]");
			// The script runs as the installer and the configuration editor run it: GO lines out, one batch.
			Run(connectionString, File.ReadAllText(Path.Combine(Path.GetDirectoryName(typeof(InitDatabaseTests).Assembly.Location), "hdsql81.sql"))
				.Replace("\nGO", "").Replace("\ngo", "").Replace("\nGo", ""));

			InitDatabase init = new InitDatabase(connectionString, "Microsoft SQL Server");
			Assert.False(init.IsDataInitialized());
			init.InitializeDatabase();
			Assert.True(init.IsDataInitialized());
			Assert.True(init.IsCIDiscoveryDataInitialized());
		}

		static void Run(string connectionString, string sql)
		{
			using (SqlConnection connection = new SqlConnection(connectionString))
			{
				connection.Open();
				new SqlCommand(sql, connection).ExecuteNonQuery();
			}
		}
	}
}
