using System;
using System.Configuration;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Garrario.Common.NativeData;
using Garrario.HelpDeskBus.InitData;
using HelpDesk.Tests.Database;

namespace HelpDesk.Tests.CompanyScreens
{
	/// <summary>
	/// A database of the company-window tests' own on the stand-in of the Database collection:
	/// made from hdsql81.sql and seeded by 027 as Login's first run seeds it (the Admin user, the
	/// layouts the windows read). While a test runs the app settings point at it; afterwards they
	/// point back at the collection's database. Also does what Login does after a passed licence
	/// check and password: the statics of the logged-on Admin user and his privileges.
	/// </summary>
	public sealed class CompanyScreensDb : IDisposable
	{
		const string Catalog = "HDCompanyScreens";
		static string connectionString;
		readonly string previous;

		public CompanyScreensDb(DatabaseFixture fixture)
		{
			if (connectionString == null)
			{
				string cs = fixture.ConnectionString.Replace("Initial Catalog=HDAuthority", "Initial Catalog=" + Catalog);
				Run(fixture.ConnectionString.Replace("Initial Catalog=HDAuthority", "Initial Catalog=master"), "CREATE DATABASE [" + Catalog + "]");
				Run(cs, File.ReadAllText(Path.Combine(Path.GetDirectoryName(typeof(CompanyScreensDb).Assembly.Location), "hdsql81.sql"))
					.Replace("\nGO", "").Replace("\ngo", "").Replace("\nGo", ""));
				new InitDatabase(cs, "Microsoft SQL Server").InitializeDatabase();
				connectionString = cs;
			}
			previous = ConfigurationManager.AppSettings["ConnectionString"];
			SetConnectionString(connectionString);

			int admin = Convert.ToInt32(new DbClient().ExecuteScalar("SELECT US_USER_ID FROM USERS WHERE US_LOGON_NAME = 'Admin'"));
			Garrario.HelpDesk.Security.Login.gintUserID = admin;
			Garrario.HelpDesk.Security.Login.strLogonName = "Admin";
			Garrario.HelpDesk.Security.Login.strUserFullName = "Helpdesk Administrator";
			Garrario.HelpDesk.BusCommon.HelpDeskGlobal.LoginUserID = admin;
			Garrario.HelpDesk.Common.CommonUtils.CreateSecurityPrivInMemoryXML(admin);
		}

		public static DbClient Db { get { return new DbClient(); } }

		static void SetConnectionString(string value)
		{
			// As DatabaseFixture: Mono reads the app settings from its loaded configuration.
			object system = typeof(ConfigurationManager).GetProperty("ConfigurationSystem", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null, null);
			Configuration configuration = (Configuration)system.GetType().GetProperty("Configuration", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(system, null);
			configuration.AppSettings.Settings.Remove("ConnectionString");
			configuration.AppSettings.Settings.Add("ConnectionString", value);
		}

		static void Run(string cs, string sql)
		{
			using (SqlConnection connection = new SqlConnection(cs))
			{
				connection.Open();
				new SqlCommand(sql, connection).ExecuteNonQuery();
			}
		}

		public void Dispose()
		{
			foreach (Form open in Application.OpenForms.Cast())
				open.Dispose();
			SetConnectionString(previous);
		}
	}

	static class FormsExtension
	{
		public static Form[] Cast(this FormCollection forms)
		{
			Form[] all = new Form[forms.Count];
			for (int i = 0; i < all.Length; i++)
				all[i] = forms[i];
			return all;
		}
	}
}
