/*
 * Totals how long help-desk issues have been open, for report summaries, and formats
 * day/hour/minute durations. Both statistics methods fetch issue rows through the business-layer
 * Issues class, using the connection string and database type from the app settings. For each row
 * they turn the stored creation and close numbers into dates and ask IssueAge for the age in days,
 * hours and minutes. They then sum the ages in minutes. An issue whose close value is zero is aged
 * up to the current time.
 */
using System;
using System.Data;
using System.Configuration;
using Garrario.Common.DateEngine;

namespace Garrario.HelpDesk.Reports
{
    /// <summary>
    /// Summary description for ReportUtils.
    /// </summary>
	internal class ReportUtils
	{
		#region Properties
		
		string strCallingReport;

		public string CallingReport
		{
			get 
			{
				return strCallingReport;
			}
			set
			{
				strCallingReport = value;
			}
		}

		#endregion

		#region Public Methods
		
		/// <summary>
		/// Returns the total age in minutes of all the issues matching the given filter.
		/// Issues that are still open are aged up to the current time.
		/// </summary>
		public long GetOpenTimeTotalMinutes(string DateFilter, string StartDate, string EndDate, string MainStatus, string QueryText, string Id, int flg)
		{	
			try
			{
				string strConnString, strDbType;
				int nDays, nHours, nMins;
				long ntotalTimeInMinutes = 0;
				DateTime dtCreation, dtClosed;
				DataTable dt = null;

				//grab the conn string and db type
				strConnString = ConfigurationSettings.AppSettings["ConnectionString"];
				strDbType = ConfigurationSettings.AppSettings["DbType"];

				Garrario.HelpDeskBus.Reports.Issues objIssues = new Garrario.HelpDeskBus.Reports.Issues(strConnString, strDbType);

				// Each row holds the creation date number in column 1 and the close date number in
				// column 2.
				dt = objIssues.GetIssueNumbersAndDates(QueryText, DateFilter, StartDate, EndDate, Id, flg, MainStatus);

				DateParser parser = new DateParser();

				Garrario.HelpDeskBus.Issues.IssueAge objAge = new Garrario.HelpDeskBus.Issues.IssueAge();

				// An empty table leaves the total at 0.
				for (int i = 0; i < dt.Rows.Count; i++)
				{
					dtCreation = Convert.ToDateTime(parser.GetDateFromNumber(Convert.ToInt64(dt.Rows[i].ItemArray.GetValue(1))));
					// Both "0" and "0.0" are accepted because the column may come back as an
					// integer or a floating-point value.
					if(dt.Rows[i].ItemArray.GetValue(2).ToString()  == "0" || dt.Rows[i].ItemArray.GetValue(2).ToString()  == "0.0" )
					{
						dtClosed = DateTime.Now;
					}
					else
					{
						dtClosed = Convert.ToDateTime(parser.GetDateFromNumber(Convert.ToInt64(dt.Rows[i].ItemArray.GetValue(2))));
					}
				
					nDays = 0; nHours = 0; nMins = 0;
					objAge.GetIssueAge(dtCreation, dtClosed.ToString(),ref nDays, ref nHours, ref nMins);

					// For example, 1 day, 2 hours and 5 minutes adds 1440 + 120 + 5 = 1565
					// minutes.
					ntotalTimeInMinutes = ntotalTimeInMinutes + (nDays * 1440) + (nHours * 60) + nMins;
				}

				return ntotalTimeInMinutes;

			}
            
			catch (Exception ex)
			{
				throw ex;
			}
           
		}
		
		/// <summary>
		/// Works the same way as GetOpenTimeTotalMinutes but also splits the issues into on-time
		/// and late counts against DueMinutes. It returns the same minute total.
		/// </summary>
		public long GetPriorityDueDateStatistics(string DateFilter, string StartDate, string EndDate, string MainStatus, string QueryText, string Id, int flg, long DueMinutes, out int IssuesOnTime, out int IssuesBeyondTime)
		{	
			try
			{
				int nCountOnTime = 0, nCountBeyondTime = 0;
				string strConnString, strDbType;
				int nDays, nHours, nMins;
				//To Calculate due date Time
				long ntotalTimeInMinutes = 0;
				DateTime dtCreation, dtClosed;
				DataTable dt = null;

				//grab the conn string and db type
				strConnString = ConfigurationSettings.AppSettings["ConnectionString"];
				strDbType = ConfigurationSettings.AppSettings["DbType"];

				Garrario.HelpDeskBus.Reports.Issues objIssues = new Garrario.HelpDeskBus.Reports.Issues(strConnString, strDbType);

				dt = objIssues.GetIssueNumbersAndDates(QueryText, DateFilter, StartDate, EndDate, Id, flg, MainStatus);

				DateParser parser = new DateParser();

				Garrario.HelpDeskBus.Issues.IssueAge objAge = new Garrario.HelpDeskBus.Issues.IssueAge();

				for (int i = 0; i < dt.Rows.Count; i++)
				{
					dtCreation = Convert.ToDateTime(parser.GetDateFromNumber(Convert.ToInt64(dt.Rows[i].ItemArray.GetValue(1))));
					if(dt.Rows[i].ItemArray.GetValue(2).ToString()  == "0" || dt.Rows[i].ItemArray.GetValue(2).ToString()  == "0.0" )
					{
						dtClosed = DateTime.Now;
					}
					else
					{
						dtClosed = Convert.ToDateTime(parser.GetDateFromNumber(Convert.ToInt64(dt.Rows[i].ItemArray.GetValue(2))));
					}
				
					nDays = 0; nHours = 0; nMins = 0;
					objAge.GetIssueAge(dtCreation, dtClosed.ToString(),ref nDays, ref nHours, ref nMins);
					// The days are cast to long before multiplying, so the product is computed in
					// 64 bits.
					long nIssueMinutes = ((long)nDays * 1440) + (nHours * 60) + nMins;
					// The test is strictly greater than. With DueMinutes = 240, an issue aged
					// exactly 240 minutes counts as on time and one aged 241 counts as late.
					if (nIssueMinutes > DueMinutes)
					{
						nCountBeyondTime = nCountBeyondTime + 1;
					}
					//Issue closed within the Duede Date
					else
					{
						nCountOnTime = nCountOnTime + 1;
					}
					ntotalTimeInMinutes = ntotalTimeInMinutes + nIssueMinutes;
				}

				// The out counts are assigned only after the loop completes. If an exception is
				// thrown, it propagates to the caller.
				IssuesBeyondTime = nCountBeyondTime;
				IssuesOnTime = nCountOnTime;
                
				return ntotalTimeInMinutes;
			}
			catch (Exception ex)
			{
				throw ex;
			}
         
		}

		/// <summary>
		/// Formats number into xx[formatsplitter]xx[formatsplitter]xx
		/// </summary>
		/// <param name="days"></param>
		/// <param name="hours"></param>
		/// <param name="mins"></param>
		/// <param name="formatsplitter"></param>
		/// <returns></returns>
		public string FormatDayHourMinute(int days, int hours, int mins, string formatsplitter)
		{
			string totalDuration = "";
			// For example, (3, 5, 12, ":") gives "03:05:12".
			totalDuration = FormatNumber(days.ToString()) + formatsplitter
				+ FormatNumber(hours.ToString()) + formatsplitter 
				+ FormatNumber(mins.ToString());

			return totalDuration;
		}
	
		private string FormatNumber(string input)
		{
			string output = input;
			// Only one-character strings are padded, so "123" and "-5" pass through unchanged.
			if (input.Length == 1)
			{
				output = "0" + input;
			}
			return output;
		}
		#endregion
	}
}
