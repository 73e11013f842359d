/*
 * Tests the audit engine and its import without any screens: auditing this machine, importing
 * audit files into the workstation, hardware and software tables, refusing older audits, the
 * change-history links, the scheduled audit runner, monthly schedule arithmetic, a failed
 * connection, the licence refusal, and an IP range scan. It uses the same helpers as the screen
 * tests. This machine is audited once and the result cached, that audit is cloned under other
 * names and dates, and each computer is registered as an asset of type -1 before its import.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Threading;
using System.Xml;
using BTAuditService;
using Garrario.Common.NativeData;
using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDeskBus.Audit;
using Garrario.HelpDeskBus.BusCommon;
using Garrario.HelpDeskBus.ChangeTracking;
using Garrario.HelpDeskBus.DataObjects;
using Garrario.HelpDeskBus.Import;
using Garrario.HelpDeskBus.Workstation;
using Xunit;

namespace HelpDesk.Tests.Audit
{
	/// <summary>
	/// Audits of this machine (the stand-in answers for the audited workstation with this machine's
	/// own facts) and their import. No licence is stored, so a computer is audited only if it was
	/// audited before: each test first makes its computer such an asset.
	/// </summary>
	[Collection("Database")]
	public class AuditTests
	{
		/// <summary>
		/// A single database client shared by every test, used for setup rows and direct checks.
		/// </summary>
		static readonly DbClient db = new DbClient();
		/// <summary>
		/// The cached audit of this machine, filled on first use by ThisMachine.
		/// </summary>
		static XmlDocument thisMachine;

		/// <summary>An audit of this machine, made once.</summary>
		static XmlDocument ThisMachine()
		{
			if (null == thisMachine)
			{
				AuditManager audit = new AuditManager();
				audit.MachineName = "127.0.0.1";
				Assert.True(audit.AuditWorkStation(), audit.exceptionstring);
				thisMachine = new XmlDocument();
				thisMachine.Load(audit.XmlFilePath);
			}
			return thisMachine;
		}

		/// <summary>
		/// Reads one attribute of the element at the given XPath; it yields "" when the attribute
		/// is absent.
		/// </summary>
		static string Attribute(XmlDocument audit, string path, string name)
		{
			return ((XmlElement)audit.SelectSingleNode(path)).GetAttribute(name);
		}

		/// <summary>A computer audited under an earlier licence: an asset of type -1.</summary>
		static long AuditedBefore(string name, string domain)
		{
			// Reuses an existing type -1 row with the same description and domain, so reruns do
			// not add duplicates.
			object id = db.ExecuteScalar("SELECT AT_ASSET_ID FROM ASSETS WHERE AT_ASSET_TYPE_ID = -1 AND AT_ASSET_DESC = @p0 AND AT_DOMAIN_NAME = @p1", name, domain);
			if (null != id)
			{
				return Convert.ToInt64(id);
			}
			long newID = HelpDeskCommon.GetNewID("AT_ASSET_ID", "ASSETS", db);
			db.ExecuteSql("INSERT INTO ASSETS (AT_ASSET_ID, AT_ASSET_DESC, AT_ASSET_TYPE_ID, AT_DOMAIN_NAME) VALUES (@p0, @p1, -1, @p2)", newID, name, domain);
			return newID;
		}

		/// <summary>This machine's audit as another computer's, dated and changed as given, in the folder.</summary>
		static string AuditFile(string folder, string computer, DateTime date, Action<XmlDocument> change)
		{
			XmlDocument audit = (XmlDocument)ThisMachine().Clone();
			// The "s" format is sortable, as yyyy-MM-ddTHH:mm:ss.
			audit.DocumentElement.SetAttribute("AuditDate", date.ToString("s"));
			((XmlElement)audit.SelectSingleNode("Audit/Workstation")).SetAttribute("COMPUTER_NAME", computer);
			((XmlElement)audit.SelectSingleNode("Audit/Workstation")).SetAttribute("DOMAIN_NAME", "");
			if (null != change)
			{
				change(audit);
			}
			System.IO.Directory.CreateDirectory(folder);
			// The file name is the computer, the date as yyyyMMddHHmm, and .xml; for one computer,
			// name order is date order.
			string path = Path.Combine(folder, computer + "." + date.ToString("yyyyMMddHHmm") + ".xml");
			audit.Save(path);
			return path;
		}

		static string NewFolder()
		{
			return Path.Combine(Path.GetTempPath(), "hd-audit-" + Guid.NewGuid().ToString("N"));
		}

		static long LastAudit(long assetID)
		{
			return Convert.ToInt64(db.ExecuteScalar("SELECT AT_LAST_AUDIT FROM ASSETS WHERE AT_ASSET_ID = @p0", assetID));
		}

		[Fact]
		public void AuditOfThisMachineIsImportedAsAWorkstationWithItsHardwareAndSoftware()
		{
			AuditManager audit = new AuditManager();
			audit.MachineName = "127.0.0.1";
			audit.UseSavedCredentials = true;
			Assert.True(audit.AuditWorkStation(), audit.exceptionstring);
			XmlDocument file = new XmlDocument();
			file.Load(audit.XmlFilePath);
			string name = Attribute(file, "Audit/Workstation", "COMPUTER_NAME");
			// The audited computer name must be this host's own name.
			Assert.Equal(Dns.GetHostName(), name);
			long assetID = AuditedBefore(name, Attribute(file, "Audit/Workstation", "DOMAIN_NAME"));

			ImportResult result = new ImportManager().ImportWorkstationDetail(audit.XmlFilePath);

			Assert.True(result.Successful, result.Exception);
			WorkstationManager workstations = new WorkstationManager();
			using (IDataReader reader = workstations.SearchWorkstation(assetID, "", "", "", ""))
			{
				Assert.True(reader.Read());
				foreach (string line in File.ReadAllLines("/etc/os-release"))
				{
					if (line.StartsWith("PRETTY_NAME="))
					{
						// Substring(12) skips the 12 characters of "PRETTY_NAME=", and Trim drops
						// the quotes, giving the OS name the import must have stored.
						Assert.Equal(line.Substring(12).Trim('"'), reader["WAD_OS"].ToString());
					}
				}
				Assert.True(Convert.ToInt32(reader["WAD_RAM"]) > 0);
			}
			List<string> classes = new List<string>();
			using (IDataReader reader = workstations.SearchHardware(assetID, 0))
			{
				while (reader.Read())
				{
					classes.Add(reader["HDW_CLASS"].ToString());
				}
			}
			Assert.Contains("CPU", classes);
			Assert.Contains("Disk Drives", classes);
			Assert.Contains("Memory (RAM)", classes);
			DataTable applications = workstations.SearchApplicationsByWorkStation(assetID);
			// One application row per Application element in the audit file.
			Assert.Equal(file.SelectNodes("Audit/Software/Application").Count, applications.Rows.Count);
			Assert.Single(applications.Select("APM_PRODUCT_NAME = 'dpkg'"));
		}

		[Fact]
		public void ManualImportOfAFolderSkipsAnAuditOlderThanTheLastOne()
		{
			string computer = "PC-" + Guid.NewGuid().ToString("N").Substring(0, 8);
			long assetID = AuditedBefore(computer, "");
			DateTime last = new DateTime(2024, 5, 2, 10, 0, 0);
			Assert.True(new ImportManager().ImportWorkstationDetail(AuditFile(NewFolder(), computer, last, null)).Successful);

			string folder = NewFolder();
			AuditFile(folder, computer, last.AddDays(-1), null);
			AuditFile(folder, computer, last.AddDays(1), null);
			List<ImportResult> results = new List<ImportResult>();
			string[] files = System.IO.Directory.GetFiles(folder, "*.xml");
			// Sorting the names puts the day-older file first, because they differ only in their
			// date digits.
			Array.Sort(files);
			foreach (string file in files)
			{
				results.Add(new ImportManager().ImportWorkstationDetail(file));
			}

			// The older file is refused as not newer than the last audit; the newer one is
			// imported.
			Assert.False(results[0].Successful);
			Assert.Contains("not newer", results[0].Exception);
			Assert.True(results[1].Successful, results[1].Exception);
			// AT_LAST_AUDIT moves to the newer file's date, and the workstation then has two
			// audits: the first and the newer one.
			Assert.Equal(20240503100000, LastAudit(assetID));
			Assert.Equal(2, new WSAudits().GetWorkstationsAudits(assetID).Rows.Count);
		}

		[Fact]
		public void TwoAuditsAreComparedThroughTheHistoryOfTheWorkstation()
		{
			string computer = "PC-" + Guid.NewGuid().ToString("N").Substring(0, 8);
			long assetID = AuditedBefore(computer, "");
			string folder = NewFolder();
			XmlElement removed = null;
			Assert.True(new ImportManager().ImportWorkstationDetail(AuditFile(folder, computer, new DateTime(2024, 6, 1, 9, 0, 0), null)).Successful);
			// The delegate removes the first application and adds a new one, keeping the removed
			// element in removed for the checks below.
			string second = AuditFile(folder, computer, new DateTime(2024, 6, 8, 9, 0, 0), delegate(XmlDocument audit)
			{
				XmlNode software = audit.SelectSingleNode("Audit/Software");
				removed = (XmlElement)software.FirstChild;
				software.RemoveChild(removed);
				XmlElement application = audit.CreateElement("Application");
				application.SetAttribute("Manufacturer", "Example Software");
				application.SetAttribute("Name", "Example Editor");
				application.SetAttribute("Version", "2.0");
				software.AppendChild(application);
			});
			Assert.True(new ImportManager().ImportWorkstationDetail(second).Successful);

			DataTable audits = new WSAudits().GetWorkstationsAudits(assetID);
			// Audits are listed oldest first, each with its date in yyyyMMddHHmmss form.
			Assert.Equal(20240601090000, Convert.ToInt64(audits.Rows[0]["WAD_AUDIT_DATE"]));
			Assert.Equal(20240608090000, Convert.ToInt64(audits.Rows[1]["WAD_AUDIT_DATE"]));
			Assert.Single(new Workstations().GetWorkstations("AT_ASSET_DESC = '" + computer + "'").Select("AT_LAST_AUDIT = 20240608090000"));
			DataTable links = db.GetDataTable("SELECT APM_PRODUCT_NAME, WAL_DATE_IN, WAL_DATE_OUT FROM CI_WKS_APP_LINK INNER JOIN CI_APP_MSTR ON APM_APP_ID = WAL_APP_ID WHERE WAL_WKS_ID = @p0", assetID);
			// The removed application's link is closed with the second audit's date as
			// WAL_DATE_OUT.
			Assert.Equal(20240608090000, Convert.ToInt64(links.Select("APM_PRODUCT_NAME = '" + removed.GetAttribute("Name") + "'")[0]["WAL_DATE_OUT"]));
			DataRow[] added = links.Select("APM_PRODUCT_NAME = 'Example Editor'");
			Assert.Equal(20240608090000, Convert.ToInt64(added[0]["WAL_DATE_IN"]));
			// The added application's link opens at the second audit and stays open, with
			// WAL_DATE_OUT 0.
			Assert.Equal(0, Convert.ToInt64(added[0]["WAL_DATE_OUT"]));
			// Every other link still opens at the first audit and is still open: all rows minus
			// the removed one and the added one.
			Assert.Equal(links.Rows.Count - 2, links.Select("WAL_DATE_IN = 20240601090000 AND WAL_DATE_OUT = 0").Length);
		}

		[Fact]
		public void AuditScheduleIsRunByTheServiceRunner()
		{
			long assetID = AuditedBefore(Attribute(ThisMachine(), "Audit/Workstation", "COMPUTER_NAME"), Attribute(ThisMachine(), "Audit/Workstation", "DOMAIN_NAME"));
			long before = LastAudit(assetID);
			// Saves this host's name under AUDIT_SCHEDULE_COMPUTER_NAME before the schedule is
			// saved and the runner started.
			new SysParms(db).SaveSystemParm("AUDIT_SCHEDULE_COMPUTER_NAME", 1, Dns.GetHostName());
			SortedList<int, AuditSchedule.IAuditTarget> targets = new SortedList<int, AuditSchedule.IAuditTarget>();
			// A single device target, the loopback address, at key 0.
			targets.Add(0, new AuditSchedule.DeviceTarget("127.0.0.1"));
			AuditSchedule schedule = new AuditSchedule("Nightly audit", false,
				new Schedule("Nightly audit", Schedule.ScheduleType.Daily, 1, new int[0], 0, DateTime.Now.AddSeconds(3), false), targets);
			DataPersister persister = new DataPersister(new BusCommon(db));
			Assert.True(persister.Persist(schedule));
			AuditScheduleRunner runner = new AuditScheduleRunner();
			runner.Start();
			try
			{
				// Polls up to 120 times at 500 ms, about 60 seconds in all, until the audit date
				// moves.
				for (int i = 0; i < 120 && LastAudit(assetID) <= before; i++)
				{
					Thread.Sleep(500);
				}
			}
			finally
			{
				// Stops the runner and deletes the schedule even on timeout, so no later test
				// finds a schedule that is still running.
				runner.Stop();
				persister.Delete(schedule);
			}
			Assert.True(LastAudit(assetID) > before);
		}

		[Fact]
		public void MonthlyScheduleOnDay31RunsOnTheLastDayOfAShorterMonth()
		{
			Schedule schedule = new Schedule("Month end audit", Schedule.ScheduleType.Monthly, 31, new int[] { 4, 5 }, 0, new DateTime(2024, 1, 1, 9, 0, 0), false);
			DateTime april10 = new DateTime(2024, 4, 10, 10, 0, 0), april30 = new DateTime(2024, 4, 30, 10, 0, 0);

			// GetNextRun returns a span to add to the given time. April has 30 days, so day 31
			// falls on its 30th, at the schedule's 09:00.
			Assert.Equal(new DateTime(2024, 4, 30, 9, 0, 0), april10.Add(schedule.GetNextRun(april10)));
			// From that run, the next one is in May, which has a 31st.
			Assert.Equal(new DateTime(2024, 5, 31, 9, 0, 0), april30.Add(schedule.GetNextRun(april30)));
		}

		[Fact]
		public void AuditOfAComputerThatDoesNotAnswerFailsWithItsReason()
		{
			AuditManager audit = new AuditManager();
			audit.MachineName = "no-such-computer.invalid";
			List<AuditStatus> statuses = new List<AuditStatus>();
			audit.AuditStatusUpdated += delegate(object sender, AuditStatusEventArgs e) { statuses.Add(e.Status); };

			Assert.False(audit.AuditWorkStation());

			// Exactly two status events in this order: Working when the audit starts, then
			// InitFailed.
			Assert.Equal(new AuditStatus[] { AuditStatus.Working, AuditStatus.InitFailed }, statuses.ToArray());
			Assert.Equal(AuditErrorCode.CONNECTION_FAILED, audit.LastErrorCode);
			// No audit file path is set when the connection fails, but the last status data
			// carries a reason.
			Assert.Null(audit.XmlFilePath);
			Assert.NotEqual("", audit.LastAuditStatusData.ToString());
		}

		[Fact]
		public void ComputerNotAuditedBeforeIsRefusedWithNoLicenceStored()
		{
			string computer = "PC-" + Guid.NewGuid().ToString("N").Substring(0, 8);

			// This computer was never registered, so with no licence stored its import must be
			// refused.
			ImportResult result = new ImportManager().ImportWorkstationDetail(AuditFile(NewFolder(), computer, DateTime.Now, null));

			Assert.False(result.Successful);
			Assert.Contains("license", result.Exception);
			// The refused import leaves no asset row behind.
			Assert.Equal(0, (int)db.ExecuteScalar("SELECT COUNT(*) FROM ASSETS WHERE AT_ASSET_DESC = @p0", computer));
		}

		[Fact]
		public void IPRangeScanOfLoopbackFindsThisMachine()
		{
			IPRangeDeviceReader reader = new IPRangeDeviceReader(IPAddress.Parse("127.0.0.1"), IPAddress.Parse("127.0.0.1"));
			List<Device> devices = new List<Device>();
			ManualResetEvent ended = new ManualResetEvent(false);
			// The list is locked inside the handler, in case the reader raises DeviceRead from
			// another thread.
			reader.DeviceRead += delegate(object sender, DeviceEventArgs e) { lock (devices) devices.Add(e.Device); };
			reader.DeviceReadingEnded += delegate { ended.Set(); };

			reader.BeginReadDevices();

			// Waits at most 30 seconds for the end-of-reading event.
			Assert.True(ended.WaitOne(30000));
			Assert.Single(devices);
			Assert.Equal(IPAddress.Loopback, devices[0].IPAddress);
			Assert.Equal(Dns.GetHostName(), devices[0].Name);
			// After the single address is read, the reader's index stands at 1.
			Assert.Equal(1, reader.CurrentIndex);
		}
	}
}
