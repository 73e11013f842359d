using System;
using System.Diagnostics;
using System.IO;

using Garrario.HelpDeskBus.ErrorHandling;

namespace Garrario.HelpDesk.CIDiscovery.Workstation.WorkstationSummaryReport
{
	/// <summary>
	/// Shows a workstation's summary report: the table rows WorkstationSummary writes, made into a
	/// page with its title and styles, saved as a file and opened in the browser.
	/// </summary>
	public class WorkstationSummaryReport
	{
		private long lngWorkstationID;

		public WorkstationSummaryReport(long WorkstationID)
		{
			lngWorkstationID = WorkstationID;
		}

		/// <summary>
		/// Writes the report rows as the page FileName (in the temporary folder, under a folder of
		/// the workstation's) titled Title, and opens it.
		/// </summary>
		public void FormatReportDisplay(string ReportRows, string FileName, string Title)
		{
			string strFolder = Path.Combine(Path.GetTempPath(), "WorkstationSummary" + lngWorkstationID);
			Directory.CreateDirectory(strFolder);
			string strFilePath = Path.Combine(strFolder, FileName);
			File.WriteAllText(strFilePath,
				"<html><head><title>" + Title + "</title><style>"
				+ "body { font-family: Arial; font-size: 9pt; } "
				+ ".GroupHeader { background-color: #3263B8; color: white; font-weight: bold; } "
				+ ".InternalHeader { background-color: #ECEFF2; font-weight: bold; } "
				+ ".ReportText { font-size: 9pt; }"
				+ "</style></head><body><h3>" + Title + "</h3><table width='100%'>" + ReportRows + "</table></body></html>");
			try
			{
				Process.Start(strFilePath);
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "WorkstationSummaryReport", "FormatReportDisplay");
			}
		}
	}
}
