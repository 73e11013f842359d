using System;
using Garrario.HelpDeskBus.Import;

namespace Garrario.HelpDeskBus.Import
{
	/// <summary>
	/// Contains the results of the XmlFile import.
	/// </summary>
	public class ImportResult
	{

		#region Class Variables

		/// <summary>
		/// Set once by the constructor and exposed only through getters, so a result cannot change
		/// after it is built.
		/// </summary>
		private string	strException;
		private string	strNewXmlFilePath;
		private bool	bSuccessful;

		#endregion

		#region Properties

		/// <summary>
		/// Returns the exception if an error occurred
		/// </summary>
		public string Exception
		{
			// Holds the error text as a string, not an Exception object, and is whatever the
			// caller passed, which may be null.
			get { return this.strException; }
		}

		/// <summary>
		/// Returns the path to the new XmlFile, if there was one!
		/// </summary>
		public string NewXmlFilePath
		{
			// Stays null or empty when the import produced no new file, so check it before use.
			get { return this.strNewXmlFilePath; }
		}

		/// <summary>
		/// Was the import successful
		/// </summary>
		public bool Successful
		{
			get { return this.bSuccessful;}
		}

		#endregion

		#region Constructors

		/// <summary>
		/// Contstructor
		/// </summary>
		/// <param name="successful">Was the import process successful?</param>
		/// <param name="newXmlFilePath">Path to the new XmlFile, if there was one</param>
		/// <param name="exception">Null, if there was not an error</param>
		public ImportResult(bool successful, string newXmlFilePath, string exception)
		{
			// Nothing here checks that the flag agrees with the exception text.
			this.bSuccessful			= successful;
			this.strException			= exception;
			this.strNewXmlFilePath		= newXmlFilePath;
		}

		#endregion

	}

}
