using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Garrario.HelpDesk.Setup;
using Garrario.HelpDesk.Setup.Customization;

namespace Garrario.HelpDesk.Issues
{
	/// <summary>
	/// Issue Management handles all the issue management aspects of the HD.  It implements
	/// both the Add Issue, Edit Issue and Feedback parts of the system.
	/// </summary>
	/// <remarks>
	/// <para>This class handles the user interface problems for these modules.  It was designed
	/// to be providing one interface to all the module with different "Modes", such as a call
	/// entry screen, a helpdesk support screen and a feedback screen.  This was done so that any
	/// changes to the screens only have to be made in one place.</para>
	/// <para>This class also handles the details of any issues that relate to the the XPThemes
	/// setting in the Options.  When this had changed, It requires certain spacing adjustments
	/// that Infragistics does not do for you.</para></remarks>
	public partial class IssueManagement : CustomizableLayout
	{
		#region private members
		/// <summary>
		/// Static, so one value is shared by every IssueManagement instance open at once; setting
		/// it on one screen changes what all others read. Starts at 0.
		/// </summary>
		public static long lngIssueNo = 0;
		#endregion 

		#region private structures
		/// <summary>
		/// Holds the time unit names as strings. The fields are static but not readonly, so any
		/// code in this class can reassign them.
		/// </summary>
		private struct TimeType
		{
			public static string DAYS = "DAYS";
			public static string HOURS = "HOURS";
			public static string MINUTES = "MINUTES";
		}
		#endregion

		#region Delegates
		/// <summary>
		/// Parameterless delegates for the location-list callbacks, of the shape Control.Invoke
		/// accepts for marshalling onto the UI thread.
		/// </summary>
		private delegate void BindLocationsDelegate(); 
		private delegate void DisableLocationsDelegate(); 
		private delegate void EnableLocationsDelegate();
		/// <summary>
		/// Carries the replacement text for the locations display.
		/// </summary>
		private delegate void UpdateLocationsTextDelegate(string NewText);
		#endregion Delegates
	}
}
