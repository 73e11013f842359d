/*
 * Carries a layout category, numeric id and name, set once in the constructor and exposed
 * read-only, for the event that opens a grid layout.
 */
using System;
namespace Garrario.HelpDesk.Setup.Customization
{
	// Event Arguments to handle the open Ultragrid event
	public class OpenLayoutEventArgs : System.EventArgs
	{
		private int intLayoutID;
		private string strLayoutName;
		private Garrario.HelpDesk.BusCommon.Layouts.LayoutCategory layoutCategory; 

		public int LayoutID 
		{
			get { return intLayoutID;	}
		}
		public string LayoutName 
		{
			get { return strLayoutName; }
		}

		public Garrario.HelpDesk.BusCommon.Layouts.LayoutCategory LayoutCategory
		{
			get { return layoutCategory; }
		}
		/// <summary>
		/// Values are stored as given, with no checks; a null name stays null.
		/// </summary>
		public OpenLayoutEventArgs(Garrario.HelpDesk.BusCommon.Layouts.LayoutCategory category, int intLayoutID, string strLayoutName)
		{
			layoutCategory  = category;
			this.intLayoutID= intLayoutID;
			this.strLayoutName = strLayoutName;
		}
	}
}
