using System;
using System.Configuration;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Garrario.HelpDesk.Utilities.ConfigEditor;
using Garrario.HelpDeskBus.CommonTools;
using Garrario.HelpDeskBus.InitData;
using HelpDesk.Tests.Database;
using Microsoft.Win32;
using Xunit;

namespace HelpDesk.Tests.Programs
{
	/// <summary>
	/// 047's Database Configuration Editor as installed: the App Paths keys the installer writes
	/// name the editor's folder (HDConn.ini) and the program's folder (HDAuthority.exe.config and
	/// its services' configs). Needs an X display.
	/// </summary>
	[Collection("Database")]
	public class ConfigEditorTests
	{
		const string AppPaths = @"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\";
		readonly DatabaseFixture fixture;

		public ConfigEditorTests(DatabaseFixture fixture)
		{
			this.fixture = fixture;
		}

		[Fact]
		public void SavingANewProfileCreatesTheDatabaseAndTheConfigFileLoginReads()
		{
			string root = Path.Combine(Path.GetTempPath(), "helpdesk-configeditor-" + Guid.NewGuid().ToString("N"));
			string editor = Path.Combine(root, "editor"), product = Path.Combine(root, "product");
			System.IO.Directory.CreateDirectory(editor);
			System.IO.Directory.CreateDirectory(product);
			foreach (string exe in new[] { "HDAuthority", "HDAuditService", "DASyncService" })
			{
				File.WriteAllText(Path.Combine(product, exe + ".exe.config"), "<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration><appSettings>"
					+ "<add key=\"DBType\" value=\"\" /><add key=\"ConnectionString\" value=\"\" /><add key=\"EncryptMode\" value=\"\" />"
					+ "<add key=\"DBProfileName\" value=\"\" /><add key=\"ProductName\" value=\"HDAuthority\" /></appSettings></configuration>");
			}
			// Windows sets it; the editor reads it to find 64-bit App Paths keys.
			Environment.SetEnvironmentVariable("PROCESSOR_ARCHITECTURE", "x86");
			Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(root, "registry"));
			object editorBefore = SetAppPath("HDConfigEditor", editor), productBefore = SetAppPath("HDAuthority", product);
			frmMain form = new frmMain();
			try
			{
				form.Show();
				for (int i = 0; i < 200 && Field<GroupBox>(form, "gbxPleaseWait").Visible; i++)
				{
					Application.DoEvents();
					System.Threading.Thread.Sleep(20);
				}

				// The user adds a profile, picks SQL Server, types the server (none is found on the
				// network under Mono), turns Windows authentication off and names a new database.
				Invoke(form, "lblAdd_Click");
				Field<TextBox>(form, "txtProfile").Text = "Standin";
				ComboBox type = Field<ComboBox>(form, "cboDBType");
				type.SelectedIndex = type.FindStringExact("Microsoft SQL Server");
				Invoke(form, "cboDBType_SelectionChangeCommitted");
				SqlConnectionStringBuilder server = new SqlConnectionStringBuilder(fixture.ConnectionString);
				Field<ComboBox>(form, "cboDataSource").Text = server.DataSource;
				Field<CheckBox>(form, "chkNTAuthentication").Checked = false;
				Field<TextBox>(form, "txtUserName").Text = server.UserID;
				Field<TextBox>(form, "txtUserPW").Text = server.Password;
				Field<ComboBox>(form, "cboDftDB").Text = "HDEditorProfile";
				// Create the database: yes; sample data: no; then the save summary is closed.
				using (ModalAnswers answers = new ModalAnswers("Yes", "No", "Close"))
				{
					Invoke(form, "btnSave_Click");
					Assert.Equal(0, answers.Unused);
				}
			}
			finally
			{
				form.Dispose();
				SetAppPath("HDConfigEditor", editorBefore);
				SetAppPath("HDAuthority", productBefore);
			}

			// What Login reads: its config's profile name and connection string, and the profile
			// listed for its product in HDConn.ini beside the editor's config.
			ExeConfigurationFileMap map = new ExeConfigurationFileMap { ExeConfigFilename = Path.Combine(product, "HDAuthority.exe.config") };
			KeyValueConfigurationCollection settings = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None).AppSettings.Settings;
			Assert.Equal("Standin", settings["DBProfileName"].Value);
			string connectionString = settings["ConnectionString"].Value;
			IniFile profiles = new IniFile(editor + @"\HDConn.ini");
			Assert.Equal(connectionString, profiles.IniReadValue("Standin", "ConnectionString"));
			Assert.Contains("hdauthority*", profiles.IniReadValue("Standin", "ProductNames"));
			Assert.Contains("Initial Catalog=HDEditorProfile", File.ReadAllText(Path.Combine(product, "DASyncService.exe.config")));
			// The database was created from hdsql81.sql and seeded as Login's first run needs.
			Assert.True(new InitDatabase(connectionString, "Microsoft SQL Server").IsDataInitialized());
			System.IO.Directory.Delete(root, true);
		}

		[Fact]
		public void DeletingAProfileSkipsAProductWhoseConfigWasRemoved()
		{
			// The App Paths key still names the program's folder, but its config file is gone.
			string config = Path.Combine(Path.GetTempPath(), "helpdesk-configeditor-" + Guid.NewGuid().ToString("N"), "HDAuthority.exe.config");
			using (frmMain form = new frmMain())
			{
				form.GetType().GetMethod("DeleteProfileFromProductConfig", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { "Gone", config });
			}
			Assert.False(File.Exists(config));
		}

		static object SetAppPath(string app, object path)
		{
			RegistryKey key = Registry.LocalMachine.CreateSubKey(AppPaths + app);
			object before = key.GetValue("Path");
			if (path == null) key.DeleteValue("Path", false); else key.SetValue("Path", path);
			key.Close();
			return before;
		}

		static T Field<T>(object target, string name)
		{
			return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
		}

		static void Invoke(object target, string handler)
		{
			target.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, new object[] { null, EventArgs.Empty });
		}
	}
}
