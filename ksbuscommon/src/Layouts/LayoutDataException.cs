using System;

namespace Garrario.HelpDesk.BusCommon.Layouts
{
	/// <summary>
	/// An exception that occurs when retreiving layout data.
	/// </summary>
	public class LayoutDataException : System.Exception
	{
		#region private members
		/// <summary>
		/// Provide backing field for LayoutID.
		/// </summary>
		private int intLayoutID;
		#endregion

		/// <summary>
		/// Gets the Layout ID value.
		/// </summary>
		public int LayoutID
		{
			// The layout whose data could not be read, so callers can report or retry that layout.
			get
			{
				return this.intLayoutID;
			}
		}
		#region constructors
		/// <summary>
		/// Initializes a new instance of the LayoutDataException class.
		/// </summary>
		/// <param name="layoutID">The Layout for which data failed to be retreived.</param>
		public LayoutDataException(int layoutID)
			: base()
		{
			this.intLayoutID = layoutID;
		}

		/// <summary>
		/// Initializes a new instance of the LayoutDataException class.
		/// </summary>
		/// <param name="layoutID">The Layout for which data failed to be retreived.</param>
		/// <param name="message">The offending message.</param>
		public LayoutDataException(string message, int layoutID)
			: base(message)
		{
			this.intLayoutID = layoutID;
		}

		/// <summary>
		/// Initializes a new instance of the LayoutDataException class.
		/// </summary>
		/// <param name="layoutID">The Layout for which data failed to be retreived.</param>
		/// <param name="message">The offending message.</param>
		/// <param name="innerException">The exception that initiated the LayoutDataException</param>
		public LayoutDataException(string message, int layoutID, System.Exception innerException)
			: base(message, innerException)
		{
			this.intLayoutID = layoutID;
		}
		#endregion
	}
}
