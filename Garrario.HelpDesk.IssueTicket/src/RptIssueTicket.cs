/*
 * Builds a printable ticket for one help desk issue. The constructor loads the report layout and
 * binds each section and control by name and position, then hooks ReportStart. When the report
 * runs, the start handler loads the issue table and finds the row for the issue number set through
 * IssueID. PopulateIssueInfo then fills the header and detail boxes from that row, with further
 * lookups for the assigned user, customer, company and location. A field with no data found shows
 * as an underscore blank.
 */
using System;
using System.Data;
using System.Drawing;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using Garrario.Common.DateEngine;
using Garrario.HelpDeskBus.Issues;





namespace Garrario.HelpDesk.IssueTicket
{
	/// <summary>
	/// Printable ticket for a single issue.
	/// </summary>
	public class RptIssueTicket : DataDynamics.ActiveReports.ActiveReport3
	{
		#region Class Definitions
		/// <summary>
		/// Key matched against IS_ISSUE_NO and printed as the issue number; it stays 0 if the
		/// IssueID setter is never called.
		/// </summary>
		private int intIssueID;
		/// <summary>
		/// Set by the start handler and read by PopulateIssueInfo, so it holds a row only after the
		/// lookup has found one.
		/// </summary>
		private DataRow drIssue;
		/// <summary>
		/// Turns the numeric received timestamp stored on the issue into the text printed on the
		/// ticket.
		/// </summary>
		private DateParser objDateParser = new DateParser();
		private IssueAge objIssueAge = new IssueAge();
		/// <summary>
		/// Gives the issue table plus one-row readers for the user, customer, company and location
		/// lookups.
		/// </summary>
		private Issue objIssues = new Issue();
		private string strTotalIssueTime = "", strAge = "";
		private DataTable dtIssueDataTable;
		private DateTime dtIssueStart;
		/// <summary>
		/// File path for the header logo; null or empty leaves the picture as the layout defines
		/// it.
		/// </summary>
		private string vLogoSrc;
		private struct TimeType
		{
			public static string DAYS = "DAYS";
			public static string HOURS = "HOURS";
			public static string MINUTES = "MINUTES";
		}
		#endregion Class Definitions

		#region ActiveReport Constructor
		/// <summary>
		/// Binding must come before the first run, because the start handler writes to the control
		/// fields that InitializeReport assigns.
		/// </summary>
		public RptIssueTicket()
		{
			
			//
			// Required for Windows Form Designer support
			// 
			InitializeReport();
			// ReportStart is raised when the report begins to run, so the property setters must be
			// called before the run.
			this.ReportStart += new EventHandler(this.RptIssueTicket_ReportStart);
		}
		#endregion ActiveReport Constructor

		#region Properties
		/// <summary>
		/// Write-only; the start handler reads the stored value once to find and print the issue.
		/// </summary>
		public int IssueID
		{
			set	{intIssueID = value;}
		}

		public string TotalIssueTime
		{
			set	{strTotalIssueTime = value;}
		}
		
		public string Age
		{
			set	{strAge = value;}
		}

		/// <summary>
		/// Read by Image.FromFile at report start, so the path must name an image file that exists
		/// when the report runs.
		/// </summary>
		public string LogoSrc
		{
			set {vLogoSrc = value;}
		}
		#endregion Properties

		#region Controls Definitions
		private ReportHeader ReportHeader;
		private PageHeader PageHeader;
		private Label lblDesc;
		private Line Line4;
		private Label Label8;
		private Label Label12;
		private TextBox txtIssueNumber;
		private Label Label13;
		private Label Label14;
		private Label Label15;
		private Label Label16;
		private Label Label17;
		private TextBox txtDateRecieved;
		private Picture pictLogo;
		private GroupHeader GroupHeader2;
		private TextBox txtIssueno;
		private Detail Detail;
		private TextBox txtDateRec;
		private TextBox txtCustomerName;
		private Label lblSummary;
		private Label lblCustomer;
		private Label lblOpenfor;
		private RichTextBox rchSummary;
		private Label lblRecievedDate;
		private TextBox txtCompanyName;
		private Label Label2;
		private Label Label4;
		private Line Line7;
		private TextBox txtAddress;
		private TextBox txtCity;
		private Line Line;
		private Line Line1;
		private Label Label;
		private TextBox txtAssignedUser;
		private Label Label1;
		private TextBox txtCustomerName2;
		private Line Line2;
		private Line Line5;
		private Line Line6;
		private Line Line8;
		private Line Line9;
		private Line Line10;
		private Line Line11;
		private Line Line12;
		private Line Line13;
		private Line Line14;
		private Line Line15;
		private Line Line16;
		private Line Line17;
		private Label Label3;
		private Label Label5;
		private Label Label6;
		private Label Label7;
		private Label Label9;
		private Label Label10;
		private Label Label11;
		private Label Label18;
		private Line Line18;
		private Line Line19;
		private Line Line20;
		private Line Line21;
		private GroupFooter GroupFooter2;
		private PageFooter PageFooter;
		private ReportFooter ReportFooter;
		#endregion Controls Definitions

		#region ActiveReport Designer generated code





		/// <summary>
		/// Loads the layout resource named after this type, then casts controls by their index in
		/// each section. The casts rely on the control order in the layout, so reordering or
		/// inserting controls there shifts every later index and can bind the wrong control or fail
		/// the cast.
		/// </summary>
		public void InitializeReport() {
            this.LoadLayout(this.GetType(), "Garrario.HelpDesk.IssueTicket.RptIssueTicket.rpx");
			// Section names must match the ones defined in the layout.
			this.ReportHeader = ((DataDynamics.ActiveReports.ReportHeader)(this.Sections["ReportHeader"]));
			this.PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
			this.GroupHeader2 = ((DataDynamics.ActiveReports.GroupHeader)(this.Sections["GroupHeader2"]));
			this.Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
			this.GroupFooter2 = ((DataDynamics.ActiveReports.GroupFooter)(this.Sections["GroupFooter2"]));
			this.PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
			this.ReportFooter = ((DataDynamics.ActiveReports.ReportFooter)(this.Sections["ReportFooter"]));
			// PageHeader indexes 0 to 11 include the issue number, the received date and the logo
			// picture.
			this.lblDesc = ((DataDynamics.ActiveReports.Label)(this.PageHeader.Controls[0]));
			this.Line4 = ((DataDynamics.ActiveReports.Line)(this.PageHeader.Controls[1]));
			this.Label8 = ((DataDynamics.ActiveReports.Label)(this.PageHeader.Controls[2]));
			this.Label12 = ((DataDynamics.ActiveReports.Label)(this.PageHeader.Controls[3]));
			this.txtIssueNumber = ((DataDynamics.ActiveReports.TextBox)(this.PageHeader.Controls[4]));
			this.Label13 = ((DataDynamics.ActiveReports.Label)(this.PageHeader.Controls[5]));
			this.Label14 = ((DataDynamics.ActiveReports.Label)(this.PageHeader.Controls[6]));
			this.Label15 = ((DataDynamics.ActiveReports.Label)(this.PageHeader.Controls[7]));
			this.Label16 = ((DataDynamics.ActiveReports.Label)(this.PageHeader.Controls[8]));
			this.Label17 = ((DataDynamics.ActiveReports.Label)(this.PageHeader.Controls[9]));
			this.txtDateRecieved = ((DataDynamics.ActiveReports.TextBox)(this.PageHeader.Controls[10]));
			this.pictLogo = ((DataDynamics.ActiveReports.Picture)(this.PageHeader.Controls[11]));
			this.txtIssueno = ((DataDynamics.ActiveReports.TextBox)(this.GroupHeader2.Controls[0]));
			// Detail indexes 0 to 43 hold the customer, company, address, summary and assignment
			// fields along with the ruled lines and captions.
			this.txtDateRec = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[0]));
			this.txtCustomerName = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[1]));
			this.lblSummary = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[2]));
			this.lblCustomer = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[3]));
			this.lblOpenfor = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[4]));
			this.rchSummary = ((DataDynamics.ActiveReports.RichTextBox)(this.Detail.Controls[5]));
			this.lblRecievedDate = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[6]));
			this.txtCompanyName = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[7]));
			this.Label2 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[8]));
			this.Label4 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[9]));
			this.Line7 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[10]));
			this.txtAddress = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[11]));
			this.txtCity = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[12]));
			this.Line = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[13]));
			this.Line1 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[14]));
			this.Label = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[15]));
			this.txtAssignedUser = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[16]));
			this.Label1 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[17]));
			this.txtCustomerName2 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[18]));
			this.Line2 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[19]));
			this.Line5 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[20]));
			this.Line6 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[21]));
			this.Line8 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[22]));
			this.Line9 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[23]));
			this.Line10 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[24]));
			this.Line11 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[25]));
			this.Line12 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[26]));
			this.Line13 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[27]));
			this.Line14 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[28]));
			this.Line15 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[29]));
			this.Line16 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[30]));
			this.Line17 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[31]));
			this.Label3 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[32]));
			this.Label5 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[33]));
			this.Label6 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[34]));
			this.Label7 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[35]));
			this.Label9 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[36]));
			this.Label10 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[37]));
			this.Label11 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[38]));
			this.Label18 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[39]));
			this.Line18 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[40]));
			this.Line19 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[41]));
			this.Line20 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[42]));
			this.Line21 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[43]));
		}
		#endregion


		#region Events

		/// <summary>
		/// Sets the logo and page margins, then finds the issue row; if the table is null or has no
		/// matching row, population is skipped and the ticket prints with the layout defaults.
		/// </summary>
		private void RptIssueTicket_ReportStart(object sender, System.EventArgs e)
		{
			try
			{
				// Image.FromFile throws when the file is missing or not an image; the catch below
				// rethrows, so the run fails rather than printing without a logo.
				if(!string.IsNullOrEmpty(vLogoSrc))
				{
					pictLogo.Image = System.Drawing.Image.FromFile(vLogoSrc);
				}

				PageSettings.Orientation = PageOrientation.Default;
				PageSettings.Margins.Left = 0.1F;
				PageSettings.Margins.Right = 0.1F;
				PageSettings.Margins.Top = 0.4F;
				PageSettings.Margins.Bottom = 0.5F;

				dtIssueDataTable = objIssues.GetIssueSchema();

				if(dtIssueDataTable != null)
				{

					// DataRowCollection.Find works only on a keyed table, so IS_ISSUE_NO is made
					// the primary key just before the lookup.
					dtIssueDataTable.PrimaryKey = new DataColumn[1] {dtIssueDataTable.Columns["IS_ISSUE_NO"]};

					// For example, IssueID 42 returns the row whose IS_ISSUE_NO is 42, or null
					// when no row has that number.
					drIssue = dtIssueDataTable.Rows.Find(intIssueID);


					if(drIssue != null)
					{
						PopulateIssueInfo();
					}
				}

			}
			
			catch(Exception)
			{
                // A bare throw rethrows the exception with its original stack trace.
                throw;
			}
		}

		/// <summary>
		/// Fills the controls in a fixed order: issue number, received dates, assigned user,
		/// summary, then customer, company and location. The catch swallows every exception, so a
		/// failure partway through keeps the fields already set and leaves the rest at their layout
		/// defaults.
		/// </summary>
		private void PopulateIssueInfo()
		{
			try 
			{
				DataRow drSchema = drIssue;

				if(drSchema != null)
				{

					// Printed from the requested id, not from the row.
					txtIssueNumber.Text  = intIssueID.ToString();
				
					// DBNull leaves both date boxes untouched; a stored 0 prints blank lines; any
					// other value puts the same parsed text in both the header and the detail box.
					if(drSchema["IS_RECEIVED_DATETIME"] != DBNull.Value)
					{
						if(Convert.ToInt64(drSchema["IS_RECEIVED_DATETIME"]) != 0)
						{
							txtDateRec.Text		= objDateParser.GetDateFromNumber(Convert.ToInt64(drSchema["IS_RECEIVED_DATETIME"]));
							txtDateRecieved.Text  = objDateParser.GetDateFromNumber(Convert.ToInt64(drSchema["IS_RECEIVED_DATETIME"]));
						}
						else
						{
							txtDateRec.Text  = "_________";
							txtDateRecieved.Text = "__________";
						}
				
					
					}
					
										
					// Only the first row of each reader is used, and each reader is closed once
					// read.
					if(drSchema["IS_ASSIGNED_USER_ID"] != DBNull.Value)
					{
						int intUserID =  Convert.ToInt32(drSchema["IS_ASSIGNED_USER_ID"]);


						IDataReader drUser = objIssues.GetUser(intUserID);

						// No matching user prints a blank line.
						if(drUser.Read())
						{
							txtAssignedUser.Text		= drUser["US_FULL_NAME"].ToString();
						}
						else
						{
							txtAssignedUser.Text = "____________";
						}
					
						drUser.Close();
					}

					if(drSchema["IS_SUMMARY"] != DBNull.Value)
					{
						rchSummary.Text = drSchema["IS_SUMMARY"].ToString();
					}

					// The company and location ids are converted without a DBNull check. A null in
					// either makes Convert.ToInt32 throw, which the empty catch absorbs, so no
					// customer, company or address field is filled.
					if(drSchema["IS_CUSTOMER_ID"] != DBNull.Value)
					{
						int  intCustomerID = Convert.ToInt32(drSchema["IS_CUSTOMER_ID"]);
						int intCompanyID = Convert.ToInt32(drSchema["IS_COMPANY_ID"]);
						int intLcationID = Convert.ToInt32(drSchema["IS_LOCATION_ID"]);

						// Customer id 0 blanks only the two name boxes; company and location are
						// not queried and keep their layout text.
						if(intCustomerID != 0)
						{
							IDataReader drCustomer = objIssues.GetCustomer(intCustomerID);

							if(drCustomer.Read())
							{
								txtCustomerName.Text		= drCustomer["CM_FULL_NAME"].ToString();
								txtCustomerName2.Text		= drCustomer["CM_FULL_NAME"].ToString();
							}
							else
							{
								txtCustomerName.Text = "________________";
								txtCustomerName2.Text = "________________";
							}
					
							drCustomer.Close();
						
							// The same variable is reused for each lookup; every reader is closed
							// before the next one is assigned.
							drCustomer = objIssues.GetCompany(intCompanyID);

							if(drCustomer.Read())
							{
								txtCompanyName.Text		= drCustomer["CO_COMPANY_NAME"].ToString();
							}
							else
							{
								txtCompanyName.Text = "________________";
							}
					
							drCustomer.Close();

							drCustomer = objIssues.GetLocation(intLcationID);

							if(drCustomer.Read())
							{
								// Parts are joined with fixed separators even when they are empty.
								// For example, city Leeds, an empty state, postal code LS1 and
								// country UK print as "Leeds , LS1 UK".
								txtAddress.Text			= drCustomer["LC_ADDRESS_1"].ToString()  + " " + drCustomer["LC_ADDRESS_2"].ToString(); 
								txtCity.Text			= drCustomer["LC_CITY"].ToString()+" "+ drCustomer["LC_STATE"].ToString() +", "+drCustomer["LC_POSTAL_CODE"].ToString()+ " " + drCustomer["LC_COUNTRY"].ToString();
							}
							else
							{
								txtAddress.Text			= "________________";
								txtCity.Text			= "________________";
							}
					
							drCustomer.Close();
						}

						else
						{
							txtCustomerName.Text = "_____________________";
							txtCustomerName2.Text = "_____________________";
						}
					}
				}
			}

			catch(Exception)
			{
			}
		}

		#endregion
	}
}
