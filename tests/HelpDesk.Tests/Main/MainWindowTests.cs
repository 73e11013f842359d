using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Garrario.Common.NativeData;
using Garrario.HelpDesk;
using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDesk.Common;
using Garrario.HelpDesk.QueryManager;
using Garrario.HelpDesk.Security;
using Garrario.HelpDeskBus.InitData;
using Garrario.HelpDeskBus.QueryModel;
using HelpDesk.Tests.Database;
using HelpDesk.Tests.Issues;
using HelpDesk.Tests.Queries;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Xunit;

namespace HelpDesk.Tests.Main
{
	// The desktop program (006) from Login to the main window, each test on a database of its
	// own made from hdsql81.sql and on a thread of its own (Login and the main window end with
	// Application.Exit, which ends that thread's message loops). Needs an X display.
	[Collection("Database")]
	public class MainWindowTests
	{
		readonly DatabaseFixture fixture;

		public MainWindowTests(DatabaseFixture fixture)
		{
			this.fixture = fixture;
		}

		// Runs the test on its own STA thread. The dialogs it opens are answered by a timer on that
		// thread, as a user would: the first question (the empty database) Yes, EnterLicense
		// Cancel, any other message OK; their types are listed in the order they came.
		static void OnUiThread(Action<List<string>> test)
		{
			Exception failure = null;
			Thread thread = new Thread(() =>
			{
				List<string> dialogs = new List<string>();
				int answered = 0;
				System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 200 };
				answer.Tick += delegate
				{
					foreach (Form form in new List<Form>(FormsOf<Form>()))
					{
						if (!form.Modal || !form.Visible || form.DialogResult != DialogResult.None) continue;
						dialogs.Add(form.GetType().Name);
						form.DialogResult = form is EnterLicense ? DialogResult.Cancel
							: ++answered == 1 && form.GetType().Name == "MessageBoxForm" ? DialogResult.Yes : DialogResult.OK;
					}
				};
				answer.Start();
				try { test(dialogs); }
				catch (Exception e) { failure = e; }
				finally { answer.Dispose(); }
			});
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
			thread.Join();
			if (failure != null) throw new Exception("On the UI thread: " + failure.Message, failure);
		}

		static List<T> FormsOf<T>() where T : Form
		{
			List<T> forms = new List<T>();
			foreach (Form form in Application.OpenForms)
				if (form is T) forms.Add((T)form);
			return forms;
		}

		// A fresh database from hdsql81.sql on the fixture's server, the program's database until
		// the test ends.
		IDisposable NewDatabase(string name)
		{
			DatabaseFixture.SetSetting("ConnectionString", DatabaseFixture.NewDatabase(fixture.ConnectionString, name));
			return new Restore(() => DatabaseFixture.SetSetting("ConnectionString", fixture.ConnectionString));
		}

		// The program reads imgs\ and Layout\ beside its exe (Application.StartupPath), which under
		// the test host is the host's folder: the built ones are put there while the test runs.
		static IDisposable ProgramFilesBesideTheHost()
		{
			string bin = Path.GetDirectoryName(typeof(MainWindowTests).Assembly.Location);
			List<string> made = new List<string>();
			foreach (string folder in new[] { "imgs", "Layout" })
			{
				string target = Path.Combine(Application.StartupPath, folder);
				if (System.IO.Directory.Exists(target)) continue;
				System.IO.Directory.CreateDirectory(target);
				made.Add(target);
				foreach (string file in System.IO.Directory.GetFiles(Path.Combine(bin, folder)))
					File.Copy(file, Path.Combine(target, Path.GetFileName(file)));
			}
			return new Restore(() => { foreach (string folder in made) System.IO.Directory.Delete(folder, true); });
		}

		class Restore : IDisposable
		{
			readonly Action action;
			public Restore(Action action) { this.action = action; }
			public void Dispose() { action(); }
		}

		[Fact]
		public void LoginSeedsAnEmptyDatabaseAndWithNoLicenceStopsAtEnterLicense()
		{
			using (NewDatabase("HDLoginEmpty"))
			{
				OnUiThread(dialogs =>
				{
					Login login = new Login();
					login.Show();
					// The database was empty: Login asked, seeded it (InitDatabase) and shows the logon.
					Assert.Equal(new[] { "MessageBoxForm" }, dialogs.ToArray());
					Assert.Equal(1, Convert.ToInt32(new DbClient().ExecuteScalar("SELECT COUNT(*) FROM USERS WHERE US_LOGON_NAME = 'Admin'")));
					Control logon = login.Controls.Find("ultbtnLogon", true)[0];
					Assert.True(login.Visible && logon.Enabled);

					// No licence has been entered (the seeded rows hold an evaluation entry that does
					// not validate): Logon says so, shows EnterLicense, which is cancelled, and the
					// program ends there without logging the user on.
					login.Controls.Find("txtLogonName", true)[0].Text = "Admin";
					login.Controls.Find("txtPassWord", true)[0].Text = "evaluation";
					dialogs.Clear();
					Login.gintUserID = 0;
					((Button)logon).PerformClick();
					Assert.Equal(new[] { "MessageBoxForm", "EnterLicense" }, dialogs.ToArray());
					Assert.Equal(0, Login.gintUserID);
					Assert.Empty(FormsOf<Splash>());
					Assert.Empty(FormsOf<HelpDeskMain>());
					Assert.False(login.Visible);
				});
			}
		}

		[Fact]
		public void MainWindowOfTheAdminShowsMenusTreesStatusBarQueryAndOpensAScreenFromTheMenu()
		{
			using (NewDatabase("HDMainWindow"))
			using (ProgramFilesBesideTheHost())
			{
				new InitDatabase().InitializeDatabase();
				// A saved query of the Admin in the first status bar panel.
				QueryTests.EnsureFilter("IS_SUMMARY", "text");
				IssueTests.NewIssue("Zebra printer jammed", "Open");
				IssueTests.NewIssue("Mouse broken", "Open");
				DataTable criteria = QueryTests.Criteria("IS_SUMMARY", "text", "Zebra");
				SavedQuery query = new SavedQuery();
				query.UserId = 1;
				long category = QueryCategory.Save(1, "Mine");
				int id = query.SaveQuery(category.ToString(), "Zebras", criteria, true);
				new UserOptions().SaveUserOption("StatusBarQuery", 1, id + "~My zebras", 1);

				// Windows sets it; the main window reads it (EnableDisableModules, 010 Is64BitProcessor).
				Environment.SetEnvironmentVariable("PROCESSOR_ARCHITECTURE", "x86");
				OnUiThread(dialogs =>
				{
					// Behind the licence check, as Login leaves things for the seeded Admin user.
					Login.gintUserID = 1;
					Login.strLogonName = "Admin";
					HelpDeskGlobal.LoginUserID = 1;
					Assert.True(CommonUtils.CreateSecurityPrivInMemoryXML(1));

					HelpDeskMain main = new HelpDeskMain();
					main.Show();
					Assert.Empty(dialogs);
					Assert.EndsWith("(Helpdesk Administrator)", main.Text);

					// The menu bar, the side trees with the menu keys, the issue folders and queries.
					MenuStrip menus = (MenuStrip)main.Controls.Find("_panToolBar_Toolbars_Dock_Area_Top", true)[0].Controls[0];
					List<string> captions = new List<string>();
					foreach (ToolStripItem item in menus.Items)
						captions.Add(item.Text);
					Assert.Equal(new[] { "&File", "&View", "&Tools", "&Modules", "&Setup", "&Windows", "H&DAsset", "&Help" }, captions.ToArray());
					UltraTree setup = (UltraTree)main.Controls.Find("ultTreeSetup", true)[0];
					Assert.True(setup.Nodes["menuSetupSecurity"].Nodes.Exists("menuSetupSecurityUsers"));
					Assert.True(((UltraTree)main.Controls.Find("ultTreeTools", true)[0]).Nodes["menuManageKbase"].Nodes.Exists("menuKbaseSearch"));
					UltraTree folders = (UltraTree)main.Controls.Find("ulttreeIssueFolders", true)[0];
					Assert.True(folders.Nodes.Exists("kynode#0") && folders.Nodes.Exists("kynode*0"));
					Assert.True(main.ultTreeQueries.Nodes["PrivateRoot"].Nodes["cat:" + category].Nodes.Exists("node:" + category + ":" + id));
					Assert.Equal(2, main.ultTreeQueries.Nodes.Count);
					Assert.Equal("PublicRoot", main.ultTreeQueries.Nodes[0].Key);

					// The status bar counts the query's issues.
					Assert.Equal("(1) My zebras", main.ultsbGarrario.Panels["pnlQuery1"].Text);

					// Help > About opens the About window inside the main window, once.
					ToolStripMenuItem help = (ToolStripMenuItem)menus.Items[7];
					ToolStripItem about = help.DropDownItems[help.DropDownItems.Count - 1];
					about.PerformClick();
					about.PerformClick();
					Assert.Single(Array.FindAll(main.MdiChildren, f => f is About));

					main.Close();
				});
			}
		}
	}
}
