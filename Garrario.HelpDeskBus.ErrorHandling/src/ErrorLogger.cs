/*
 * Writes error text to the Windows Application event log, optionally showing it first in an error
 * message box. Both public methods store the text in a shared static field before calling the
 * private writer that reads it. The writer picks its event source from the ProductName app
 * setting.
 */
using System;
using System.Windows.Forms;
using System.Configuration;
using System.Diagnostics;

namespace Garrario.HelpDeskBus.ErrorHandling
{
	public class ErrorLogger
	{
		static private string strExceptionString = null;
		private static string EVENT_LOG_SOURCE = "Help Desk Authority";

		public ErrorLogger()
		{
		}

		public static void LogError(string ExceptionString, string ModuleName, string MethodName) 
		{
			ModuleName.ToLower();
			MethodName.ToLower();

			strExceptionString = ExceptionString;
			WriteToEventViewer();
		}

		public static void LogErrorWithMsgBox(string ExceptionString,  string ModuleName,  string MethodName)
		{
			ModuleName.ToLower();
			MethodName.ToLower();

			// Strips both namespace prefixes for the log entry only; the message box gets the text
			// unchanged.
			strExceptionString = ExceptionString.Replace("Garrario.HelpDeskBus.", "");
			strExceptionString = strExceptionString.Replace("Garrario.HelpDesk.", "");

			MessageBox.Show(ExceptionString, ModuleName , MessageBoxButtons.OK, MessageBoxIcon.Error);
			WriteToEventViewer();
		}

		private static void WriteToEventViewer()
		{
			EventLog customLog = null;
			string ProductName = ConfigurationSettings.AppSettings["ProductName"];

			//Set Event Log Source
			if((ProductName != null) && (ProductName != ""))
			{
				// A missing or unmatched ProductName keeps the source left by an earlier call, or
				// the initial default.
				switch(ProductName.ToLower())
				{
					case "hdauthority":
					{
						EVENT_LOG_SOURCE = "Help Desk Authority";
						break;
					}
					case "hdaccess":
					{
						EVENT_LOG_SOURCE = "HDAccess";
						break;
					}
					case "hdauthorityweb":
					{
						EVENT_LOG_SOURCE = "Help Desk Authority For Web";
						break;
					}
					case "hdservermodules":
					{
						EVENT_LOG_SOURCE = "HDServer Modules";
						break;
					}
				}
			}
			
			// Failures registering the source or writing the entry are swallowed, so logging does
			// not throw.
			try
			{
				if(!EventLog.SourceExists(EVENT_LOG_SOURCE))
				{
					EventLog.CreateEventSource(EVENT_LOG_SOURCE,"Application");
				}

				if (customLog == null)
				{
					customLog = new EventLog("Application");
					customLog.Source = EVENT_LOG_SOURCE;
				}
		                
				customLog.WriteEntry(strExceptionString, EventLogEntryType.Error);
			}
			catch{}
		}
	}
}
