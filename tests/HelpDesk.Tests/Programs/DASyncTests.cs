using System;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using Garrario.Common.NativeData;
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

		[Fact]
		public void AScheduledSyncBringsAWorkstationsAssetOverAndThePurgeEmptiesTheLog()
		{
			SqlConnectionStringBuilder server = new SqlConnectionStringBuilder(fixture.ConnectionString);
			using (SqlConnection connection = new SqlConnection(fixture.ConnectionString.Replace("Initial Catalog=HDAuthority", "Initial Catalog=master")))
			{
				connection.Open();
				new SqlCommand("CREATE DATABASE [DATestReporting]", connection).ExecuteNonQuery();
				connection.ChangeDatabase("DATestReporting");
				new SqlCommand(File.ReadAllText(Path.Combine(Path.GetDirectoryName(typeof(DASyncTests).Assembly.Location), "DAReporting.sql")).Replace("\nGO", ""), connection).ExecuteNonQuery();
			}
			// The schedule as the DA settings store it: hourly since yesterday, on this machine.
			SysParms parms = new SysParms();
			parms.SaveSystemParm("DA_service_schedule", 1, "true");
			parms.SaveSystemParm("DA_service_machine", 1, Environment.MachineName);
			parms.SaveSystemParm("DA_service_schedule_period", 1, "1");
			parms.SaveSystemParm("DA_service_schedule_interval", 1, "1");
			parms.SaveSystemParm("DA_service_schedule_startdate", 1, DateTime.Now.AddDays(-1).ToString("yyyyMMddHH0000"));
			parms.SaveSystemParm("DA_service_source_svr", 1, server.DataSource);
			parms.SaveSystemParm("DA_service_source_db", 1, "DATestReporting");
			parms.SaveSystemParm("DA_service_source_usr", 1, server.UserID);
			parms.SaveSystemParm("DA_service_source_pwd", 1, server.Password);
			parms.SaveSystemParm("DA_service_busy", 1, "false");
			parms.SaveSystemParm("DA_service_sync_customer", 1, "false");

			BridgeTrakDASyncService service = new BridgeTrakDASyncService();
			service.tmHourlyTimer_Elapsed(null, null);

			DbClient db = new DbClient();
			Assert.Equal(1, Convert.ToInt32(db.ExecuteScalar("SELECT COUNT(*) FROM ASSETS JOIN ASSET_MANUF ON AT_MANUF_ID = AMF_MANUF_ID "
				+ "JOIN ASSET_MANUF_MODEL ON AT_MANUF_ID = AML_MANUF_ID AND AT_MODEL_ID = AML_MODEL_ID WHERE AT_DA_WORKSTATION_ID = 101 "
				+ "AND AT_ASSET_DESC = 'WKS-ACCOUNTS-01' AND AT_OPERATING_SYSTEM = 'Windows 7 Professional' AND AMF_MANUF_NAME = 'Dell Inc.' AND AML_MODEL_NAME = 'OptiPlex 780'")));
			Assert.NotEqual("", parms.GetSystemParm("DA_service_last_execution"));
			string log = Path.Combine(Application.StartupPath, "SyncLog", "SyncServiceRun.txt");
			Assert.Contains("Asset records inserted: 1", File.ReadAllText(log));

			// The purge's countdown starts at zero before OnStart, so its first tick purges.
			service.tmPurgeLogTimer_Elapsed(null, null);
			Assert.DoesNotContain("Asset records inserted", File.ReadAllText(log));
			Assert.Contains("Previous DA Integration Log was purged", File.ReadAllText(log));
			File.Delete(log);
		}
	}
}
