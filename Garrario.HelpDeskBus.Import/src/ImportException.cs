using System;

namespace Garrario.HelpDeskBus.Import
{

	/// <summary>
	/// ImportException Class
	/// 
	/// Thrown if an exception occurs in the Import process
	/// </summary>
	public class ImportException : Exception
	{

		/// <summary>
		/// Parameterless form leaves the message to the base Exception default.
		/// </summary>
		public ImportException()
		{}

		/// <summary>
		/// Exception with a message
		/// </summary>
		/// <param name="message"></param>
		public ImportException(string message) : base(message){}

	}
}
