using System;
using System.Data.SqlClient;
using System.IO;
using BridgeTrak.Installation;
using Garrario.HelpDeskBus.CommonTools;
using HelpDesk.Tests.Database;
using Xunit;

namespace HelpDesk.Tests.Programs
{
	/// <summary>001's installer utilities as the installer calls them, against the database stand-in.</summary>
	[Collection("Database")]
	public class InstallationTests
	{
		readonly DatabaseFixture fixture;

		public InstallationTests(DatabaseFixture fixture)
		{
			this.fixture = fixture;
		}

		[Fact]
		public void SetupDatabaseCreatesAValidDatabaseAndTheConnectionIsSaved()
		{
			SqlConnectionStringBuilder server = new SqlConnectionStringBuilder(fixture.ConnectionString);
			string script = Path.Combine(Path.GetDirectoryName(typeof(InstallationTests).Assembly.Location), "hdsql81.sql");
			Utilities installer = new Utilities();

			Assert.True(installer.SetupDatabase(server.DataSource, "HDInstalled", server.UserID, server.Password, script, false), installer.GetLastErrorMessage());
			string[] valid = installer.GetValidDatabaseList(server.DataSource, server.UserID, server.Password);
			Assert.Contains("HDInstalled", valid);
			Assert.DoesNotContain("master", valid);

			// The installed program's folder: the exe and its services, whose configs get the connection.
			string folder = Path.Combine(Path.GetTempPath(), "helpdesk-installer-" + Guid.NewGuid().ToString("N"));
			System.IO.Directory.CreateDirectory(folder);
			foreach (string exe in new[] { "HDAuthority.exe", "DASyncService.exe", "HDAuditService.exe" })
			{
				File.WriteAllText(Path.Combine(folder, exe), "");
			}
			Assert.True(installer.SaveConnectionString(Path.Combine(folder, "HDAuthority.exe"), Path.Combine(folder, "Bridgetrak.ini"),
				server.DataSource, "HDInstalled", server.UserID, server.Password, false), installer.GetLastErrorMessage());
			// A full path for IniFile is one with a separator past its first character, as on Windows.
			IniFile ini = new IniFile(folder + @"\Bridgetrak.ini");
			Assert.Contains("Initial Catalog=HDInstalled", ini.IniReadValue("Default", "ConnectionString"));
			Assert.Equal("hdauthority*", ini.IniReadValue("Default", "ProductNames"));
			Assert.Contains("Initial Catalog=HDInstalled", File.ReadAllText(Path.Combine(folder, "DASyncService.exe.config")));
			System.IO.Directory.Delete(folder, true);
		}
	}
}
