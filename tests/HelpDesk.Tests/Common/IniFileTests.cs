/*
 * Checks IniFile's write, read, delete and clear operations on a file with a unique name, which
 * the constructor creates beside the assembly that holds IniFile. Section and key lookups ignore
 * case, and a missing key reads as an empty string. Section names come back in the order they were
 * first written. The finally block deletes the file whatever the outcome.
 */
using System;
using System.IO;
using Garrario.HelpDeskBus.CommonTools;
using Xunit;

namespace HelpDesk.Tests.Common
{
	public class IniFileTests
	{
		[Fact]
		public void ValuesAreWrittenReadAndDeletedBesideTheLibrary()
		{
			string name = "iniunittest" + Guid.NewGuid().ToString("N") + ".ini";
			IniFile ini = new IniFile(name);
			string path = Path.Combine(Path.GetDirectoryName(typeof(IniFile).Assembly.Location), name);
			try
			{
				Assert.True(File.Exists(path));
				ini.IniWriteValue("Garrario.HelpDesk.Login", "FormWidth", "640");
				ini.IniWriteValue("Garrario.HelpDesk.Login", "FormHeight", "480");
				ini.IniWriteValue("Garrario.HelpDesk.About", "FormWidth", "300");
				// A second write to an existing key leaves 800 as the value read back, and no
				// third section name appears.
				ini.IniWriteValue("Garrario.HelpDesk.Login", "FormWidth", "800");

				Assert.Equal("800", ini.IniReadValue("Garrario.HelpDesk.Login", "FormWidth"));
				Assert.Equal("480", ini.IniReadValue("garrario.helpdesk.login", "formheight"));
				Assert.Equal("", ini.IniReadValue("Garrario.HelpDesk.Login", "Missing"));
				Assert.Equal(new[] { "Garrario.HelpDesk.Login", "Garrario.HelpDesk.About" }, ini.IniReadSectionNames());

				ini.IniDeleteValue("Garrario.HelpDesk.Login", "FormHeight");
				Assert.Equal("", ini.IniReadValue("Garrario.HelpDesk.Login", "FormHeight"));
				// Deleting a section removes it from the section names, and the other section
				// stays.
				ini.IniDeleteSection("Garrario.HelpDesk.Login");
				Assert.Equal(new[] { "Garrario.HelpDesk.About" }, ini.IniReadSectionNames());
				ini.IniClearContents();
				Assert.Equal("", ini.IniReadValue("Garrario.HelpDesk.About", "FormWidth"));
			}
			finally
			{
				File.Delete(path);
			}
		}
	}
}
