/*
 * Reads strings from an embedded resource set chosen by culture: each constructor resolves a
 * CultureInfo and names the ResourceManager's base after it, and GetString looks keys up there.
 */
using System.Windows.Forms;
using System.Reflection;
using System.Resources;
using System.Globalization;

namespace Garrario.HelpDeskBus.Resources
{
	/// <summary>
	/// Provides localized strings from the resources embedded in this assembly.
	/// </summary>
	public class ResourceStringRetriever
	{
		CultureInfo culture;
		ResourceManager manager;

		public ResourceStringRetriever(int CultureID)
		{
			culture= new CultureInfo(CultureID);
			// Culture ID 1033 gives en-US, so the base name ends in BT-en-US.
			manager = new ResourceManager( "Garrario.HelpDeskBus.Resources.BT-" + culture.Name, Assembly.GetAssembly(GetType()) );
		}

		public ResourceStringRetriever(string CultureName)
		{
			culture= new CultureInfo(CultureName);
			manager = new ResourceManager( "Garrario.HelpDeskBus.Resources.BT-" + culture.Name, Assembly.GetAssembly(GetType()) );
		}

		public ResourceStringRetriever(CultureInfo Culture)
		{
			culture= Culture;
			manager = new ResourceManager( "Garrario.HelpDeskBus.Resources.BT-" + culture.Name, Assembly.GetAssembly(GetType()) );
		}

		public string GetString(string Key)
		{
			// No culture is passed, so the lookup uses the thread's current UI culture.
			return manager.GetString(Key);
		}
	}
}
