/*
 * Drives the asset discovery screens through the main window the way a user would, reaching
 * private fields and methods by reflection. The constructor builds the main window with its Load
 * handlers removed and starts one shared timer that records and dismisses modal message boxes;
 * Dispose stops that timer and disposes the MDI children and the main window. Helpers audit this
 * machine once, cache that XML, and clone it under other computer names and dates to write audit
 * files. Most tests first register their computer as an asset of type -1 so that its import is
 * allowed without a stored licence. Each test then opens a screen by its menu key, pumps window
 * messages until a condition holds, and checks the screen's grids or the database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Garrario.Common.NativeData;
using Garrario.HelpDesk;
using Garrario.HelpDesk.CIDiscovery.AdminConsole;
using Garrario.HelpDesk.CIDiscovery.ChangeTracking;
using Garrario.HelpDesk.CIDiscovery.Hardware;
using Garrario.HelpDesk.CIDiscovery.Software;
using Garrario.HelpDesk.CIDiscovery.Workstation;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus.Audit;
using Garrario.HelpDeskBus.Import;
using Garrario.HelpDeskBus.Workstation;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Xunit;

namespace HelpDesk.Tests.AssetScreens
{
	/// <summary>
	/// The asset discovery (HDAsset) screens as the main window opens them from their menu keys,
	/// against the database stand-in; the audited computer is this machine (the RemoteWorkstation
	/// stand-in). No licence is stored, so a computer is audited or imported only if it was audited
	/// before: each test first makes its computer such an asset. Needs an X display.
	/// </summary>
	[Collection("Database")]
	public class AssetScreenTests : IDisposable
	{
		/// <summary>
		/// A single database client shared by every test in the class, used both to insert setup
		/// rows and to read results back directly.
		/// </summary>
		static readonly DbClient db = new DbClient();
		/// <summary>
		/// Holds the text of each message box the timer answered. The list is cleared per test and
		/// quoted in assertion messages, so a failed click or open shows what the screens said.
		/// </summary>
		static readonly List<string> messages = new List<string>();
		/// <summary>
		/// Static, so the tick handler is attached only once per test instance. Dispose stops it
		/// and sets it to null, so the next constructor creates a fresh timer.
		/// </summary>
		static Timer answer;
		HelpDeskMain main;
		/// <summary>
		/// The cached audit of this machine, filled by ThisMachine and cloned by AuditFile, so the
		/// real audit runs at most once per process.
		/// </summary>
		static XmlDocument thisMachine;

		/// <summary>
		/// The main window as it is after a passed licence check and logon (the Admin user's statics
		/// and privileges); its Load (licence mode, data-model synchronisation) belongs to the start
		/// and is left out. Message boxes are recorded and answered with their first button.
		/// </summary>
		public AssetScreenTests()
		{
			// Sets the logged-on user id first, because the privilege XML is then built in memory
			// for that same id.
			Garrario.HelpDesk.Security.Login.gintUserID = 1;
			Garrario.HelpDesk.Common.CommonUtils.CreateSecurityPrivInMemoryXML(1);
			main = new HelpDeskMain();
			// Form keeps its Load handlers in the component's private event list under a private
			// static key. Setting that entry to null drops every Load handler, so Show raises Load
			// with nothing attached.
			object loadKey = typeof(Form).GetField("LoadEvent", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
			((System.ComponentModel.EventHandlerList)typeof(System.ComponentModel.Component).GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main, null))[loadKey] = null;
			// Shown before any screen is launched, so that screens can open as MDI children of a
			// visible parent.
			main.Show();
			if (null == answer)
			{
				// A modal box blocks the test's own call. The 50 ms tick runs inside the box's
				// message loop on the UI thread and closes it from there.
				answer = new Timer { Interval = 50 };
				answer.Tick += delegate
				{
					// OpenForms is copied first, because clicking a box's button closes it and
					// would otherwise change the collection during the loop.
					foreach (Form open in new List<Form>(Application.OpenForms.OfType<Form>()))
					{
						// A message box is recognised by its private msgbox_text field, not by its
						// type. A form without that field, or one that is hidden or not modal, is
						// left alone.
						FieldInfo text = open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
						if (open.Modal && null != text && open.Visible)
						{
							messages.Add((string)text.GetValue(open));
							// Presses the first Button in the form's Controls order.
							open.Controls.OfType<Button>().First().PerformClick();
						}
					}
				};
				answer.Start();
			}
			// Cleared on every construction, even when the timer was already running, so each test
			// sees only its own messages.
			messages.Clear();
		}

		public void Dispose()
		{
			// Stops answering: the other tests' windows are theirs to answer.
			answer.Stop();
			answer.Dispose();
			// Set back to null so that the next constructor's null check builds and starts a new
			// timer.
			answer = null;
			// The children are disposed before the main window.
			foreach (Form child in main.MdiChildren)
			{
				child.Dispose();
			}
			main.Dispose();
		}

		#region Helpers

		/// <summary>
		/// Reads a private instance field by name. A misspelt name makes GetField return null, so
		/// the call fails there; a wrong T fails on the cast.
		/// </summary>
		static T Member<T>(object owner, string name)
		{
			return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
		}

		/// <summary>
		/// Invokes a private instance method by name. An exception thrown inside that method
		/// arrives wrapped in a TargetInvocationException.
		/// </summary>
		static void Call(object owner, string method, params object[] args)
		{
			owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
		}

		static void Click(object owner, string button)
		{
			Button control = Member<Button>(owner, button);
			// PerformClick does nothing on a hidden or disabled button. Asserting first turns a
			// silent no-op into a failure that also lists the messages shown so far.
			Assert.True(control.Visible && control.Enabled, button + " cannot be clicked; messages: " + string.Join(" | ", messages));
			control.PerformClick();
		}

		/// <summary>Runs the window messages until the condition holds (60 s at most).</summary>
		static bool PumpUntil(Func<bool> condition)
		{
			// The condition is checked before each pump, so a condition that is already true
			// returns at once, after one final DoEvents.
			DateTime end = DateTime.Now.AddSeconds(60);
			while (!condition() && DateTime.Now < end)
			{
				// DoEvents lets the screens' timers, their marshalled callbacks and the answer
				// timer run on this thread. The 20 ms sleep keeps the loop from spinning.
				Application.DoEvents();
				System.Threading.Thread.Sleep(20);
			}
			// One last pump and a fresh check, so a condition that became true right at the
			// deadline still counts.
			Application.DoEvents();
			return condition();
		}

		/// <summary>The open window of type T (null when none is).</summary>
		T Child<T>() where T : Form
		{
			// Skips children that are already disposed. When several children are of type T, the
			// first in MdiChildren order is returned.
			return (T)Array.Find(main.MdiChildren, child => child is T && !child.IsDisposed);
		}

		/// <summary>The screen a menu key opens, as the main window opens it.</summary>
		T Open<T>(string menuKey) where T : Form
		{
			// LaunchModules is the main window's private launcher. The screen may appear only
			// after messages are pumped, so the wait happens here.
			Call(main, "LaunchModules", menuKey);
			T screen = null;
			// screen is assigned inside the lambda, so the value returned is the child found by
			// the last successful check.
			Assert.True(PumpUntil(() => null != (screen = Child<T>())), menuKey + " opened no " + typeof(T).Name + "; messages: " + string.Join(" | ", messages));
			return screen;
		}

		/// <summary>An audit of this machine, made once.</summary>
		static XmlDocument ThisMachine()
		{
			if (null == thisMachine)
			{
				// Audits the loopback address. If the audit fails, the assertion message is the
				// manager's exception string.
				AuditManager audit = new AuditManager();
				audit.MachineName = "127.0.0.1";
				Assert.True(audit.AuditWorkStation(), audit.exceptionstring);
				thisMachine = new XmlDocument();
				thisMachine.Load(audit.XmlFilePath);
			}
			return thisMachine;
		}

		static string Attribute(XmlDocument audit, string name)
		{
			// Reads one attribute of the Audit/Workstation element. GetAttribute yields "" when
			// the attribute is absent.
			return ((XmlElement)audit.SelectSingleNode("Audit/Workstation")).GetAttribute(name);
		}

		/// <summary>A computer audited under an earlier licence: an asset of type -1.</summary>
		static long AuditedBefore(string name, string domain)
		{
			// Reuses an existing type -1 row with the same description and domain, so repeated
			// runs against one database do not pile up duplicates.
			object id = db.ExecuteScalar("SELECT AT_ASSET_ID FROM ASSETS WHERE AT_ASSET_TYPE_ID = -1 AND AT_ASSET_DESC = @p0 AND AT_DOMAIN_NAME = @p1", name, domain);
			if (null != id)
			{
				return Convert.ToInt64(id);
			}
			// Otherwise takes the next id from GetNewID and inserts a bare row of type -1 with
			// only its description and domain set.
			long newID = Garrario.HelpDesk.BusCommon.HelpDeskCommon.GetNewID("AT_ASSET_ID", "ASSETS", db);
			db.ExecuteSql("INSERT INTO ASSETS (AT_ASSET_ID, AT_ASSET_DESC, AT_ASSET_TYPE_ID, AT_DOMAIN_NAME) VALUES (@p0, @p1, -1, @p2)", newID, name, domain);
			return newID;
		}

		/// <summary>This machine's audit as another computer's, of the given date, in the folder.</summary>
		static string AuditFile(string folder, string computer, DateTime date, Action<XmlDocument> change)
		{
			// Cloned so that renaming and the change delegate never alter the cached audit.
			XmlDocument audit = (XmlDocument)ThisMachine().Clone();
			// The "s" format is sortable; ten o'clock on a day is written as that day's
			// yyyy-MM-ddT10:00:00.
			audit.DocumentElement.SetAttribute("AuditDate", date.ToString("s"));
			((XmlElement)audit.SelectSingleNode("Audit/Workstation")).SetAttribute("COMPUTER_NAME", computer);
			((XmlElement)audit.SelectSingleNode("Audit/Workstation")).SetAttribute("DOMAIN_NAME", "");
			if (null != change)
			{
				// Runs after the name and date are set, so the delegate can add or remove elements
				// under Hardware or Software.
				change(audit);
			}
			System.IO.Directory.CreateDirectory(folder);
			// The file name is the computer, the date to the minute as yyyyMMddHHmm, and .xml. For
			// one computer, alphabetical order is therefore date order.
			string path = Path.Combine(folder, computer + "." + date.ToString("yyyyMMddHHmm") + ".xml");
			audit.Save(path);
			return path;
		}

		static string NewFolder()
		{
			// Each call makes a new GUID-named folder under the temp path, so no two imports share
			// files.
			return Path.Combine(Path.GetTempPath(), "hd-assetscreens-" + Guid.NewGuid().ToString("N"));
		}

		/// <summary>A computer audited before, with this machine's audit of the given date imported.</summary>
		static long ImportedComputer(string computer, DateTime date, Action<XmlDocument> change)
		{
			// The computer is registered first, because without a stored licence the import
			// refuses any computer not audited before.
			long assetID = AuditedBefore(computer, "");
			ImportResult result = new ImportManager().ImportWorkstationDetail(AuditFile(NewFolder(), computer, date, change));
			Assert.True(result.Successful, result.Exception);
			return assetID;
		}

		static long LastAudit(long assetID)
		{
			// AT_LAST_AUDIT is read as a number; the tests compare it with values of the form
			// yyyyMMddHHmmss.
			return Convert.ToInt64(db.ExecuteScalar("SELECT AT_LAST_AUDIT FROM ASSETS WHERE AT_ASSET_ID = @p0", assetID));
		}

		/// <summary>Finds the workstation in the workstation search and proceeds with it (Select).</summary>
		static void SelectWorkstation(WksSearch search, string computer)
		{
			Member<KSTextBox>(search, "txtWSName").Text = computer;
			Click(search, "btnSearch");
			KSDataGrid grid = Member<KSDataGrid>(search, "dgChangeTrack");
			// Requires exactly one hit, which the random suffix in each test's computer name makes
			// possible.
			Assert.Equal(1, grid.Rows.Count);
			// The row is both made active and marked selected before Select is clicked.
			grid.ActiveRow = grid.Rows[0];
			grid.Rows[0].Selected = true;
			Click(search, "btnSelect");
		}

		#endregion

		/// <summary>
		/// Scan Network over 127.0.0.1 (this machine), then Audit Now of the machine found, past the
		/// licence warning (no licence is stored, so the audited computers already exceed it), until
		/// its row's audit is over; returns the row.
		/// </summary>
		UltraGridRow ScanAndAuditLoopback(NetworkScan scan)
		{
			// Range mode with the same address at both ends, so exactly one address is scanned.
			Member<RadioButton>(scan, "rdbIPRange").Checked = true;
			Member<Control>(scan, "fromIPEditBox").Text = "127.0.0.1";
			Member<Control>(scan, "toIPEditBox").Text = "127.0.0.1";
			Click(scan, "btnScan");
			UltraDataSource devices = Member<UltraDataSource>(scan, "deviceData");
			// The scan counts as finished when Scan is visible again, exactly one device is
			// listed, and Select All is enabled.
			Assert.True(PumpUntil(() => Member<Button>(scan, "btnScan").Visible && 1 == devices.Rows.Count && Member<Button>(scan, "btnSelectAll").Enabled));
			Assert.Equal("127.0.0.1", devices.Rows[0]["IP Address"]);
			Assert.Equal(Attribute(ThisMachine(), "COMPUTER_NAME"), devices.Rows[0]["Name"]);

			Click(scan, "btnSelectAll");
			Click(scan, "btnAuditNow");
			// Waits until the scan's dictionary of running audits is empty. Meanwhile the licence
			// warning box is answered by the timer.
			Assert.True(PumpUntil(() => 0 == Member<System.Collections.IDictionary>(scan, "activeAuditContextsByDeviceKey").Count));
			Assert.Contains(messages, message => message.Contains("exceed your license limit"));
			return Member<KSDataGrid>(scan, "deviceGrid").Rows[0];
		}

		[Fact]
		public void IPRangeScanOfLoopbackFindsThisMachineWhichIsThenAuditedAndImported()
		{
			// Registers this machine under its real audited name and domain, because the file
			// imported by the scan carries those.
			long assetID = AuditedBefore(Attribute(ThisMachine(), "COMPUTER_NAME"), Attribute(ThisMachine(), "DOMAIN_NAME"));
			long before = LastAudit(assetID);
			NetworkScan scan = Open<NetworkScan>("kyScanNetwork");

			UltraGridRow row = ScanAndAuditLoopback(scan);
			// The import writes a newer AT_LAST_AUDIT, so the value must have grown past the one
			// read before the scan.
			Assert.True(LastAudit(assetID) > before);
			Assert.Equal("Imported", row.Cells["Audit Status"].Value);
			scan.Close();
			// Closing the scan (its threads stopped as it goes) leaves the main window as it was.
			Assert.False(main.IsDisposed);
		}

		[Fact]
		public void AuditBoxOfAFoundDeviceCanBeTicked()
		{
			NetworkScan scan = Open<NetworkScan>("kyScanNetwork");
			Member<RadioButton>(scan, "rdbIPRange").Checked = true;
			Member<Control>(scan, "fromIPEditBox").Text = "127.0.0.1";
			Member<Control>(scan, "toIPEditBox").Text = "127.0.0.1";
			Click(scan, "btnScan");
			KSDataGrid grid = Member<KSDataGrid>(scan, "deviceGrid");
			Assert.True(PumpUntil(() => Member<Button>(scan, "btnScan").Visible && 1 == grid.Rows.Count && Member<Button>(scan, "btnSelectAll").Enabled));

			// The user clicks the Audit box of the found device, then another cell of its row (the
			// box's new value is taken as the box is left).
			DataGridView view = (DataGridView)grid.Controls[0];
			// Clicking Audit and then Name leaves the Audit cell, which is when its new value is
			// taken.
			foreach (string column in new[] { "Audit", "Name" })
			{
				System.Drawing.Rectangle cell = view.GetCellDisplayRectangle(view.Columns[column].Index, 0, false);
				MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0);
				// Calls the grid view's protected mouse handlers directly at the cell's centre, so
				// the view does its own hit testing as it would for a real click.
				Call(view, "OnMouseDown", click);
				Call(view, "OnMouseUp", click);
				Call(view, "OnMouseClick", click);
			}
			Assert.Equal(true, grid.Rows[0].Cells["Audit"].Value);
			// The group box caption counts ticked rows out of all listed rows.
			Assert.Equal("1 of 1 selected", Member<Control>(scan, "grpDeviceGrid").Text);
			scan.Close();
		}

		[Fact]
		public void AuditOfAComputerTheLicenceRefusesShowsImportFailedWithTheLicenceMessage()
		{
			// This machine is not yet an audited computer, so its import is refused.
			db.ExecuteSql("DELETE FROM ASSETS WHERE AT_ASSET_TYPE_ID = -1 AND AT_ASSET_DESC = @p0", Attribute(ThisMachine(), "COMPUTER_NAME"));
			NetworkScan scan = Open<NetworkScan>("kyScanNetwork");

			UltraGridCell status = ScanAndAuditLoopback(scan).Cells["Audit Status"];
			Assert.Equal("Import Failed... Click for Details", status.Value);
			// The licence refusal text is kept in the cell's Tag; with no licence stored, the
			// supported count is 0.
			Assert.Contains("Your license only supports 0 audited computers", status.Tag.ToString());
			scan.Close();
		}

		[Fact]
		public void ManualImportOfAFolderImportsTheNewerAuditAndSkipsTheOlderOne()
		{
			// A random suffix keeps the computer name unique across runs and across tests.
			string computer = "MI-" + Guid.NewGuid().ToString("N").Substring(0, 8);
			DateTime last = new DateTime(2024, 7, 1, 10, 0, 0);
			// Imports an audit dated last, so AT_LAST_AUDIT starts at that time.
			long assetID = ImportedComputer(computer, last, null);
			string folder = NewFolder();
			// Writes one file a day older than the last audit and one a day newer, both into the
			// same folder.
			AuditFile(folder, computer, last.AddDays(-1), null);
			AuditFile(folder, computer, last.AddDays(1), null);
			ManualImport import = Open<ManualImport>("kyManualImport");

			// Setting the folder text lists its files. The wait is for both files to be listed and
			// for Import to be enabled.
			Member<KSTextBox>(import, "txtFolder").Text = folder;
			UltraDataSource files = Member<UltraDataSource>(import, "udsFileStatusData");
			Assert.True(PumpUntil(() => 2 == files.Rows.Count && Member<Button>(import, "btnImport").Enabled));
			Click(import, "btnImport");
			// The progress bar's caption changes to "Imports Complete" only when every file has
			// been handled.
			Assert.True(PumpUntil(() => "Imports Complete" == Member<Control>(import, "pbImportProgress").Text));

			Dictionary<string, string> status = new Dictionary<string, string>();
			foreach (UltraDataRow row in files.Rows)
			{
				// Column 0 holds the file name and column 1 its status text.
				status[row[0].ToString()] = row[1].ToString();
			}
			Assert.Equal("The file is older than the last audit", status[computer + "." + last.AddDays(-1).ToString("yyyyMMddHHmm") + ".xml"]);
			Assert.Equal(import.GetDBLabelText("AUDIT_STATUS_READSUCCEEDED"), status[computer + "." + last.AddDays(1).ToString("yyyyMMddHHmm") + ".xml"]);
			// The newer file's date: one day after last, at 10:00, in yyyyMMddHHmmss form.
			Assert.Equal(20240702100000, LastAudit(assetID));
			import.Close();
		}

		[Fact]
		public void WorkstationDetailShowsTheHardwareOfTheAuditedComputer()
		{
			string computer = "WD-" + Guid.NewGuid().ToString("N").Substring(0, 8);
			ImportedComputer(computer, new DateTime(2024, 8, 1, 9, 0, 0), null);
			WksSearch search = Open<WksSearch>("kyworkstations");
			SelectWorkstation(search, computer);
			WorkstationDetail detail = null;
			// Selecting the workstation in the search opens its detail window, which is then
			// waited for.
			Assert.True(PumpUntil(() => null != (detail = Child<WorkstationDetail>())));

			KSTreeView tree = Member<KSTreeView>(detail, "tvHardware");
			// The CPU class node is looked up by key. Activating its first child is what fills the
			// CPU text boxes.
			UltraTreeNode cpus = tree.GetNodeByKey("CLASS CPU");
			Assert.NotNull(cpus);
			tree.ActiveNode = cpus.Nodes[0];
			XmlElement cpu = (XmlElement)ThisMachine().SelectSingleNode("Audit/Hardware/Device[@Class='CPU']");
			Assert.Equal(cpu.GetAttribute("Model"), Member<KSTextBox>(detail, "txtCPUModel").Text);
			Assert.Equal(computer, Member<KSTextBox>(detail, "txtName").Text);
			detail.Close();
			search.Close();
		}

		[Fact]
		public void AssetWindowOfAnAuditedComputerShowsItsMemorySlotsAndItsLists()
		{
			// Adds a DIMM slot of 8192 MB to the audit, which the asset window must show as the
			// capacity of its first memory slot.
			long assetID = ImportedComputer("AW-" + Guid.NewGuid().ToString("N").Substring(0, 8), new DateTime(2024, 8, 2, 9, 0, 0), delegate(XmlDocument audit)
			{
				XmlElement slot = audit.CreateElement("Device");
				slot.SetAttribute("Class", "DIMM");
				slot.SetAttribute("Instance", "DIMM0");
				slot.SetAttribute("Capacity", "8192 MB");
				audit.SelectSingleNode("Audit/Hardware").AppendChild(slot);
			});
			// The asset type of audited computers, which the first run seeds with the CI tables.
			if (0 == Convert.ToInt32(db.ExecuteScalar("SELECT COUNT(*) FROM QUERY_MODEL_TABLES")))
			{
				new Garrario.HelpDeskBus.InitData.InitDatabase().Initialize_CIDTables();
			}
			Garrario.HelpDesk.Assets.frmAssetPopup window = new Garrario.HelpDesk.Assets.frmAssetPopup();
			window.AssetID = assetID;
			// Made an MDI child of the main window, so Dispose also disposes it if the test fails.
			window.MdiParent = main;
			window.Show();

			// No message box may appear while the window loads.
			Assert.Empty(messages);
			Assert.Equal("Capacity: 8192 MB", Member<Control>(window, "pnlRAM").Controls["lblCapacity1"].Text);
			// The lists read after the memory are filled too.
			Assert.NotNull(Member<KSDataGrid>(window, "dgScreenSavers").DataSource);
			window.Close();
		}

		[Fact]
		public void AssetWindowSavesTheChosenCustomersLocationAndALeasePaymentWithCents()
		{
			string name = "LS-" + Guid.NewGuid().ToString("N").Substring(0, 8);
			// An audited computer, whose window has the Lease tab; its type is seeded with the CI tables.
			long assetID = AuditedBefore(name, "");
			// The same seeding as in the memory test, done only when QUERY_MODEL_TABLES is empty.
			if (0 == Convert.ToInt32(db.ExecuteScalar("SELECT COUNT(*) FROM QUERY_MODEL_TABLES")))
			{
				new Garrario.HelpDeskBus.InitData.InitDatabase().Initialize_CIDTables();
			}
			// A new location, and then a customer whose default location is that location, both
			// under company 0.
			long location = Garrario.HelpDesk.BusCommon.HelpDeskCommon.GetNewID("LC_LOCATION_ID", "LOCATIONS", db);
			db.ExecuteSql("INSERT INTO LOCATIONS (LC_LOCATION_ID, LC_COMPANY_ID, LC_LOCATION_NAME) VALUES (@p0, 0, @p1)", location, name);
			long customer = Garrario.HelpDesk.BusCommon.HelpDeskCommon.GetNewID("CM_CUSTOMER_ID", "CUSTOMERS", db);
			db.ExecuteSql("INSERT INTO CUSTOMERS (CM_CUSTOMER_ID, CM_FULL_NAME, CM_COMPANY_ID, CM_LOCATION_ID, CM_INACTIVE) VALUES (@p0, @p1, 0, @p2, 0)", customer, name, location);
			Garrario.HelpDesk.Assets.frmAssetPopup window = new Garrario.HelpDesk.Assets.frmAssetPopup();
			window.AssetID = assetID;
			window.MdiParent = main;
			window.Show();

			// The customer as the Customer link sets it once picked.
			Member<ComboBox>(window, "cboAssignTo").SelectedIndex = 1;
			// Writes the private customer id directly, then calls the private method that moves
			// the location combo to that customer's default location.
			window.GetType().GetField("lngCustomerID", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(window, customer);
			Call(window, "SetLocationComboToCustomerDefaultLocation", customer);
			// "12.50" checks that the cents survive; the amount is read back as the number 12.5.
			Member<Control>(window, "txtLeasePaymentAmount").Text = "12.50";
			Click(window, "btnOk");

			Assert.Empty(messages);
			// Both sides are compared as strings, so the database's numeric column type does not
			// matter.
			Assert.Equal(location.ToString(), db.ExecuteScalar("SELECT AT_LOCATION_ID FROM ASSETS WHERE AT_ASSET_ID = @p0", assetID).ToString());
			Assert.Equal(12.5, Convert.ToDouble(db.ExecuteScalar("SELECT AT_PAYMENT_AMOUNT FROM ASSETS WHERE AT_ASSET_ID = @p0", assetID)));
		}

		[Fact]
		public void ChangeTrackingComparesTwoAuditsOfAComputer()
		{
			string computer = "CT-" + Guid.NewGuid().ToString("N").Substring(0, 8);
			// Two imports a week apart; only the second adds an application, which the comparison
			// must report as added.
			ImportedComputer(computer, new DateTime(2024, 9, 1, 9, 0, 0), null);
			ImportedComputer(computer, new DateTime(2024, 9, 8, 9, 0, 0), delegate(XmlDocument audit)
			{
				XmlElement application = audit.CreateElement("Application");
				application.SetAttribute("Manufacturer", "Example Software");
				application.SetAttribute("Name", "Example Tracker");
				application.SetAttribute("Version", "3.1");
				audit.SelectSingleNode("Audit/Software").AppendChild(application);
			});
			WksSearch search = Open<WksSearch>("kychangetracking");
			SelectWorkstation(search, computer);
			AuditList audits = null;
			Assert.True(PumpUntil(() => null != (audits = Child<AuditList>())));

			KSDataGrid grid = Member<KSDataGrid>(audits, "dgAudit");
			Assert.Equal(2, grid.Rows.Count);
			foreach (UltraGridRow row in grid.Rows)
			{
				// Setting Value in code does not raise the grid's CellChange event, so the
				// screen's handler is called directly for each row.
				row.Cells["WS_Select"].Value = true;
				Call(audits, "dgAudit_CellChange", grid, new CellEventArgs(row.Cells["WS_Select"]));
			}
			Click(audits, "btnOK");
			ChangeTrackingResults results = null;
			Assert.True(PumpUntil(() => null != (results = Child<ChangeTrackingResults>())));

			DataTable changes = (DataTable)Member<KSDataGrid>(results, "dgChanges").DataSource;
			// The trailing * matches any item name that starts with the application's name.
			DataRow[] added = changes.Select("ItemName LIKE 'Example Tracker*'");
			Assert.Single(added);
			Assert.Equal("Added", added[0]["Status"]);
			Assert.Equal("Software", added[0]["Type"]);
			results.Close();
			audits.Close();
			search.Close();
		}

		[Fact]
		public void HardwareCatalogueListsTheDevicesOfAnImportedAudit()
		{
			ImportedComputer("HW-" + Guid.NewGuid().ToString("N").Substring(0, 8), new DateTime(2024, 10, 1, 9, 0, 0), delegate(XmlDocument audit)
			{
				XmlElement device = audit.CreateElement("Device");
				device.SetAttribute("Class", "Tape Drive");
				device.SetAttribute("Instance", "TAPE0");
				device.SetAttribute("Manufacturer", "Example Storage");
				device.SetAttribute("Model", "EX-1 Tape");
				audit.SelectSingleNode("Audit/Hardware").AppendChild(device);
			});
			HardwareMain catalogue = Open<HardwareMain>("kyhardware");

			UltraTree tree = Member<UltraTree>(catalogue, "tvwHardware");
			// Single throws unless exactly one top-level node has this class text. The
			// manufacturer child is then activated, which fills the grid.
			UltraTreeNode tapes = tree.Nodes.Cast<UltraTreeNode>().Single(node => "Tape Drive" == node.Text);
			tree.ActiveNode = tapes.Nodes.Cast<UltraTreeNode>().Single(node => "Example Storage" == node.Text);
			DataTable devices = (DataTable)Member<KSDataGrid>(catalogue, "dgHardware").DataSource;
			Assert.Single(devices.Select("HDW_MODEL = 'EX-1 Tape'"));
			catalogue.Close();
		}

		[Fact]
		public void SoftwareCatalogueListsTheApplicationsOfAnImportedAudit()
		{
			ImportedComputer("SW-" + Guid.NewGuid().ToString("N").Substring(0, 8), new DateTime(2024, 10, 2, 9, 0, 0), delegate(XmlDocument audit)
			{
				XmlElement application = audit.CreateElement("Application");
				application.SetAttribute("Manufacturer", "Example Software");
				application.SetAttribute("Name", "Example Catalogue App");
				application.SetAttribute("Version", "1.2");
				audit.SelectSingleNode("Audit/Software").AppendChild(application);
			});
			SoftwareMaster catalogue = Open<SoftwareMaster>("kySoftwareMaster");

			KSTreeView tree = Member<KSTreeView>(catalogue, "treeSoftware");
			// The all-software node is activated so that the grid lists every application, not
			// just one group.
			tree.ActiveNode = tree.GetNodeByKey("keyAllSoftware");
			DataTable applications = (DataTable)Member<KSDataGrid>(catalogue, "dgSoftware").DataSource;
			DataRow[] found = applications.Select("APM_PRODUCT_NAME = 'Example Catalogue App'");
			Assert.Single(found);
			Assert.Equal("Example Software", found[0]["APM_PRODUCT_MANUF"]);
			catalogue.Close();
		}
	}
}
