namespace Garrario.HelpDeskBus.QueryModel.UI.Properties
{
	using System.Drawing;
	using System.Resources;

	/// <summary>
	/// The images of the query model UI, read from Resources.resx.
	/// </summary>
	internal class Resources
	{
		private static ResourceManager resourceMan;

		internal static ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
				{
					resourceMan = new ResourceManager("Garrario.HelpDeskBus.QueryModel.UI.Properties.Resources", typeof(Resources).Assembly);
				}
				return resourceMan;
			}
		}

		internal static Bitmap delete
		{
			get { return (Bitmap)ResourceManager.GetObject("delete"); }
		}
	}
}
