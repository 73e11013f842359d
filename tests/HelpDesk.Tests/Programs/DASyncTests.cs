/*
 * Tests that the desktop-audit sync service copies workstation records into the help desk's asset
 * tables. Each test builds a desktop-audit database from DAReporting.sql, writes the service's
 * schedule as system parameters, then drives the service directly: it calls the hourly and purge
 * timer handlers itself, or runs the protected OnStart and OnStop through reflection.
 * InOwnDatabase points the ConnectionString app setting at a fresh help desk database for one test
 * and restores it afterwards. This keeps manufacturers and assets left by other tests in the
 * "Database" collection out of its counts.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using System.ServiceProcess;
using System.Windows.Forms;
using Garrario.Common.NativeData;
using Garrario.HelpDesk.Assets;
using Garrario.HelpDesk.BridgeTrakDASyncService;
using Garrario.HelpDesk.BusCommon;
using HelpDesk.Tests.Database;
using Xunit;

namespace HelpDesk.Tests.Programs
{
	/// <summary>
	/// 002's DASyncService: on its schedule it reads the desktop-audit database (a second database
	/// of the stand-in, made by DAReporting.sql) through the linked server DAReporting.
	/// </summary>
	[Collection("Database")]
	public class DASyncTests
	{
		readonly DatabaseFixture fixture;

		public DASyncTests(DatabaseFixture fixture)
		{
			this.fixture = fixture;
		}

		/// <summary>A desktop-audit database of the given name made by DAReporting.sql, then the given SQL run in it.</summary>
		void DADatabase(string name, string sql)
		{
			// Swapping the catalog text reaches master so a new database can be created;
			// string.Replace changes nothing if the fixture's string lacks exactly "Initial
			// Catalog=HDAuthority".
			using (SqlConnection connection = new SqlConnection(fixture.ConnectionString.Replace("Initial Catalog=HDAuthority", "Initial Catalog=master")))
			{
				connection.Open();
				// SQL Server refuses CREATE DATABASE for a name that already exists, so each test
				// passes a name of its own.
				new SqlCommand("CREATE DATABASE [" + name + "]", connection).ExecuteNonQuery();
				// Switching first makes the script's tables land in the new database rather than
				// in master.
				connection.ChangeDatabase(name);
				// GO is a batch separator for client tools, not T-SQL, so it is stripped and the
				// script plus the extra SQL run as a single batch.
				new SqlCommand(File.ReadAllText(Path.Combine(Path.GetDirectoryName(typeof(DASyncTests).Assembly.Location), "DAReporting.sql")).Replace("\nGO", "") + sql, connection).ExecuteNonQuery();
			}
		}

		/// <summary>The schedule as the DA settings store it: hourly since yesterday, on this machine, from the given database.</summary>
		void Schedule(string database)
		{
			// The sync service reads from the same server with the fixture's login, so the source
			// settings below come from the fixture's connection string.
			SqlConnectionStringBuilder server = new SqlConnectionStringBuilder(fixture.ConnectionString);
			SysParms parms = new SysParms();
			parms.SaveSystemParm("DA_service_schedule", 1, "true");
			parms.SaveSystemParm("DA_service_machine", 1, Environment.MachineName);
			parms.SaveSystemParm("DA_service_schedule_period", 1, "1");
			parms.SaveSystemParm("DA_service_schedule_interval", 1, "1");
			// Minutes and seconds are fixed at zero, so the start is an hour boundary one day back
			// and the schedule is already due when the service looks at it.
			parms.SaveSystemParm("DA_service_schedule_startdate", 1, DateTime.Now.AddDays(-1).ToString("yyyyMMddHH0000"));
			parms.SaveSystemParm("DA_service_source_svr", 1, server.DataSource);
			parms.SaveSystemParm("DA_service_source_db", 1, database);
			parms.SaveSystemParm("DA_service_source_usr", 1, server.UserID);
			parms.SaveSystemParm("DA_service_source_pwd", 1, server.Password);
			parms.SaveSystemParm("DA_service_busy", 1, "false");
			parms.SaveSystemParm("DA_service_sync_customer", 1, "false");
		}

		/// <summary>Runs the test against a help desk database of its own, made from hdsql81.sql.</summary>
		void InOwnDatabase(string name, Action test)
		{
			string previous = ConfigurationManager.AppSettings["ConnectionString"];
			// The services and business classes read the app setting, so changing it redirects
			// every DbClient and SysParms created inside the test.
			DatabaseFixture.SetSetting("ConnectionString", DatabaseFixture.NewDatabase(fixture.ConnectionString, name));
			try
			{
				test();
			}
			finally
			{
				// Restoring in finally keeps a failed assertion from leaving later tests pointed
				// at this database.
				DatabaseFixture.SetSetting("ConnectionString", previous);
			}
		}

		[Fact]
		public void AScheduledSyncBringsAWorkstationsAssetOverAndThePurgeEmptiesTheLog()
		{
			// No extra SQL: the script alone supplies workstation 101, whose Dell OptiPlex record
			// the assertion below looks for.
			DADatabase("DATestReporting", "");
			Schedule("DATestReporting");
			SysParms parms = new SysParms();

			BridgeTrakDASyncService service = new BridgeTrakDASyncService();
			// Calling the handler directly with null sender and arguments runs one sync
			// synchronously without starting any timer.
			service.tmHourlyTimer_Elapsed(null, null);

			DbClient db = new DbClient();
			// The joins make the count depend on the manufacturer and model names having been
			// stored in their lookup tables, not only on the asset row.
			Assert.Equal(1, Convert.ToInt32(db.ExecuteScalar("SELECT COUNT(*) FROM ASSETS JOIN ASSET_MANUF ON AT_MANUF_ID = AMF_MANUF_ID "
				+ "JOIN ASSET_MANUF_MODEL ON AT_MANUF_ID = AML_MANUF_ID AND AT_MODEL_ID = AML_MODEL_ID WHERE AT_DA_WORKSTATION_ID = 101 "
				+ "AND AT_ASSET_DESC = 'WKS-ACCOUNTS-01' AND AT_OPERATING_SYSTEM = 'Windows 7 Professional' AND AMF_MANUF_NAME = 'Dell Inc.' AND AML_MODEL_NAME = 'OptiPlex 780'")));
			Assert.NotEqual("", parms.GetSystemParm("DA_service_last_execution"));
			string log = Path.Combine(Application.StartupPath, "SyncLog", "SyncServiceRun.txt");
			Assert.Contains("Asset records inserted: 1", File.ReadAllText(log));

			// The purge's countdown starts at zero before OnStart, so its first tick purges.
			service.tmPurgeLogTimer_Elapsed(null, null);
			// The purge rewrites the log, so the sync's line is gone and only the purge notice
			// remains.
			Assert.DoesNotContain("Asset records inserted", File.ReadAllText(log));
			Assert.Contains("Previous DA Integration Log was purged", File.ReadAllText(log));
			// Deleting the log keeps this run's lines out of the next run's "inserted: 1" check.
			File.Delete(log);
		}

		[Fact]
		public void ASyncOfWorkstationsOfTwoNewManufacturersStoresEachWithItsManufacturerModelAndType()
		{
			// Adds workstation 102 beside the 101 that the script supplies, so the sync sees two
			// different manufacturers.
			DADatabase("DATwoMakers", "INSERT INTO [HardwareInventory] ([ComputerIdentificationID], [ComputerName], [OperatingSystem], [Manufacturer], [Model]) "
				+ "VALUES (102, 'WKS-SALES-01', 'Windows 7 Professional', 'Lenovo', 'ThinkCentre M58')");
			// A fresh help desk database means neither manufacturer exists before the sync, so
			// both must be created.
			InOwnDatabase("HDTwoMakers", delegate
			{
				Schedule("DATwoMakers");
				new BridgeTrakDASyncService().tmHourlyTimer_Elapsed(null, null);

				// The extra join on ASSET_TYPE means a count of 2 also requires each new asset to
				// have a type row.
				Assert.Equal(2, Convert.ToInt32(new DbClient().ExecuteScalar("SELECT COUNT(*) FROM ASSETS JOIN ASSET_MANUF ON AT_MANUF_ID = AMF_MANUF_ID "
					+ "JOIN ASSET_MANUF_MODEL ON AT_MANUF_ID = AML_MANUF_ID AND AT_MODEL_ID = AML_MODEL_ID JOIN ASSET_TYPE ON AT_ASSET_TYPE_ID = ATTY_ASSET_TYPE_ID "
					+ "WHERE (AT_DA_WORKSTATION_ID = 101 AND AMF_MANUF_NAME = 'Dell Inc.' AND AML_MODEL_NAME = 'OptiPlex 780') "
					+ "OR (AT_DA_WORKSTATION_ID = 102 AND AMF_MANUF_NAME = 'Lenovo' AND AML_MODEL_NAME = 'ThinkCentre M58')")));
			});
		}

		[Fact]
		public void AServiceWhoseScheduleStartsNextMonthStarts()
		{
			// No desktop-audit database is created here; the test only requires OnStart and OnStop
			// to complete without throwing.
			InOwnDatabase("HDDANextMonth", delegate
			{
				Schedule("DANextMonthReporting");
				// Overwrites the start date that Schedule wrote, moving it 30 days ahead.
				new SysParms().SaveSystemParm("DA_service_schedule_startdate", 1, DateTime.Now.AddDays(30).ToString("yyyyMMddHH0000"));

				BridgeTrakDASyncService service = new BridgeTrakDASyncService();
				// OnStart is protected on ServiceBase; invoking it through reflection still
				// dispatches to the service's override, with an empty argument array.
				typeof(ServiceBase).GetMethod("OnStart", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(service, new object[] { new string[0] });
				typeof(ServiceBase).GetMethod("OnStop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(service, null);
			});
		}

		[Fact]
		public void AServiceSetUpOnlyThroughTheDAWindowStartsAndTicks()
		{
			DADatabase("DAWindowReporting", "");
			SqlConnectionStringBuilder server = new SqlConnectionStringBuilder(fixture.ConnectionString);
			InOwnDatabase("HDDAWindow", delegate
			{
				frmDAAssetIntegration window = new frmDAAssetIntegration();
				window.Show();
				window.FieldControl("DA_service_source_svr").Text = server.DataSource;
				window.FieldControl("DA_service_source_db").Text = "DAWindowReporting";
				window.FieldControl("DA_service_source_usr").Text = server.UserID;
				window.FieldControl("DA_service_source_pwd").Text = server.Password;
				window.FieldControl("DA_service_machine").Text = Environment.MachineName;
				window.FieldControl("DA_service_schedule_period").Text = "1";
				window.FieldControl("DA_service_schedule_interval").Text = "1";
				window.FieldControl("DA_service_schedule_startdate").Text = DateTime.Now.AddDays(-1).ToString("yyyyMMddHH0000");
				((CheckBox)window.FieldControl("DA_service_schedule")).Checked = true;
				window.SaveForm();
				// A successful save closes the window, so IsDisposed shows that SaveForm accepted
				// the fields.
				Assert.True(window.IsDisposed);

				BridgeTrakDASyncService service = new BridgeTrakDASyncService();
				typeof(ServiceBase).GetMethod("OnStart", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(service, new object[] { new string[0] });
				// The tick runs after OnStart, so the settings it reads are the ones the window
				// saved, not ones written by Schedule.
				service.tmHourlyTimer_Elapsed(null, null);
				typeof(ServiceBase).GetMethod("OnStop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(service, null);

				Assert.Equal(1, Convert.ToInt32(new DbClient().ExecuteScalar("SELECT COUNT(*) FROM ASSETS WHERE AT_DA_WORKSTATION_ID = 101")));
			});
		}
	}
}
