using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Garrario.Common.NativeData;
using Garrario.HelpDesk;
using Garrario.HelpDesk.Common;
using Garrario.HelpDesk.Security;
using Garrario.HelpDeskBus.InitData;
using HelpDesk.Tests.Database;
using Xunit;

namespace HelpDesk.Tests.ToolScreens
{
	/// <summary>A screen test: the main window and its windows are closed after it.</summary>
	public abstract class ScreenTest : IDisposable
	{
		public void Dispose()
		{
			MainWindow.Close();
		}
	}

	/// <summary>
	/// The main window as the program shows it after a passed logon (the database seeded as the
	/// first run seeds it, the privilege list synchronised, the seeded Admin user logged on), and
	/// the helpers the screen tests share: opening a screen by its menu key, reading a form's
	/// controls, and answering the message boxes a screen shows. Needs an X display.
	/// </summary>
	static class MainWindow
	{
		public static DbClient Db { get { return new DbClient(); } }
		static HelpDeskMain main;
		// The screens' own database (the other tests fill the fixture's in part), and the settings
		// they replace while a screen test runs.
		static string connectionString, previousConnectionString, previousDbType;

		/// <summary>The main window, made at the first call of a screen test.</summary>
		public static HelpDeskMain Open()
		{
			if (main != null && !main.IsDisposed)
			{
				return main;
			}
			// The database type as the configuration editor stores it, lowercased (029's table
			// field lists compare it so); set where Mono keeps the loaded settings, as
			// DatabaseFixture does.
			previousConnectionString = System.Configuration.ConfigurationManager.AppSettings["ConnectionString"];
			previousDbType = System.Configuration.ConfigurationManager.AppSettings["DbType"];
			if (connectionString == null)
			{
				connectionString = DatabaseFixture.NewDatabase(previousConnectionString, "HDToolScreens");
				new InitDatabase(connectionString, "Microsoft SQL Server").InitializeDatabase();
			}
			DatabaseFixture.SetSetting("ConnectionString", connectionString);
			DatabaseFixture.SetSetting("DbType", "microsoft sql server");
			DataSet privileges = new DataSet();
			privileges.ReadXml(Path.Combine(Path.GetDirectoryName(typeof(MainWindow).Assembly.Location), "PrivilegesList.xml"));
			new Garrario.HelpDeskBus.Security.Login().UpdateSecurity(privileges.Tables[0], "[Everyone]");

			DataRow admin = Db.GetDataTable("SELECT US_USER_ID, US_FULL_NAME, US_LOGON_NAME FROM USERS WHERE US_LOGON_NAME = 'admin'").Rows[0];
			Login.gintUserID = Convert.ToInt32(admin["US_USER_ID"]);
			Login.strUserFullName = admin["US_FULL_NAME"].ToString();
			Login.strLogonName = admin["US_LOGON_NAME"].ToString();
			Garrario.HelpDesk.BusCommon.HelpDeskGlobal.LoginUserID = Login.gintUserID;
			CommonUtils.CreateSecurityPrivInMemoryXML(Login.gintUserID);

			// An exception a window lets out of an event is thrown by the next Pump (left to the
			// application, it would end it).
			Application.ThreadException += OnThreadException;
			WatchMessageBoxes();

			// Shown without its Load: that reads its images beside the running program, here the
			// test host's folder, and closes the window when they lack. Of the Load, the View
			// menu's state buttons (the message board windows read its Headlines button) and the
			// window's event handlers (its menus) are set up.
			main = new HelpDeskMain();
			main.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), main, "HelpDeskMain_Load");
			Call(main, "AddToolsToViewMenu");
			Call(main, "FormEvents");
			main.Show();
			Pump();
			return main;
		}

		static readonly List<Exception> failures = new List<Exception>();
		static Timer watcher;

		static void OnThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
		{
			failures.Add(e.Exception);
		}

		/// <summary>
		/// Closes the main window and its windows, and stops answering message boxes, so the tests
		/// of other screens find none of them.
		/// </summary>
		public static void Close()
		{
			if (main == null)
			{
				return;
			}
			watcher.Stop();
			watcher.Dispose();
			Application.ThreadException -= OnThreadException;
			foreach (Form child in main.MdiChildren)
			{
				child.Dispose();
			}
			main.Dispose();
			main = null;
			DatabaseFixture.SetSetting("ConnectionString", previousConnectionString);
			DatabaseFixture.SetSetting("DbType", previousDbType);
			unexpected.Clear();
			failures.Clear();
		}

		/// <summary>Lets the windows handle what is queued.</summary>
		public static void Pump()
		{
			for (int i = 0; i < 10; i++)
			{
				Application.DoEvents();
				System.Threading.Thread.Sleep(10);
			}
			if (unexpected.Count > 0)
			{
				string text = unexpected[0];
				unexpected.Clear();
				throw new InvalidOperationException("a window said: " + text);
			}
			if (failures.Count > 0)
			{
				Exception failure = failures[0];
				failures.Clear();
				throw new InvalidOperationException("a window failed", failure);
			}
		}

		/// <summary>
		/// Opens a screen as its menu item does (HelpDeskMain.LaunchModules with the tool's key)
		/// and returns the new window of type T.
		/// </summary>
		public static T Launch<T>(string key) where T : Form
		{
			HelpDeskMain window = Open();
			typeof(HelpDeskMain).GetMethod("LaunchModules", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(window, new object[] { key });
			Pump();
			return Newest<T>();
		}

		/// <summary>The last open window of type T.</summary>
		public static T Newest<T>() where T : Form
		{
			T found = null;
			foreach (Form open in Forms())
			{
				if (open is T && !open.IsDisposed)
				{
					found = (T)open;
				}
			}
			return found;
		}

		/// <summary>The open windows: the main window's MDI children and the others.</summary>
		static List<Form> Forms()
		{
			List<Form> forms = new List<Form>(main.MdiChildren);
			foreach (Form open in Application.OpenForms)
			{
				forms.Add(open);
			}
			return forms;
		}

		/// <summary>A private field of a form (its controls are fields).</summary>
		public static T Field<T>(object owner, string name)
		{
			for (Type type = owner.GetType(); type != null; type = type.BaseType)
			{
				FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static);
				if (field != null)
				{
					return (T)field.GetValue(owner);
				}
			}
			throw new MissingFieldException(owner.GetType().Name, name);
		}

		/// <summary>Runs a private method of a form.</summary>
		public static object Call(object owner, string name, params object[] arguments)
		{
			return owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(owner, arguments);
		}

		/// <summary>Picks the entry of a list by its text, as the user does.</summary>
		public static void Choose(ComboBox list, string text)
		{
			list.SelectedIndex = list.FindStringExact(text);
			Assert.NotEqual(-1, list.SelectedIndex);
			Pump();
		}

		/// <summary>Clicks a button of a form, by its field name, its tab brought up first.</summary>
		public static void Click(object owner, string button)
		{
			Button clicked = Field<Button>(owner, button);
			for (Control parent = clicked.Parent; parent != null; parent = parent.Parent)
			{
				global::Infragistics.Win.UltraWinTabControl.UltraTabPageControl page = parent as global::Infragistics.Win.UltraWinTabControl.UltraTabPageControl;
				if (page != null && page.Tab != null)
				{
					page.Tab.Selected = true;
				}
				else if (parent is TabPage && parent.Parent is TabControl)
				{
					((TabControl)parent.Parent).SelectedTab = (TabPage)parent;
				}
			}
			Pump();
			Assert.True(clicked.Visible && clicked.Enabled, button + " cannot be clicked");
			clicked.PerformClick();
			Pump();
		}

		/// <summary>
		/// Opens the main window's menu of a tool key as the mouse does (the menus above it
		/// opened, then pointing at it and opening it) and returns its item of the text given.
		/// </summary>
		public static ToolStripItem MenuItem(string menuKey, string text)
		{
			List<ToolStripMenuItem> path = new List<ToolStripMenuItem>();
			Assert.True(Find(Open(), menuKey, path), menuKey);
			foreach (ToolStripMenuItem menu in path)
			{
				typeof(ToolStripItem).GetMethod("OnMouseEnter", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(menu, new object[] { EventArgs.Empty });
				menu.ShowDropDown();
				Pump();
			}
			foreach (ToolStripItem item in path[path.Count - 1].DropDownItems)
			{
				if (item.Text == text)
				{
					return item;
				}
			}
			throw new InvalidOperationException("no " + text + " in " + menuKey);
		}

		/// <summary>The menu items from the menu bar down to the one of the tool key.</summary>
		static bool Find(Control parent, string key, List<ToolStripMenuItem> path)
		{
			foreach (Control control in parent.Controls)
			{
				ToolStrip strip = control as ToolStrip;
				if (strip == null ? Find(control, key, path) : Find(strip.Items, key, path))
				{
					return true;
				}
			}
			return false;
		}

		static bool Find(ToolStripItemCollection items, string key, List<ToolStripMenuItem> path)
		{
			foreach (ToolStripItem item in items)
			{
				ToolStripMenuItem menu = item as ToolStripMenuItem;
				if (menu == null)
				{
					continue;
				}
				path.Add(menu);
				global::Infragistics.Win.UltraWinToolbars.ToolBase tool = menu.Tag as global::Infragistics.Win.UltraWinToolbars.ToolBase;
				if ((tool != null && tool.Key == key) || Find(menu.DropDownItems, key, path))
				{
					return true;
				}
				path.RemoveAt(path.Count - 1);
			}
			return false;
		}

		static string answer;
		static List<string> answered;
		static readonly List<string> unexpected = new List<string>();

		/// <summary>
		/// Answers the message boxes the windows show: while Answering runs, with its button and
		/// recorded for it; otherwise with their first button, and the next Pump fails with the text
		/// (a test is not left waiting on a box nobody expected).
		/// </summary>
		static void WatchMessageBoxes()
		{
			watcher = new Timer { Interval = 50 };
			watcher.Tick += delegate
			{
				foreach (Form open in Application.OpenForms)
				{
					if (open.GetType().Name != "MessageBoxForm" || !open.Visible)
					{
						continue;
					}
					string text = (string)open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(open);
					(answer == null ? unexpected : answered).Add(text);
					foreach (Button button in (Button[])open.GetType().GetField("buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(open))
					{
						if (button != null && (answer == null || button.Text.Replace("&", "") == answer))
						{
							button.PerformClick();
							return;
						}
					}
					open.Close();
					return;
				}
			};
			watcher.Start();
		}

		/// <summary>
		/// Runs an action while every message box it shows is answered with the button of the text
		/// given (OK, Yes...), and returns the texts of those message boxes.
		/// </summary>
		public static List<string> Answering(string answerText, Action action)
		{
			answer = answerText;
			answered = new List<string>();
			try
			{
				action();
				Pump();
			}
			finally
			{
				answer = null;
			}
			return answered;
		}

		/// <summary>
		/// Runs an action that opens a modal window of type T and, while that window is up, works
		/// in it (the work closes it, e.g. by clicking its OK).
		/// </summary>
		public static void Modal<T>(Action open, Action<T> work) where T : Form
		{
			bool seen = false;
			Exception failure = null;
			Timer timer = new Timer { Interval = 50 };
			timer.Tick += delegate
			{
				foreach (Form form in Forms())
				{
					if (form is T && form.Visible && !seen)
					{
						seen = true;
						timer.Stop();
						try
						{
							work((T)form);
						}
						catch (Exception e)
						{
							failure = e;
							form.Close();
						}
						return;
					}
				}
			};
			RunWhileTimerTicks(timer, open);
			if (failure != null)
			{
				throw new InvalidOperationException("in " + typeof(T).Name, failure);
			}
			Assert.True(seen, typeof(T).Name + " did not open");
		}

		/// <summary>
		/// Runs an action that opens a file dialog and, while it is up, picks the file given in it
		/// (its name typed, then Open), as the user does.
		/// </summary>
		public static void ChooseFile(string file, Action open)
		{
			Timer timer = new Timer { Interval = 50 };
			timer.Tick += delegate
			{
				foreach (Form form in Application.OpenForms)
				{
					// Mono shows a file dialog in a form that knows its dialog as its owner.
					FieldInfo owner = form.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance);
					FileDialog dialog = owner == null ? null : owner.GetValue(form) as FileDialog;
					if (dialog != null && form.Visible)
					{
						timer.Stop();
						Field<ComboBox>(dialog, "fileNameComboBox").Text = file;
						Field<Button>(dialog, "openSaveButton").PerformClick();
						return;
					}
				}
			};
			RunWhileTimerTicks(timer, open);
		}

		/// <summary>Runs an action that opens a modal window while the timer that works in it ticks.</summary>
		static void RunWhileTimerTicks(Timer timer, Action open)
		{
			timer.Start();
			try
			{
				open();
				Pump();
			}
			finally
			{
				timer.Stop();
				timer.Dispose();
			}
		}

		/// <summary>A number not used before by these tests, for ids and names.</summary>
		public static int Next()
		{
			return ++next;
		}
		static int next = 9000;
	}
}
