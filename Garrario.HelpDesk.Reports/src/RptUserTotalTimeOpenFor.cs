/*
 * Builds a one-field report that shows the combined open time of the issues matched by the
 * constructor's filters. The constructor reads connection settings from the app config and fetches
 * the issue rows. For each row it turns the stored open and close numbers into dates, asks
 * IssueAge for the elapsed days, hours and minutes, and adds them up. The total is kept in a
 * static field shared by every instance and written into the single text box, so
 * InitializeComponent must run first.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System.Configuration;
using System.Data ;
using  Garrario.Common.DateEngine ; 
namespace Garrario.HelpDesk.Reports
{
	/// <summary>
	/// Summary description for RptUserTotalTimeOpenFor.
	/// </summary>
	public class RptUserTotalTimeOpenFor : DataDynamics.ActiveReports.ActiveReport3
	{
		#region Class Defention
			/// <summary>
			/// Holds the last computed total in minutes. Because it is static, each new report
			/// overwrites the value that all other instances see.
			/// </summary>
			public static long lngTimeOpenForInSec = 0; 

			private DataDynamics.ActiveReports.PageHeader PageHeader;
			private DataDynamics.ActiveReports.Detail Detail;
			private DataDynamics.ActiveReports.PageFooter PageFooter;
			/// <summary>
			/// Required designer variable.
			/// </summary>
			private System.ComponentModel.Container components = null;
			private DataDynamics.ActiveReports.TextBox txtOpenFor;

			public RptUserTotalTimeOpenFor(string DateFilter, string StartDate, string EndDate, string MainStatus, string QueryText , string Id, int flg)
			{
				// Required for Windows Form Designer support
				InitializeComponent();

				string strConnectionstring = ConfigurationSettings.AppSettings["ConnectionString"];
				string DbType = ConfigurationSettings.AppSettings["DbType"];
				Garrario.HelpDeskBus.Reports.Issues objIssue = new Garrario.HelpDeskBus.Reports.Issues(strConnectionstring ,DbType );
				Garrario.Common.DateEngine.DateParser objDateParser = new DateParser();
				Garrario.HelpDeskBus.Issues.IssueAge objIssueAge = new Garrario.HelpDeskBus.Issues.IssueAge();
				DataTable dt = objIssue.GetIssueNumbersAndDates ( QueryText, DateFilter, StartDate , EndDate , Id , flg , MainStatus ) ; 
				long lngTimeInSec = 0;
				string dateClosed;
				DateTime dateOpened;
				DateTime dateClosedVal;
				foreach ( DataRow dr in dt.Rows )
				{
					dateClosed = dr[2].ToString();
					dateOpened = Convert.ToDateTime ( objDateParser.GetDateFromNumber ( Convert.ToInt64 ( dr[1] ) ) );
					dateClosedVal = DateTime.Now;
				
					// A close number of "0" or "0.0" marks an issue that is still open, so its age
					// is measured up to the current time.
					if ( dateClosed!="0" && dateClosed !="0.0" )
					{
						// The text is parsed as a decimal first because the column may hold a
						// fractional form such as "0.0".
						dateClosedVal = Convert.ToDateTime ( objDateParser.GetDateFromNumber ( Convert.ToInt64 ( Convert.ToDecimal ( dateClosed ) ) ) );
					}
				
					int days = 0; 
					int hours = 0;
					int mins = 0;
					objIssueAge.GetIssueAge ( dateOpened , dateClosedVal.ToString() , ref days , ref hours , ref mins );
					
					// Adds the age in minutes: 1 day, 2 hours and 3 minutes gives 1440 + 120 + 3 =
					// 1563.
					lngTimeInSec = lngTimeInSec + (days * 24 * 60) + (hours * 60) + mins ; 
				}
				lngTimeOpenForInSec = lngTimeInSec ; 
				txtOpenFor.Text = objIssue.ConvertToDaysFormat( lngTimeOpenForInSec ) ;
				lngTimeInSec = 0 ; 
			}
			#region ActiveReport Designer generated code
			/// <summary>
			/// Clean up any resources being used.
			/// </summary>
			protected override void Dispose( bool disposing )
			{
				if( disposing )
				{
					if(components != null)
						components.Dispose();
				}
			
				base.Dispose( disposing );
			}
		#endregion

		#region ActiveReport Designer generated code
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptUserTotalTimeOpenFor));
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.txtOpenFor = new DataDynamics.ActiveReports.TextBox();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			((System.ComponentModel.ISupportInitialize)(this.txtOpenFor)).BeginInit();
			// 
			// PageHeader
			// 
			this.PageHeader.Height = 0F;
			this.PageHeader.Name = "PageHeader";
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.txtOpenFor});
			this.Detail.Height = 0.2388889F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			// 
			// txtOpenFor
			// 
			this.txtOpenFor.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			this.txtOpenFor.ClassName = "Tahoma(9)";
			this.txtOpenFor.DistinctField = null;
			this.txtOpenFor.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtOpenFor.Location = ((System.Drawing.PointF)(resources.GetObject("txtOpenFor.Location")));
			this.txtOpenFor.Name = "txtOpenFor";
			this.txtOpenFor.OutputFormat = null;
			this.txtOpenFor.Size = new System.Drawing.SizeF(1F, 0.2F);
			this.txtOpenFor.Text = null;
			// 
			// PageFooter
			// 
			this.PageFooter.Height = 0F;
			this.PageFooter.Name = "PageFooter";
			// 
			// RptUserTotalTimeOpenFor
			// 
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.PageFooter);
			((System.ComponentModel.ISupportInitialize)(this.txtOpenFor)).EndInit();

		}
		#endregion

		#endregion
	}

}
