namespace Garrario.HelpDeskBus.InboundMail
{
	/// <summary>
	/// Holds a position, a path and a name together.
	/// </summary>
	public class ElleLix
	{
		#region Declare Variable
		public int intPosition;

		public string strPath;

		public string strName;
		#endregion
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ElleLix"/> class.
		/// </summary>
		public ElleLix()
		{			
		}
	}
}
