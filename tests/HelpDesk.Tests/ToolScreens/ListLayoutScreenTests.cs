using System.Configuration;
using System.IO;
using System.Windows.Forms;
using Garrario.HelpDesk.Query;
using Garrario.HelpDesk.UIControls;
using HelpDesk.Tests.Database;
using Xunit;
using static HelpDesk.Tests.ToolScreens.MainWindow;

namespace HelpDesk.Tests.ToolScreens
{
	/// <summary>
	/// Issue List Layouts as the Setup menu opens it, with the program's settings as it ships them
	/// (its HDAuthority.exe.config beside the tests): a private layout made with New (a field
	/// chosen, saved under a name) and opened again with Edit.
	/// </summary>
	[Collection("Database")]
	public class ListLayoutScreenTests : ScreenTest
	{
		[Fact]
		public void ALayoutIsMadeWithNewAndOpenedAgainWithEdit()
		{
			ExeConfigurationFileMap map = new ExeConfigurationFileMap { ExeConfigFilename = Path.Combine(Path.GetDirectoryName(typeof(ListLayoutScreenTests).Assembly.Location), "HDAuthority.exe.config") };
			foreach (KeyValueConfigurationElement setting in ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None).AppSettings.Settings)
			{
				if (ConfigurationManager.AppSettings[setting.Key] == null)
				{
					DatabaseFixture.SetSetting(setting.Key, setting.Value);
				}
			}
			string name = "Lyt mine " + Next();
			string field = null;
			ListManager manager = Launch<ListManager>("menuissuelistlayouts");
			Modal<ListLayout>(delegate { Click(manager, "btnAdd"); }, delegate(ListLayout layout)
			{
				KSListBox available = Field<KSListBox>(layout, "lstAvailable");
				available.SelectedIndex = 0;
				field = available.Text;
				Click(layout, "btnArrowRight");
				Modal<SaveListLayout>(delegate { Click(layout, "btnSave"); }, delegate(SaveListLayout save)
				{
					Field<KSTextBox>(save, "txtLayoutName").Text = name;
					Click(save, "btnOK");
				});
				// Mono's Form ignores the close SaveListFields asks for while the name dialog is up
				// (the window is disabled then): under Mono it is closed as the user would.
				if (layout.Visible)
				{
					Click(layout, "btnCancel");
				}
			});
			ListBox mine = Field<KSListBox>(manager, "lstPrivate");
			mine.SelectedIndex = mine.FindStringExact(name);
			Assert.NotEqual(-1, mine.SelectedIndex);
			Modal<ListLayout>(delegate { Click(manager, "btnEdit"); }, delegate(ListLayout layout)
			{
				ListBox selected = Field<KSListBox>(layout, "lstSelected");
				Assert.Equal(1, selected.Items.Count);
				Assert.Equal(field, selected.GetItemText(selected.Items[0]));
				Click(layout, "btnCancel");
			});
			manager.Close();
		}
	}
}
