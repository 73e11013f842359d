using System;

namespace Garrario.HelpDesk.CIDiscovery.Software
{
	/// <summary>
	/// An item of a bound combo box: the text shown (DisplayMember "Display") and the id behind it
	/// (ValueMember "Value").
	/// </summary>
	public class AddValue
	{
		private string strDisplay;
		private long lngValue;

		public AddValue(string Display, long Value)
		{
			strDisplay = Display;
			lngValue = Value;
		}

		public string Display
		{
			get { return strDisplay; }
		}

		public long Value
		{
			get { return lngValue; }
		}
	}
}
