using System;
using System.Configuration;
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
				string cs = DatabaseFixture.NewDatabase(fixture.ConnectionString, Catalog);
				new InitDatabase(cs, "Microsoft SQL Server").InitializeDatabase();
				connectionString = cs;
			}
			previous = ConfigurationManager.AppSettings["ConnectionString"];
			DatabaseFixture.SetSetting("ConnectionString", connectionString);

			int admin = Convert.ToInt32(new DbClient().ExecuteScalar("SELECT US_USER_ID FROM USERS WHERE US_LOGON_NAME = 'Admin'"));
			Garrario.HelpDesk.Security.Login.gintUserID = admin;
			Garrario.HelpDesk.Security.Login.strLogonName = "Admin";
			Garrario.HelpDesk.Security.Login.strUserFullName = "Helpdesk Administrator";
			Garrario.HelpDesk.BusCommon.HelpDeskGlobal.LoginUserID = admin;
			Garrario.HelpDesk.Common.CommonUtils.CreateSecurityPrivInMemoryXML(admin);
		}

		public static DbClient Db { get { return new DbClient(); } }

		public void Dispose()
		{
			foreach (Form open in Application.OpenForms.Cast())
				open.Dispose();
			DatabaseFixture.SetSetting("ConnectionString", previous);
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
