using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Garrario.Common.NativeData;
using Garrario.HelpDesk;
using Garrario.HelpDeskBus.InitData;
using HelpDesk.Tests.Database;

namespace HelpDesk.Tests.IssueScreens
{
	/// <summary>
	/// The Admin's main window as the program shows it behind a passed licence check and log-on,
	/// on a database of these tests' own (hdsql81.sql seeded by 027 as Login's first run seeds
	/// it). Screens are opened with the menu keys the menus and trees hand to LaunchModules;
	/// message boxes are recorded and answered with their first button unless a test answers
	/// them. Needs an X display.
	/// </summary>
	public sealed class Desk : IDisposable
	{
		const string Catalog = "HDIssueScreens";
		static string connectionString;
		public static readonly List<string> Messages = new List<string>();
		static readonly List<Func<Form, bool>> answers = new List<Func<Form, bool>>();
		readonly string previous;
		readonly List<string> made = new List<string>();
		public readonly HelpDeskMain Main;

		public Desk(DatabaseFixture fixture)
		{
			if (connectionString == null)
			{
				string cs = DatabaseFixture.NewDatabase(fixture.ConnectionString, Catalog);
				new InitDatabase(cs, "Microsoft SQL Server").InitializeDatabase();
				connectionString = cs;
			}
			previous = ConfigurationManager.AppSettings["ConnectionString"];
			DatabaseFixture.SetSetting("ConnectionString", connectionString);
			// The program reads imgs\ and Layout\ beside its exe; under the test host that is the
			// host's folder. Windows sets PROCESSOR_ARCHITECTURE, which the main window reads.
			foreach (string folder in new[] { "imgs", "Layout" })
			{
				string target = Path.Combine(Application.StartupPath, folder);
				if (System.IO.Directory.Exists(target))
					continue;
				System.IO.Directory.CreateDirectory(target);
				made.Add(target);
				foreach (string file in System.IO.Directory.GetFiles(Path.Combine(Bin, folder)))
					File.Copy(file, Path.Combine(target, Path.GetFileName(file)));
			}
			if (Environment.GetEnvironmentVariable("PROCESSOR_ARCHITECTURE") == null)
				Environment.SetEnvironmentVariable("PROCESSOR_ARCHITECTURE", "x86");

			Garrario.HelpDesk.Security.Login.gintUserID = 1;
			Garrario.HelpDesk.Security.Login.strLogonName = "Admin";
			Garrario.HelpDesk.Security.Login.strUserFullName = "Helpdesk Administrator";
			Garrario.HelpDesk.BusCommon.HelpDeskGlobal.LoginUserID = 1;
			Garrario.HelpDesk.Common.CommonUtils.CreateSecurityPrivInMemoryXML(1);
			Messages.Clear();
			answers.Clear();
			Watch();
			Main = new HelpDeskMain();
			Main.Show();
			Pump();
		}

		static string Bin { get { return Path.GetDirectoryName(typeof(Desk).Assembly.Location); } }

		public static DbClient Db { get { return new DbClient(); } }

		/// <summary>What a menu item or tree node of the main window does with its key.</summary>
		public void Launch(string key)
		{
			Call(Main, "LaunchModules", key);
			Pump();
		}

		/// <summary>The open window of type T (an MDI child or a window of its own) that came last.</summary>
		public T Window<T>() where T : Form
		{
			Pump();
			T found = null;
			foreach (Form f in Forms())
				if (f is T && !f.IsDisposed)
					found = (T)f;
			if (found == null)
				throw new InvalidOperationException("no " + typeof(T).Name + " open; messages: " + string.Join(" | ", Messages));
			return found;
		}

		static List<Form> Forms()
		{
			List<Form> forms = new List<Form>();
			foreach (Form f in Application.OpenForms)
			{
				forms.Add(f);
				if (f.IsMdiContainer)
					foreach (Form child in f.MdiChildren)
						if (!forms.Contains(child))
							forms.Add(child);
			}
			return forms;
		}

		public static void Pump()
		{
			for (int i = 0; i < 10; i++)
			{
				Application.DoEvents();
				System.Threading.Thread.Sleep(10);
			}
		}

		public static T Field<T>(object owner, string name)
		{
			for (Type type = owner.GetType(); type != null; type = type.BaseType)
			{
				FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
				if (field != null)
					return (T)field.GetValue(owner);
			}
			throw new MissingFieldException(owner.GetType().Name, name);
		}

		public static object Call(object owner, string name, params object[] args)
		{
			for (Type type = owner.GetType(); type != null; type = type.BaseType)
			{
				MethodInfo method = type.GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
				if (method != null)
					return method.Invoke(owner, args);
			}
			throw new MissingMethodException(owner.GetType().Name, name);
		}

		/// <summary>Clicks a button of a window as a user would, bringing up its tab first.</summary>
		public static void Click(object owner, string button)
		{
			Button b = Field<Button>(owner, button);
			for (Control c = b; c != null; c = c.Parent)
				if (c is TabPage && c.Parent is TabControl)
					((TabControl)c.Parent).SelectedTab = (TabPage)c;
			Pump();
			if (!b.Visible || !b.Enabled)
				throw new InvalidOperationException(button + " cannot be clicked; messages: " + string.Join(" | ", Messages));
			b.PerformClick();
			Pump();
		}

		/// <summary>The next modal window of type T is handed to the action, which closes it.</summary>
		public static void When<T>(Action<T> act) where T : Form
		{
			answers.Add(delegate(Form f)
			{
				if (!(f is T))
					return false;
				act((T)f);
				return true;
			});
		}

		/// <summary>The next message box is answered with the button of the given text.</summary>
		public static void Answer(string button)
		{
			answers.Add(delegate(Form f)
			{
				string text = MessageText(f);
				if (text == null)
					return false;
				Messages.Add(text);
				foreach (Control c in f.Controls)
					if (c is Button && c.Text.Replace("&", "") == button)
						((Button)c).PerformClick();
				return true;
			});
		}

		static string MessageText(Form f)
		{
			if (f.GetType().Name != "MessageBoxForm")
				return null;
			FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
			return text == null ? f.Text : (string)text.GetValue(f);
		}

		static Timer watcher;

		static void Watch()
		{
			if (watcher != null)
				return;
			watcher = new Timer { Interval = 40 };
			watcher.Tick += delegate
			{
				foreach (Form f in Forms())
				{
					if (!f.Visible || !f.Modal || "answered".Equals(f.Tag))
						continue;
					f.Tag = "answered";
					Func<Form, bool> answer = answers.Find(a => a(f));
					if (answer != null)
					{
						answers.Remove(answer);
						continue;
					}
					string message = MessageText(f);
					if (message == null)
						continue;
					Messages.Add(message);
					foreach (Control c in f.Controls)
						if (c is Button)
						{
							((Button)c).PerformClick();
							break;
						}
				}
			};
			watcher.Start();
		}

		public void Dispose()
		{
			// Stops answering: the other tests' windows are theirs to answer.
			watcher.Stop();
			watcher.Dispose();
			watcher = null;
			answers.Clear();
			if (Messages.Count > 0)
				Console.WriteLine("messages: " + string.Join(" | ", Messages));
			foreach (Form f in Forms())
				f.Dispose();
			DatabaseFixture.SetSetting("ConnectionString", previous);
			foreach (string folder in made)
				System.IO.Directory.Delete(folder, true);
		}
	}
}
