using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using Xunit;

namespace HelpDesk.Tests.Database
{
	/// <summary>
	/// The database for tests: starts the SQL Server stand-in (stubs/SqlServer, built beside the tests
	/// into SqlServer/) on a free port with a temporary data folder, creates the database HDAuthority
	/// from the program's schema hdsql81.sql (run as the installer runs it), and points the app
	/// settings that new DbClient() reads at it. Use it with [Collection("Database")].
	/// </summary>
	public class DatabaseFixture : IDisposable
	{
		public const string Password = "HelpDesk1";
		public readonly string ConnectionString, DataFolder;
		readonly Process server;
		readonly StringBuilder serverErrors = new StringBuilder();

		public DatabaseFixture()
		{
			string bin = Path.GetDirectoryName(typeof(DatabaseFixture).Assembly.Location);
			DataFolder = Path.Combine(Path.GetTempPath(), "helpdesk-sql-" + Guid.NewGuid().ToString("N"));
			ProcessStartInfo start = new ProcessStartInfo(Environment.GetEnvironmentVariable("DOTNET_HOST_PATH") ?? "dotnet",
				"\"" + Path.Combine(bin, "SqlServer", "SqlServer.dll") + "\" --port 0 --data \"" + DataFolder + "\" --password " + Password
				+ " --parent " + Process.GetCurrentProcess().Id);
			start.UseShellExecute = false;
			start.RedirectStandardOutput = true;
			start.RedirectStandardError = true;
			server = Process.Start(start);
			server.ErrorDataReceived += (sender, e) => { lock (serverErrors) serverErrors.AppendLine(e.Data); };
			server.BeginErrorReadLine();
			string line = server.StandardOutput.ReadLine(); // listening on 127.0.0.1:<port>
			if (line == null) throw new InvalidOperationException("The database stand-in did not start: " + serverErrors);
			// Ending as the installer writes it: the Crystal viewer reads the password up to a ';'.
			string master = "Data Source=127.0.0.1," + line.Substring(line.LastIndexOf(':') + 1) + ";Initial Catalog=master;User ID=sa;Password=" + Password + ";Persist Security Info=False";
			Run(master, "CREATE DATABASE [HDAuthority]");
			ConnectionString = master.Replace("Initial Catalog=master", "Initial Catalog=HDAuthority");
			// GO lines are taken out as the installer does, and the script runs as one batch.
			Run(ConnectionString, File.ReadAllText(Path.Combine(bin, "hdsql81.sql"))
				.Replace("\nGO", "").Replace("\ngo", "").Replace("\nGo", ""));

			// Mono makes ConfigurationSettings.AppSettings anew from the loaded configuration at each
			// read, so the settings are changed there (Mono's ConfigurationSystem, not public).
			SetSetting("DbType", "Microsoft SQL Server");
			SetSetting("ConnectionString", ConnectionString);
			SetSetting("EncryptMode", "false");
		}

		/// <summary>An app setting, changed where Mono keeps the loaded configuration.</summary>
		public static void SetSetting(string key, string value)
		{
			object system = typeof(ConfigurationManager).GetProperty("ConfigurationSystem", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null, null);
			Configuration configuration = (Configuration)system.GetType().GetProperty("Configuration", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(system, null);
			configuration.AppSettings.Settings.Remove(key);
			configuration.AppSettings.Settings.Add(key, value);
		}

		/// <summary>
		/// A fresh database of the given name beside HDAuthority (whose connection string is given),
		/// made from hdsql81.sql as the fixture makes HDAuthority; returns its connection string.
		/// </summary>
		public static string NewDatabase(string connectionString, string name)
		{
			Run(connectionString.Replace("Initial Catalog=HDAuthority", "Initial Catalog=master"), "CREATE DATABASE [" + name + "]");
			string database = connectionString.Replace("Initial Catalog=HDAuthority", "Initial Catalog=" + name);
			Run(database, File.ReadAllText(Path.Combine(Path.GetDirectoryName(typeof(DatabaseFixture).Assembly.Location), "hdsql81.sql"))
				.Replace("\nGO", "").Replace("\ngo", "").Replace("\nGo", ""));
			return database;
		}

		static void Run(string connectionString, string sql)
		{
			using (SqlConnection connection = new SqlConnection(connectionString))
			{
				connection.Open();
				new SqlCommand(sql, connection).ExecuteNonQuery();
			}
		}

		public void Dispose()
		{
			SqlConnection.ClearAllPools();
			if (!server.HasExited) server.Kill();
			server.WaitForExit(5000);
			try { System.IO.Directory.Delete(DataFolder, true); } catch (IOException) { }
		}
	}

	[CollectionDefinition("Database")]
	public class DatabaseCollection : ICollectionFixture<DatabaseFixture>
	{
	}
}
