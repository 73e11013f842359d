/*
 * Lays out and fills an ActiveReports activity report over help-desk issue rows, in one of three
 * grouping modes chosen by the BillingVersion string. The caller sets the write-only properties.
 * The ReportStart handler then fetches a DataTable through Issues.GetTechnicianByTimeSpent and,
 * for the chosen mode, rebinds group headers, detail boxes, labels and positions before setting
 * DataSource. As each detail row is formatted, its raw time and cost are added to two running
 * fields before the boxes are rewritten as display text. GroupFooter1 prints those sums and zeroes
 * them, so each sum covers one top-level group, and PageHeader_BeforePrint builds the page line
 * from two hidden page-count boxes.
 */
#region Using Directives
using System;
using System.Web;
using System.Configuration;
using Garrario.HelpDeskBus.Reports;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System.Data;
using System.Data.SqlClient;
using Garrario.Common.DateEngine;
using System.Drawing;
using Garrario.HelpDesk.BusCommon;
#endregion

namespace Garrario.HelpDesk.Reports
{
	/// <summary>
	/// Summary description for RptTechnicianByTimeSpent.
	/// </summary>
	public class RptTechnicianByTimeSpent : ActiveReport3
	{
		#region Class members 
		/// <summary>
		/// Created in ReportStart and reused by Detail_Format and GroupFooter1_Format for
		/// ConvertToDaysFormat, so neither handler can work before ReportStart has run.
		/// </summary>
		private Issues objIssues;
		/// <summary>
		/// Rows returned for the chosen mode; both ReportStart and Detail_Format test its row count
		/// before reading any field.
		/// </summary>
		private DataTable dtTechTimeSpent;
		/// <summary>
		/// Read from appSettings in ReportStart, together with strDbType, and passed to the Issues
		/// constructor.
		/// </summary>
		private string strConnectionString;
		private string strDbType;
		/// <summary>
		/// Column checked for null in Detail_Format to decide whether a row is formatted and
		/// counted; each mode sets it to IAC_ISSUE_NO.
		/// </summary>
		private string strField;
        /// <summary>
        /// Sum of the raw IAC_TIME_SPENT numbers for the current GroupHeader1 group, in whatever
        /// unit ConvertToDaysFormat takes; GroupFooter1_Format resets it to 0.
        /// </summary>
        private long lngTotalTime;
        /// <summary>
        /// Sum of IAC_COST for the current GroupHeader1 group, printed and reset together with
        /// lngTotalTime.
        /// </summary>
        private double dblTotalCost;
		
		/// <summary>
		/// These fields hold the setter values unchanged; ReportStart and Detail_Format read them,
		/// and nothing here checks them.
		/// </summary>
		private string vActStartDate;
		private string vActEndDate;
		private string vQueryText;
		private string vVersion;
		private string vLogoSrc;
		/// <summary>
		/// One DateParser serves every detail row that converts IAC_ACTIVITY_DATETIME.
		/// </summary>
		private DateParser dp = new DateParser();
		/// <summary>
		/// Column code 0 to 3, matched with == in both ReportStart and Detail_Format.
		/// </summary>
		private int vDisplayTime;
        /// <summary>
        /// Filled from the SP_ACS_customization system parameter at report start; false until then.
        /// </summary>
        private bool bIsACSCustomization = false;
		#endregion
 
		#region Ctor
		/// <summary>
		/// The handlers are attached after InitializeComponent because Detail and GroupFooter1 are
		/// created there.
		/// </summary>
		public RptTechnicianByTimeSpent()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// PageHeader_BeforePrint is attached inside InitializeComponent, so only these three
			// handlers are added here.
			this.ReportStart += new EventHandler(this.RptTechnicianByTimeSpent_ReportStart);
			this.Detail.Format += new EventHandler(this.Detail_Format);
			this.GroupFooter1.Format += new EventHandler(this.GroupFooter1_Format);

		}
		#endregion

		#region Properties

		/// <summary>
		/// QueryText, ActStartDate, ActEndDate, BillingVersion, LogoSrc and DisplayTime must all be
		/// set before the report runs, because ReportStart reads them.
		/// </summary>
		public string QueryText
		{
			set{vQueryText = value;}
		}
		
		/// <summary>
		/// ActStartDate and ActEndDate go to GetTechnicianByTimeSpent as given; this class does not
		/// parse them.
		/// </summary>
		public string ActStartDate
		{
			set{vActStartDate = value;}
		}

		public string ActEndDate
		{
			set{vActEndDate = value;}
		}

		/// <summary>
		/// Compared with == against "Company/Customer", "ActivityType/UserID" and "Technician", so
		/// case and spacing must match exactly.
		/// </summary>
		public string BillingVersion
		{
			set{vVersion = value;}
		}

		public string LogoSrc
		{
			set{vLogoSrc = value;}
		}
		
		/// <summary>
		/// In the Company/Customer and Technician modes, a value outside 0 to 3 matches no branch.
		/// Both date headings then stay visible, while their boxes get no binding and no text from
		/// Detail_Format.
		/// </summary>
		public int DisplayTime
		{
			set{vDisplayTime = value;}
		}
		#endregion

		#region Private Methods
		/// <summary>
		/// Runs once before any data is read. It loads the logo, fetches the rows for the chosen
		/// grouping mode and rebinds the group headers and detail boxes to the column names that
		/// mode returns.
		/// </summary>
		private void RptTechnicianByTimeSpent_ReportStart(object sender, EventArgs e)
		{
			// An exception from any of these steps reaches the code that runs the report, because
			// the catch below rethrows it.
			try
			{
				// The logo is loaded only when a path was supplied. An empty string leaves
				// pictLogo without an image.
				if(vLogoSrc != null && vLogoSrc != "")
				{
					//create an Image file  
					pictLogo.Image = Image.FromFile(vLogoSrc);
				}
     
				// The margins are in inches. The 0.5 left and 0.1 right leave 7.9 of the 8.5 inch
				// page, which is enough for the 7.896 inch PrintWidth.
				this.PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Default;
				this.PageSettings.Margins.Left		= 0.50f;
				this.PageSettings.Margins.Right		= 0.10f;
				this.PageSettings.Margins.Top		= 0.40f;
				this.PageSettings.Margins.Bottom	= 0.50f;
				// Uses the local clock at report start, with a two-digit 12-hour hour and an AM/PM
				// marker.
				txtDate.Text = DateTime.Now.ToString("MM/dd/yyyy hh:mm tt");

				// Hidden by default; only the no-rows branch below makes it visible.
				this.txtMessage.Visible = false;
				strConnectionString = ConfigurationSettings.AppSettings["ConnectionString"];
				strDbType = ConfigurationSettings.AppSettings["DbType"];

				// The parameter object is needed only for this one lookup and is released in the
				// finally block.
				SysParms sp = new SysParms();
				try
				{
					// If the parameter is missing or cannot be parsed as a boolean, the ACS layout
					// is turned off.
					bIsACSCustomization = Convert.ToBoolean(sp.GetSystemParm("SP_ACS_customization"));
				}
				catch
				{
					bIsACSCustomization = false;
				}
				finally
				{
					sp = null;
				}

				// objIssues must exist before Detail_Format or GroupFooter1_Format runs, since
				// both call its ConvertToDaysFormat.
				objIssues = new Issues(strConnectionString,strDbType);
				// The three BillingVersion strings map to the mode codes "1", "2" and "3" passed
				// to GetTechnicianByTimeSpent. Any other string leaves dtTechTimeSpent unassigned.
				if(this.vVersion == "Company/Customer")
				{
					dtTechTimeSpent = objIssues.GetTechnicianByTimeSpent(this.vQueryText,"1",this.vActStartDate,this.vActEndDate,vDisplayTime);
				}
				else if(this.vVersion == "ActivityType/UserID")
				{
					dtTechTimeSpent = objIssues.GetTechnicianByTimeSpent(this.vQueryText,"2",this.vActStartDate,this.vActEndDate,vDisplayTime);
				}
				else if(this.vVersion == "Technician")
				{
					dtTechTimeSpent = objIssues.GetTechnicianByTimeSpent(this.vQueryText,"3",this.vActStartDate,this.vActEndDate,vDisplayTime);
				}
				// When no rows come back, the DataSource is never set. The detail and lower group
				// sections are hidden, and the red message in GroupHeader1 is shown in their
				// place.
				if(dtTechTimeSpent.Rows.Count > 0)
				{
					if(this.vVersion == "Company/Customer")
					{
						lblCompanyName.Text = "Company :";
						// A group header starts a new group whenever its DataField value changes.
						// The rows must therefore arrive ordered by company and then customer for
						// each company and customer to print as one group.
						this.GroupHeader1.DataField = "CO_COMPANY_NAME";
						this.GroupHeader2.DataField = "CM_FULL_NAME";
						this.txtCompany.DataField = "CO_COMPANY_NAME";
						// txtCustomer sits in GroupHeader2, so the customer name prints once per
						// customer group.
						this.txtCustomer.DataField = "CM_FULL_NAME";
                        if (bIsACSCustomization)
                        {
                            // The account number sits in GroupHeader2 beside the customer name, so
                            // it also prints once per customer.
                            this.txtAccountNumber.DataField = "CM_CUSTOMER_CODE";
                            this.lblAccountNumber.Visible = true;
                            this.txtAccountNumber.Visible = true;
                        }
                        else
                        {
                            this.lblAccountNumber.Visible = false;
                            this.txtAccountNumber.Visible = false;
                        }
						this.txtName.DataField = "US_FULL_NAME";
						// txtTimeSpent receives the raw number here; Detail_Format sums it and
						// then reformats it.
						this.txtTimeSpent.DataField = "IAC_TIME_SPENT";
						this.txtActCost.DataField = "IAC_COST";
						// The shift is relative to the current X, so the designer value 0.7708
						// becomes about 0.7408. Y is aligned to the issue-number box's top of
						// 0.0625.
						this.txtCompany.Location = new System.Drawing.PointF(this.txtCompany.Location.X - (float)0.03,this.txtIssueNumber.Location.Y);
						// DisplayTime 0 hides both date columns, 1 shows the activity date only, 2
						// shows the issue time only, and 3 shows both. Detail_Format uses the same
						// codes to decide which fields to convert.
						if(vDisplayTime == 0)
						{
							this.lblActivityDateTime.Visible = false;
							this.txtActDateTime.Visible = false;
							this.lblIssueDateTime.Visible = false;
							this.txtIssueDateTime.Visible = false;
						}
						else if(vDisplayTime == 1)
						{
							this.lblIssueDateTime.Visible = false;
							this.txtIssueDateTime.Visible = false;
							this.txtActDateTime.DataField = "IAC_ACTIVITY_DATETIME";
						}
						else if(vDisplayTime == 2)
						{
							this.lblActivityDateTime.Visible = false;
							this.txtActDateTime.Visible = false;
							// With the activity date hidden, the issue time moves left into the
							// freed space. The label goes to X 2.938 and the box to X 3.0, close
							// to the activity column's 2.9375.
							this.lblIssueDateTime.Location = new System.Drawing.PointF((float)2.938,(float)0.188);
							this.txtIssueDateTime.Location = new System.Drawing.PointF(3.0f,(float)0.188);
							this.txtIssueDateTime.DataField = "IS_ISSUE_TIME";
						}
						else if(vDisplayTime == 3)
						{
							this.txtActDateTime.DataField = "IAC_ACTIVITY_DATETIME";
							this.txtIssueDateTime.DataField = "IS_ISSUE_TIME";
						}
						txtActType.DataField = "IAC_ACTIVITY_TYPE";
						strField = "IAC_ISSUE_NO";
						// DataSource is assigned after every DataField is set, so the rows are
						// read with the bindings of the chosen mode.
						this.DataSource = dtTechTimeSpent;
					}
					else if(this.vVersion == "ActivityType/UserID")
					{
						// This mode groups by activity type and then by technician. It reuses the
						// detail columns: txtName shows the customer and txtActType the company,
						// and their headings are renamed to match.
						lblDesc.Text = "Activities by Activity Type";
						lblCompanyName.Text = "Activity :";
						// In ACS mode the activity date column is reused to show the customer code
						// under the heading "Account Number". There is no activity date column in
						// this mode.
						if (bIsACSCustomization)
						{
							lblActivityDateTime.Text = "Account Number";
							txtActDateTime.DataField = "CM_CUSTOMER_CODE";
							lblActivityDateTime.Visible = true;
							txtActDateTime.Visible = true;
						}
						else
						{
							lblActivityDateTime.Visible = false;
						}

						// Issue time is hidden here whatever DisplayTime holds, and Detail_Format
						// fills neither date box in this mode.
						this.lblIssueDateTime.Visible = false;
						this.txtIssueDateTime.Visible = false;
						// The box moves from 0.7708 to about 0.5978 to fit the longer
						// activity-type heading.
						this.txtCompany.Location = new System.Drawing.PointF(this.txtCompany.Location.X - (float)0.173,this.txtIssueNumber.Location.Y);
						this.lblTechnician.Location = new System.Drawing.PointF(this.lblTechnician.Location.X,this.lblTechnician.Location.Y);
						// txtIssueNumber's top is 0.0625, the same top txtName already has, so the
						// name box stays on the detail row's first line.
						this.txtName.Location = new System.Drawing.PointF(this.txtName.Location.X,this.txtIssueNumber.Location.Y);
						this.GroupHeader1.DataField = "IAC_ACTIVITY_TYPE";
						lblCustomerName.Text = "Technician :";
						this.GroupHeader2.DataField  = "US_FULL_NAME";
						this.txtCompany.DataField = "IAC_ACTIVITY_TYPE";
						lblTechnician.Text = "Customer";
						this.txtName.DataField = "CM_FULL_NAME";
						lblActivityType.Text = "Company";
						this.txtActType.DataField  = "CO_COMPANY_NAME";
						// txtActCost keeps the bound IAC_COST value in this mode, because
						// Detail_Format does not rewrite it as currency here.
						this.txtActCost.DataField  = "IAC_COST";
						this.txtTimeSpent.DataField = "IAC_TIME_SPENT";
						strField = "IAC_ISSUE_NO";
						this.DataSource = dtTechTimeSpent;
					}
					else if(this.vVersion == "Technician")
					{
						// This mode has one grouping level, by technician, with txtName hidden;
						// txtActType shows the activity type.
						lblCompanyName.Text = "Technician :";
						this.GroupHeader1.DataField = "US_FULL_NAME";
						// Technician mode groups on one level only, so the second group header is
						// hidden.
						this.GroupHeader2.Visible = false;
						this.txtCompany.DataField = "US_FULL_NAME";
						this.txtName.Visible = false;
						this.lblTechnician.Visible = false;
						this.txtActType.DataField = "IAC_ACTIVITY_TYPE";
						this.txtActCost.DataField = "IAC_COST";
						// The DisplayTime handling matches the Company/Customer branch, including
						// the shift of the issue-time column when it is shown alone.
						if(vDisplayTime == 0)
						{
							this.lblActivityDateTime.Visible = false;
							this.txtActDateTime.Visible = false;
							this.lblIssueDateTime.Visible = false;
							this.txtIssueDateTime.Visible = false;
						}
						else if(vDisplayTime == 1)
						{
							this.lblIssueDateTime.Visible = false;
							this.txtIssueDateTime.Visible = false;
							this.txtActDateTime.DataField = "IAC_ACTIVITY_DATETIME";
						}
						else if(vDisplayTime == 2)
						{
							this.lblActivityDateTime.Visible = false;
							this.txtActDateTime.Visible = false;
							this.lblIssueDateTime.Location = new System.Drawing.PointF((float)2.938,(float)0.188);
							this.txtIssueDateTime.Location = new System.Drawing.PointF(3.0f,(float)0.188);
							this.txtIssueDateTime.DataField = "IS_ISSUE_TIME";
						}
						else if(vDisplayTime == 3)
						{
							this.txtActDateTime.DataField = "IAC_ACTIVITY_DATETIME";
							this.txtIssueDateTime.DataField = "IS_ISSUE_TIME";
						}
						this.txtTimeSpent.DataField = "IAC_TIME_SPENT";
						lblTechnician.Text = "Company";
						strField = "IAC_ISSUE_NO";
						lblDesc.Text = "Activity Stats by Technician";
						this.DataSource = dtTechTimeSpent;
					}
				}
				else
				{
					// GroupHeader1 stays visible because txtMessage lives in it.
					this.txtMessage.Visible = true;
					this.GroupHeader2.Visible = false;
					this.GroupHeader3.Visible = false;
					// Hiding GroupFooter1 keeps the empty totals from printing under the message.
					this.GroupFooter1.Visible = false;
					this.Detail.Visible = false;
					this.txtMessage.Text = "No matching records found";
				}
			}
			catch(Exception ex)
			{
				throw(ex);
			}
		}

		/// <summary>
		/// Runs once per detail row after its fields are bound and before it prints. It adds the
		/// row's raw values to the group totals and then turns them into display text.
		/// </summary>
		private void Detail_Format(object sender, EventArgs eArgs)
		{
			try
			{
				// Repeats ReportStart's row check so that no field is read when the table came
				// back empty.
				if (dtTechTimeSpent.Rows.Count > 0)
				{
					// A detail row whose IAC_ISSUE_NO is null is left as bound. It is not added to
					// either total, and its time and cost are not reformatted.
					if(this.Fields[strField].Value != null)
					{
						if(this.vVersion == "Company/Customer")
						{
							// txtTimeSpent still holds the raw IAC_TIME_SPENT number here. It must
							// be added to the total before it is overwritten with the days:hrs:min
							// text, because Convert.ToInt64 cannot parse the formatted text.
							this.lngTotalTime += Convert.ToInt64(this.txtTimeSpent.Text);
							// Cost is read from the field, not the box, because txtActCost is
							// rewritten as currency on the next line.
							dblTotalCost+= Convert.ToDouble(Fields["IAC_COST"].Value.ToString());
							// The "C" format uses the current thread culture's currency symbol and
							// decimal places.
							this.txtActCost.Text = Convert.ToDouble(Fields["IAC_COST"].Value.ToString()).ToString("C");
							if(vDisplayTime == 1)
							{
								// The activity date is stored as a number. DateParser turns it
								// into a date, which is then printed in the same format as the
								// header's created date.
								this.txtActDateTime.Text = Convert.ToDateTime(dp.GetDateFromNumber(Convert.ToInt64(Fields["IAC_ACTIVITY_DATETIME"].Value.ToString()))).ToString("MM/dd/yyyy hh:mm tt");
							}
							else if(vDisplayTime == 2)
							{
								// Issue time is shown in the same days:hrs:min form as the
								// time-spent column.
								this.txtIssueDateTime.Text = objIssues.ConvertToDaysFormat(Convert.ToInt64(Fields["IS_ISSUE_TIME"].Value.ToString()));
							}
							else if(vDisplayTime == 3)
							{
								this.txtActDateTime.Text = Convert.ToDateTime(dp.GetDateFromNumber(Convert.ToInt64(Fields["IAC_ACTIVITY_DATETIME"].Value.ToString()))).ToString("MM/dd/yyyy hh:mm tt");
								this.txtIssueDateTime.Text = objIssues.ConvertToDaysFormat(Convert.ToInt64(Fields["IS_ISSUE_TIME"].Value.ToString()));
							}

							// The raw value is replaced with display text only after it has been
							// added to lngTotalTime.
							this.txtTimeSpent.Text = objIssues.ConvertToDaysFormat(Convert.ToInt64(this.txtTimeSpent.Text));
							// The issue number is copied as plain text from the field named by
							// strField, which is known not to be null at this point.
							this.txtIssueNumber.Text = Fields[strField].Value.ToString();

							// Billable is checked only when the stored value's text is exactly
							// "1". Any other value, including "True", leaves it unchecked.
							this.chkBillable.Checked = Fields["IAC_BILLABLE"].Value.ToString() == "1" ? true : false;
						}
						else if(this.vVersion == "ActivityType/UserID")
						{
							// The same order applies here: the raw time is added first and the box
							// is reformatted on the next line.
							this.lngTotalTime += Convert.ToInt64(this.txtTimeSpent.Text);
							// This mode handles only time, issue number, billable and the cost
							// total. The date boxes and the cost box keep whatever binding
							// ReportStart gave them.
							this.txtTimeSpent.Text = objIssues.ConvertToDaysFormat(Convert.ToInt64(this.txtTimeSpent.Text));
							this.txtIssueNumber.Text = Fields[strField].Value.ToString();
							this.chkBillable.Checked = Fields["IAC_BILLABLE"].Value.ToString() == "1" ? true : false ;
							dblTotalCost+= Convert.ToDouble(Fields["IAC_COST"].Value.ToString());
						}
						else if(this.vVersion == "Technician")
						{
							// The same order applies here: the time is added before the box is
							// reformatted.
							this.lngTotalTime += Convert.ToInt64(this.txtTimeSpent.Text);
							// Same steps as the Company/Customer branch, in the same order.
							dblTotalCost+= Convert.ToDouble(Fields["IAC_COST"].Value.ToString());
							// Under an en-US culture, a cost of 12.5 prints as $12.50, and the
							// unformatted 12.5 goes into dblTotalCost.
							this.txtActCost.Text = Convert.ToDouble(Fields["IAC_COST"].Value.ToString()).ToString("C");
							if(vDisplayTime == 1)
							{
								this.txtActDateTime.Text = Convert.ToDateTime(dp.GetDateFromNumber(Convert.ToInt64(Fields["IAC_ACTIVITY_DATETIME"].Value.ToString()))).ToString("MM/dd/yyyy hh:mm tt");
							}
							else if(vDisplayTime == 2)
							{
								this.txtIssueDateTime.Text = objIssues.ConvertToDaysFormat(Convert.ToInt64(Fields["IS_ISSUE_TIME"].Value.ToString()));
							}
							else if(vDisplayTime == 3)
							{
								this.txtActDateTime.Text = Convert.ToDateTime(dp.GetDateFromNumber(Convert.ToInt64(Fields["IAC_ACTIVITY_DATETIME"].Value.ToString()))).ToString("MM/dd/yyyy hh:mm tt");
								this.txtIssueDateTime.Text = objIssues.ConvertToDaysFormat(Convert.ToInt64(Fields["IS_ISSUE_TIME"].Value.ToString()));
							}
							
							this.txtTimeSpent.Text = objIssues.ConvertToDaysFormat(Convert.ToInt64(this.txtTimeSpent.Text));
							this.txtIssueNumber.Text = Fields[strField].Value.ToString();

							this.chkBillable.Checked = Fields["IAC_BILLABLE"].Value.ToString() == "1" ? true : false ;
						}
					}
				}
			}
			catch(Exception ex)
			{
				throw(ex);
			}
		}

		/// <summary>
		/// GroupFooter1 formats once at the end of each top-level group, after that group's last
		/// detail row, so the two running fields cover only that group's rows. For example, rows
		/// with times 30 and 45 and costs 10 and 2.5 leave 75 and 12.5, shown through
		/// ConvertToDaysFormat and as $12.50 under en-US.
		/// </summary>
		private void GroupFooter1_Format(object sender, EventArgs e)
		{
			// This is the same conversion used for each row, so the total matches the days:hrs:min
			// heading.
			this.txtTotalTime.Text = objIssues.ConvertToDaysFormat(this.lngTotalTime);
			this.txtTotalCost.Text = dblTotalCost.ToString("C");
			// The totals are cleared after every GroupFooter1, so each top-level group prints only
			// its own sums. Group levels 2 and 3 get no subtotals.
			this.dblTotalCost = 0;
			this.lngTotalTime = 0;
		}
		#endregion
		#region C# specific methods and events
		/// <summary>
		/// txtPage counts pages with SummaryRunning.All, which gives the current page number.
		/// txtPageTot has no running setting, which gives the page total, so page 2 of 5 reads
		/// "Page  2  of  5" with two spaces around each number.
		/// </summary>
		private void PageHeader_BeforePrint(object sender, EventArgs e)
		{
			// txtPage and txtPageTot are hidden page-count summaries. This joins them into the one
			// visible "Page x of y" line.
			txtPageNo.Text = "Page  " + txtPage.Text + "  of  " + txtPageTot.Text;
		}
		#endregion
		#region ActiveReport Designer generated code
		/// <summary>
		/// components is disposed only when disposing is true and it is non-null; the base call
		/// runs in both cases.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#region ActiveReports Designer generated code
		private DataDynamics.ActiveReports.PageHeader PageHeader = null;
		private DataDynamics.ActiveReports.Detail Detail = null;
		private DataDynamics.ActiveReports.PageFooter PageFooter = null;
		private System.ComponentModel.Container components;
		/// <summary>
		/// The group headers nest from outer to inner in the order they are added to Sections;
		/// ReportStart rebinds the first two for each mode.
		/// </summary>
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1 = null;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1 = null;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader2 = null;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter2 = null;
		/// <summary>
		/// GroupHeader3 has no DataField and holds the column headings that ReportStart renames or
		/// hides for each mode.
		/// </summary>
		private DataDynamics.ActiveReports.GroupHeader GroupHeader3 = null;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter3 = null;
		private DataDynamics.ActiveReports.Picture pictLogo = null;
		private DataDynamics.ActiveReports.Label lblDesc = null;
		/// <summary>
		/// Holds the raw IAC_TIME_SPENT number when Detail_Format starts and days:hrs:min text when
		/// it ends.
		/// </summary>
		private DataDynamics.ActiveReports.TextBox txtTimeSpent = null;
		private DataDynamics.ActiveReports.TextBox txtName = null;
		private DataDynamics.ActiveReports.TextBox txtIssueNumber = null;
		private DataDynamics.ActiveReports.TextBox txtActType = null;
		/// <summary>
		/// Bound to the activity date, or to the customer code in ACS activity-type mode.
		/// </summary>
		private DataDynamics.ActiveReports.TextBox txtActDateTime = null;
		private DataDynamics.ActiveReports.TextBox txtActCost = null;
		private DataDynamics.ActiveReports.CheckBox chkBillable = null;
		private DataDynamics.ActiveReports.TextBox txtIssueDateTime = null;
		private DataDynamics.ActiveReports.Label lblCompanyName = null;
		/// <summary>
		/// Red, centred message that ReportStart shows only when the query returns no rows.
		/// </summary>
		private DataDynamics.ActiveReports.TextBox txtMessage = null;
		private DataDynamics.ActiveReports.TextBox txtCompany = null;
		private DataDynamics.ActiveReports.TextBox txtTotalTime = null;
		private DataDynamics.ActiveReports.Label Label44 = null;
		private DataDynamics.ActiveReports.TextBox txtTotalCost = null;
		private DataDynamics.ActiveReports.Label lblTotalCost = null;
		private DataDynamics.ActiveReports.Label lblCustomerName = null;
		private DataDynamics.ActiveReports.TextBox txtCustomer = null;
		private DataDynamics.ActiveReports.Label lblTechnician = null;
		private DataDynamics.ActiveReports.Label Label5 = null;
		private DataDynamics.ActiveReports.Label Label43 = null;
		private DataDynamics.ActiveReports.Label Label7 = null;
		private DataDynamics.ActiveReports.Label lblActivityType = null;
		private DataDynamics.ActiveReports.Label lblActivityDateTime = null;
		private DataDynamics.ActiveReports.Label lblActivityCost = null;
		private DataDynamics.ActiveReports.Label lblBillable = null;
		private DataDynamics.ActiveReports.Label lblIssueDateTime = null;
		private DataDynamics.ActiveReports.Shape shape1 = null;
		private DataDynamics.ActiveReports.TextBox txtDate = null;
		private DataDynamics.ActiveReports.Label label1 = null;
		private DataDynamics.ActiveReports.Label label2 = null;
		private DataDynamics.ActiveReports.Label label3 = null;
		/// <summary>
		/// txtPage and txtPageTot feed PageHeader_BeforePrint; label2 and label3 are hidden as
		/// well, so txtPageNo is the only page text shown.
		/// </summary>
		private DataDynamics.ActiveReports.TextBox txtPage = null;
		private DataDynamics.ActiveReports.TextBox txtPageTot = null;
		private DataDynamics.ActiveReports.Line line1 = null;
		private DataDynamics.ActiveReports.TextBox txtPageNo = null;
		/// <summary>
		/// Both start hidden and are shown only in Company/Customer mode with the ACS parameter on.
		/// </summary>
		private DataDynamics.ActiveReports.Label lblAccountNumber;
		private DataDynamics.ActiveReports.TextBox txtAccountNumber;
		

		/// <summary>
		/// Creates every section and control, with positions and sizes in inches, and attaches
		/// PageHeader_BeforePrint. It adds the sections in print order: page header, group headers
		/// 1 to 3, detail, group footers 3 to 1, page footer. Bindings set here, such as
		/// CM_FULL_NAME on txtCompany and txtCustomer, are defaults that ReportStart may replace
		/// for each mode, and GroupFooter2, GroupFooter3 and PageFooter have zero height.
		/// </summary>
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RptTechnicianByTimeSpent));
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.shape1 = new DataDynamics.ActiveReports.Shape();
            this.pictLogo = new DataDynamics.ActiveReports.Picture();
            this.lblDesc = new DataDynamics.ActiveReports.Label();
            this.txtDate = new DataDynamics.ActiveReports.TextBox();
            this.label1 = new DataDynamics.ActiveReports.Label();
            this.label2 = new DataDynamics.ActiveReports.Label();
            this.label3 = new DataDynamics.ActiveReports.Label();
            this.txtPage = new DataDynamics.ActiveReports.TextBox();
            this.txtPageTot = new DataDynamics.ActiveReports.TextBox();
            this.txtPageNo = new DataDynamics.ActiveReports.TextBox();
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.txtTimeSpent = new DataDynamics.ActiveReports.TextBox();
            this.txtName = new DataDynamics.ActiveReports.TextBox();
            this.txtIssueNumber = new DataDynamics.ActiveReports.TextBox();
            this.txtActType = new DataDynamics.ActiveReports.TextBox();
            this.txtActDateTime = new DataDynamics.ActiveReports.TextBox();
            this.txtActCost = new DataDynamics.ActiveReports.TextBox();
            this.chkBillable = new DataDynamics.ActiveReports.CheckBox();
            this.txtIssueDateTime = new DataDynamics.ActiveReports.TextBox();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.lblCompanyName = new DataDynamics.ActiveReports.Label();
            this.txtMessage = new DataDynamics.ActiveReports.TextBox();
            this.txtCompany = new DataDynamics.ActiveReports.TextBox();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.txtTotalTime = new DataDynamics.ActiveReports.TextBox();
            this.Label44 = new DataDynamics.ActiveReports.Label();
            this.txtTotalCost = new DataDynamics.ActiveReports.TextBox();
            this.lblTotalCost = new DataDynamics.ActiveReports.Label();
            this.line1 = new DataDynamics.ActiveReports.Line();
            this.GroupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
            this.lblCustomerName = new DataDynamics.ActiveReports.Label();
            this.txtCustomer = new DataDynamics.ActiveReports.TextBox();
            this.GroupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
            this.GroupHeader3 = new DataDynamics.ActiveReports.GroupHeader();
            this.lblTechnician = new DataDynamics.ActiveReports.Label();
            this.Label5 = new DataDynamics.ActiveReports.Label();
            this.Label43 = new DataDynamics.ActiveReports.Label();
            this.Label7 = new DataDynamics.ActiveReports.Label();
            this.lblActivityType = new DataDynamics.ActiveReports.Label();
            this.lblActivityDateTime = new DataDynamics.ActiveReports.Label();
            this.lblActivityCost = new DataDynamics.ActiveReports.Label();
            this.lblBillable = new DataDynamics.ActiveReports.Label();
            this.lblIssueDateTime = new DataDynamics.ActiveReports.Label();
            this.GroupFooter3 = new DataDynamics.ActiveReports.GroupFooter();
            this.lblAccountNumber = new DataDynamics.ActiveReports.Label();
            this.txtAccountNumber = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeSpent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIssueNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtActType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtActDateTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtActCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBillable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIssueDateTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCompanyName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCustomerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTechnician)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblActivityType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblActivityDateTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblActivityCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBillable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIssueDateTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAccountNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.shape1,
            this.pictLogo,
            this.lblDesc,
            this.txtDate,
            this.label1,
            this.label2,
            this.label3,
            this.txtPage,
            this.txtPageTot,
            this.txtPageNo});
            this.PageHeader.Height = 0.6875F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.BeforePrint += new System.EventHandler(this.PageHeader_BeforePrint);
            // 
            // shape1
            // 
            this.shape1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.shape1.Border.BottomColor = System.Drawing.Color.Black;
            this.shape1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.shape1.Border.LeftColor = System.Drawing.Color.Black;
            this.shape1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.shape1.Border.RightColor = System.Drawing.Color.Black;
            this.shape1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.shape1.Border.TopColor = System.Drawing.Color.Black;
            this.shape1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.shape1.Height = 0.6875F;
            this.shape1.Left = 0F;
            this.shape1.Name = "shape1";
            this.shape1.RoundingRadius = 10F;
            this.shape1.Top = 0F;
            this.shape1.Width = 7.875F;
            // 
            // pictLogo
            // 
            this.pictLogo.Border.BottomColor = System.Drawing.Color.Black;
            this.pictLogo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.pictLogo.Border.LeftColor = System.Drawing.Color.Black;
            this.pictLogo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.pictLogo.Border.RightColor = System.Drawing.Color.Black;
            this.pictLogo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.pictLogo.Border.TopColor = System.Drawing.Color.Black;
            this.pictLogo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.pictLogo.Height = 0.5625F;
            this.pictLogo.Image = null;
            this.pictLogo.ImageData = null;
            this.pictLogo.Left = 0F;
            this.pictLogo.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.pictLogo.LineWeight = 0F;
            this.pictLogo.Name = "pictLogo";
            this.pictLogo.Top = 0.3125F;
            this.pictLogo.Width = 2.5625F;
            // 
            // lblDesc
            // 
            this.lblDesc.Border.BottomColor = System.Drawing.Color.Black;
            this.lblDesc.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDesc.Border.LeftColor = System.Drawing.Color.Black;
            this.lblDesc.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDesc.Border.RightColor = System.Drawing.Color.Black;
            this.lblDesc.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDesc.Border.TopColor = System.Drawing.Color.Black;
            this.lblDesc.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDesc.Height = 0.625F;
            this.lblDesc.HyperLink = null;
            this.lblDesc.Left = 0.0625F;
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Style = "font-weight: bold; font-size: 16pt; font-family: Tahoma; ";
            this.lblDesc.Text = "Activity Stats by Customer / Company";
            this.lblDesc.Top = 0.0625F;
            this.lblDesc.Width = 3.75F;
            // 
            // txtDate
            // 
            this.txtDate.Border.BottomColor = System.Drawing.Color.Black;
            this.txtDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate.Border.LeftColor = System.Drawing.Color.Black;
            this.txtDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate.Border.RightColor = System.Drawing.Color.Black;
            this.txtDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate.Border.TopColor = System.Drawing.Color.Black;
            this.txtDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate.Height = 0.25F;
            this.txtDate.Left = 6.3125F;
            this.txtDate.Name = "txtDate";
            this.txtDate.OutputFormat = resources.GetString("txtDate.OutputFormat");
            this.txtDate.Style = "text-align: right; font-size: 9pt; font-family: Tahoma; ";
            this.txtDate.Text = null;
            this.txtDate.Top = 0.0625F;
            this.txtDate.Width = 1.453125F;
            // 
            // label1
            // 
            this.label1.Border.BottomColor = System.Drawing.Color.Black;
            this.label1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label1.Border.LeftColor = System.Drawing.Color.Black;
            this.label1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label1.Border.RightColor = System.Drawing.Color.Black;
            this.label1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label1.Border.TopColor = System.Drawing.Color.Black;
            this.label1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label1.Height = 0.25F;
            this.label1.HyperLink = null;
            this.label1.Left = 5.75F;
            this.label1.Name = "label1";
            this.label1.Style = "text-align: right; font-size: 9pt; font-family: Tahoma; ";
            this.label1.Text = "Created:";
            this.label1.Top = 0.0625F;
            this.label1.Width = 0.5625F;
            // 
            // label2
            // 
            this.label2.Border.BottomColor = System.Drawing.Color.Black;
            this.label2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label2.Border.LeftColor = System.Drawing.Color.Black;
            this.label2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label2.Border.RightColor = System.Drawing.Color.Black;
            this.label2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label2.Border.TopColor = System.Drawing.Color.Black;
            this.label2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label2.Height = 0.25F;
            this.label2.HyperLink = null;
            this.label2.Left = 6.75F;
            this.label2.Name = "label2";
            this.label2.Style = "font-size: 9pt; font-family: Tahoma; ";
            this.label2.Text = "Page";
            this.label2.Top = 0.375F;
            this.label2.Visible = false;
            this.label2.Width = 0.375F;
            // 
            // label3
            // 
            this.label3.Border.BottomColor = System.Drawing.Color.Black;
            this.label3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label3.Border.LeftColor = System.Drawing.Color.Black;
            this.label3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label3.Border.RightColor = System.Drawing.Color.Black;
            this.label3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label3.Border.TopColor = System.Drawing.Color.Black;
            this.label3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label3.Height = 0.25F;
            this.label3.HyperLink = null;
            this.label3.Left = 7.375F;
            this.label3.Name = "label3";
            this.label3.Style = "font-size: 9pt; font-family: Tahoma; ";
            this.label3.Text = "of";
            this.label3.Top = 0.375F;
            this.label3.Visible = false;
            this.label3.Width = 0.1875F;
            // 
            // txtPage
            // 
            this.txtPage.Border.BottomColor = System.Drawing.Color.Black;
            this.txtPage.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPage.Border.LeftColor = System.Drawing.Color.Black;
            this.txtPage.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPage.Border.RightColor = System.Drawing.Color.Black;
            this.txtPage.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPage.Border.TopColor = System.Drawing.Color.Black;
            this.txtPage.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPage.Height = 0.25F;
            this.txtPage.Left = 7.125F;
            this.txtPage.Name = "txtPage";
            this.txtPage.Style = "text-align: center; font-size: 9pt; font-family: Tahoma; ";
            this.txtPage.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
            this.txtPage.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
            this.txtPage.Text = null;
            this.txtPage.Top = 0.375F;
            this.txtPage.Visible = false;
            this.txtPage.Width = 0.234375F;
            // 
            // txtPageTot
            // 
            this.txtPageTot.Border.BottomColor = System.Drawing.Color.Black;
            this.txtPageTot.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPageTot.Border.LeftColor = System.Drawing.Color.Black;
            this.txtPageTot.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPageTot.Border.RightColor = System.Drawing.Color.Black;
            this.txtPageTot.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPageTot.Border.TopColor = System.Drawing.Color.Black;
            this.txtPageTot.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPageTot.Height = 0.25F;
            this.txtPageTot.Left = 7.5625F;
            this.txtPageTot.Name = "txtPageTot";
            this.txtPageTot.Style = "text-align: center; font-size: 9pt; font-family: Tahoma; ";
            this.txtPageTot.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
            this.txtPageTot.Text = null;
            this.txtPageTot.Top = 0.375F;
            this.txtPageTot.Visible = false;
            this.txtPageTot.Width = 0.25F;
            // 
            // txtPageNo
            // 
            this.txtPageNo.Border.BottomColor = System.Drawing.Color.Black;
            this.txtPageNo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPageNo.Border.LeftColor = System.Drawing.Color.Black;
            this.txtPageNo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPageNo.Border.RightColor = System.Drawing.Color.Black;
            this.txtPageNo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPageNo.Border.TopColor = System.Drawing.Color.Black;
            this.txtPageNo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPageNo.Height = 0.1875F;
            this.txtPageNo.Left = 5.765625F;
            this.txtPageNo.Name = "txtPageNo";
            this.txtPageNo.Style = "text-align: right; font-size: 9pt; font-family: Tahoma; ";
            this.txtPageNo.Text = null;
            this.txtPageNo.Top = 0.375F;
            this.txtPageNo.Width = 2F;
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtTimeSpent,
            this.txtName,
            this.txtIssueNumber,
            this.txtActType,
            this.txtActDateTime,
            this.txtActCost,
            this.chkBillable,
            this.txtIssueDateTime});
            this.Detail.Height = 0.3020833F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // txtTimeSpent
            // 
            this.txtTimeSpent.Border.BottomColor = System.Drawing.Color.Black;
            this.txtTimeSpent.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTimeSpent.Border.LeftColor = System.Drawing.Color.Black;
            this.txtTimeSpent.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTimeSpent.Border.RightColor = System.Drawing.Color.Black;
            this.txtTimeSpent.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTimeSpent.Border.TopColor = System.Drawing.Color.Black;
            this.txtTimeSpent.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTimeSpent.Height = 0.2F;
            this.txtTimeSpent.Left = 6.864583F;
            this.txtTimeSpent.Name = "txtTimeSpent";
            this.txtTimeSpent.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
            this.txtTimeSpent.Text = null;
            this.txtTimeSpent.Top = 0.0625F;
            this.txtTimeSpent.Width = 0.875F;
            // 
            // txtName
            // 
            this.txtName.Border.BottomColor = System.Drawing.Color.Black;
            this.txtName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtName.Border.LeftColor = System.Drawing.Color.Black;
            this.txtName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtName.Border.RightColor = System.Drawing.Color.Black;
            this.txtName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtName.Border.TopColor = System.Drawing.Color.Black;
            this.txtName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtName.Height = 0.375F;
            this.txtName.Left = 1.989583F;
            this.txtName.Name = "txtName";
            this.txtName.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
            this.txtName.Text = null;
            this.txtName.Top = 0.0625F;
            this.txtName.Width = 0.9375F;
            // 
            // txtIssueNumber
            // 
            this.txtIssueNumber.Border.BottomColor = System.Drawing.Color.Black;
            this.txtIssueNumber.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtIssueNumber.Border.LeftColor = System.Drawing.Color.Black;
            this.txtIssueNumber.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtIssueNumber.Border.RightColor = System.Drawing.Color.Black;
            this.txtIssueNumber.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtIssueNumber.Border.TopColor = System.Drawing.Color.Black;
            this.txtIssueNumber.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtIssueNumber.Height = 0.2F;
            this.txtIssueNumber.Left = 0.0625F;
            this.txtIssueNumber.Name = "txtIssueNumber";
            this.txtIssueNumber.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
            this.txtIssueNumber.Text = null;
            this.txtIssueNumber.Top = 0.0625F;
            this.txtIssueNumber.Width = 0.6875F;
            // 
            // txtActType
            // 
            this.txtActType.Border.BottomColor = System.Drawing.Color.Black;
            this.txtActType.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtActType.Border.LeftColor = System.Drawing.Color.Black;
            this.txtActType.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtActType.Border.RightColor = System.Drawing.Color.Black;
            this.txtActType.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtActType.Border.TopColor = System.Drawing.Color.Black;
            this.txtActType.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtActType.Height = 0.3125F;
            this.txtActType.Left = 0.8125F;
            this.txtActType.Name = "txtActType";
            this.txtActType.Style = "font-size: 9pt; font-family: Tahoma; ";
            this.txtActType.Text = null;
            this.txtActType.Top = 0.0625F;
            this.txtActType.Width = 1.125F;
            // 
            // txtActDateTime
            // 
            this.txtActDateTime.Border.BottomColor = System.Drawing.Color.Black;
            this.txtActDateTime.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtActDateTime.Border.LeftColor = System.Drawing.Color.Black;
            this.txtActDateTime.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtActDateTime.Border.RightColor = System.Drawing.Color.Black;
            this.txtActDateTime.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtActDateTime.Border.TopColor = System.Drawing.Color.Black;
            this.txtActDateTime.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtActDateTime.Height = 0.2F;
            this.txtActDateTime.Left = 2.9375F;
            this.txtActDateTime.Name = "txtActDateTime";
            this.txtActDateTime.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
            this.txtActDateTime.Text = null;
            this.txtActDateTime.Top = 0.0625F;
            this.txtActDateTime.Width = 1.5F;
            // 
            // txtActCost
            // 
            this.txtActCost.Border.BottomColor = System.Drawing.Color.Black;
            this.txtActCost.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtActCost.Border.LeftColor = System.Drawing.Color.Black;
            this.txtActCost.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtActCost.Border.RightColor = System.Drawing.Color.Black;
            this.txtActCost.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtActCost.Border.TopColor = System.Drawing.Color.Black;
            this.txtActCost.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtActCost.Height = 0.2F;
            this.txtActCost.Left = 5.9375F;
            this.txtActCost.Name = "txtActCost";
            this.txtActCost.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
            this.txtActCost.Text = null;
            this.txtActCost.Top = 0.0625F;
            this.txtActCost.Width = 0.8125F;
            // 
            // chkBillable
            // 
            this.chkBillable.Border.BottomColor = System.Drawing.Color.Black;
            this.chkBillable.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.chkBillable.Border.LeftColor = System.Drawing.Color.Black;
            this.chkBillable.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.chkBillable.Border.RightColor = System.Drawing.Color.Black;
            this.chkBillable.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.chkBillable.Border.TopColor = System.Drawing.Color.Black;
            this.chkBillable.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.chkBillable.Height = 0.2F;
            this.chkBillable.Left = 5.416667F;
            this.chkBillable.Name = "chkBillable";
            this.chkBillable.Style = "ddo-char-set: 0; ";
            this.chkBillable.Text = "";
            this.chkBillable.Top = 0.0625F;
            this.chkBillable.Width = 0.1875F;
            // 
            // txtIssueDateTime
            // 
            this.txtIssueDateTime.Border.BottomColor = System.Drawing.Color.Black;
            this.txtIssueDateTime.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtIssueDateTime.Border.LeftColor = System.Drawing.Color.Black;
            this.txtIssueDateTime.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtIssueDateTime.Border.RightColor = System.Drawing.Color.Black;
            this.txtIssueDateTime.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtIssueDateTime.Border.TopColor = System.Drawing.Color.Black;
            this.txtIssueDateTime.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtIssueDateTime.Height = 0.1875F;
            this.txtIssueDateTime.Left = 4.489583F;
            this.txtIssueDateTime.Name = "txtIssueDateTime";
            this.txtIssueDateTime.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
            this.txtIssueDateTime.Text = null;
            this.txtIssueDateTime.Top = 0.0625F;
            this.txtIssueDateTime.Width = 0.875F;
            // 
            // PageFooter
            // 
            this.PageFooter.Height = 0F;
            this.PageFooter.Name = "PageFooter";
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblCompanyName,
            this.txtMessage,
            this.txtCompany});
            this.GroupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.GroupHeader1.Height = 0.3222222F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.Border.BottomColor = System.Drawing.Color.Black;
            this.lblCompanyName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCompanyName.Border.LeftColor = System.Drawing.Color.Black;
            this.lblCompanyName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCompanyName.Border.RightColor = System.Drawing.Color.Black;
            this.lblCompanyName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCompanyName.Border.TopColor = System.Drawing.Color.Black;
            this.lblCompanyName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCompanyName.Height = 0.1875F;
            this.lblCompanyName.HyperLink = null;
            this.lblCompanyName.Left = 0.0625F;
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblCompanyName.Text = "";
            this.lblCompanyName.Top = 0.0625F;
            this.lblCompanyName.Width = 1F;
            // 
            // txtMessage
            // 
            this.txtMessage.Border.BottomColor = System.Drawing.Color.Black;
            this.txtMessage.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtMessage.Border.LeftColor = System.Drawing.Color.Black;
            this.txtMessage.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtMessage.Border.RightColor = System.Drawing.Color.Black;
            this.txtMessage.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtMessage.Border.TopColor = System.Drawing.Color.Black;
            this.txtMessage.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtMessage.Height = 0.1875F;
            this.txtMessage.Left = 1.9375F;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Style = "color: Red; ddo-char-set: 0; text-align: center; font-weight: bold; background-co" +
                "lor: White; vertical-align: middle; ";
            this.txtMessage.Text = null;
            this.txtMessage.Top = 0.0625F;
            this.txtMessage.Width = 3.0625F;
            // 
            // txtCompany
            // 
            this.txtCompany.Border.BottomColor = System.Drawing.Color.Black;
            this.txtCompany.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCompany.Border.LeftColor = System.Drawing.Color.Black;
            this.txtCompany.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCompany.Border.RightColor = System.Drawing.Color.Black;
            this.txtCompany.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCompany.Border.TopColor = System.Drawing.Color.Black;
            this.txtCompany.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCompany.DataField = "CM_FULL_NAME";
            this.txtCompany.Height = 0.2F;
            this.txtCompany.Left = 0.7708333F;
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.Style = "font-size: 9pt; font-family: Tahoma; ";
            this.txtCompany.Text = null;
            this.txtCompany.Top = 0.0625F;
            this.txtCompany.Width = 2.625F;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtTotalTime,
            this.Label44,
            this.txtTotalCost,
            this.lblTotalCost,
            this.line1});
            this.GroupFooter1.Height = 0.5416667F;
            this.GroupFooter1.KeepTogether = true;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // txtTotalTime
            // 
            this.txtTotalTime.Border.BottomColor = System.Drawing.Color.Black;
            this.txtTotalTime.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTotalTime.Border.LeftColor = System.Drawing.Color.Black;
            this.txtTotalTime.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTotalTime.Border.RightColor = System.Drawing.Color.Black;
            this.txtTotalTime.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTotalTime.Border.TopColor = System.Drawing.Color.Black;
            this.txtTotalTime.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTotalTime.Height = 0.1875F;
            this.txtTotalTime.Left = 6.864583F;
            this.txtTotalTime.Name = "txtTotalTime";
            this.txtTotalTime.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
            this.txtTotalTime.Text = null;
            this.txtTotalTime.Top = 0.0625F;
            this.txtTotalTime.Width = 0.9375F;
            // 
            // Label44
            // 
            this.Label44.Border.BottomColor = System.Drawing.Color.Black;
            this.Label44.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label44.Border.LeftColor = System.Drawing.Color.Black;
            this.Label44.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label44.Border.RightColor = System.Drawing.Color.Black;
            this.Label44.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label44.Border.TopColor = System.Drawing.Color.Black;
            this.Label44.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label44.Height = 0.1875F;
            this.Label44.HyperLink = null;
            this.Label44.Left = 6.135417F;
            this.Label44.Name = "Label44";
            this.Label44.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.Label44.Text = "Total Time :";
            this.Label44.Top = 0.0625F;
            this.Label44.Width = 0.75F;
            // 
            // txtTotalCost
            // 
            this.txtTotalCost.Border.BottomColor = System.Drawing.Color.Black;
            this.txtTotalCost.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTotalCost.Border.LeftColor = System.Drawing.Color.Black;
            this.txtTotalCost.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTotalCost.Border.RightColor = System.Drawing.Color.Black;
            this.txtTotalCost.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTotalCost.Border.TopColor = System.Drawing.Color.Black;
            this.txtTotalCost.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTotalCost.Height = 0.1875F;
            this.txtTotalCost.Left = 6.864583F;
            this.txtTotalCost.Name = "txtTotalCost";
            this.txtTotalCost.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
            this.txtTotalCost.Text = null;
            this.txtTotalCost.Top = 0.25F;
            this.txtTotalCost.Width = 0.9375F;
            // 
            // lblTotalCost
            // 
            this.lblTotalCost.Border.BottomColor = System.Drawing.Color.Black;
            this.lblTotalCost.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTotalCost.Border.LeftColor = System.Drawing.Color.Black;
            this.lblTotalCost.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTotalCost.Border.RightColor = System.Drawing.Color.Black;
            this.lblTotalCost.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTotalCost.Border.TopColor = System.Drawing.Color.Black;
            this.lblTotalCost.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTotalCost.Height = 0.1875F;
            this.lblTotalCost.HyperLink = null;
            this.lblTotalCost.Left = 6.135417F;
            this.lblTotalCost.Name = "lblTotalCost";
            this.lblTotalCost.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblTotalCost.Text = "Total Cost :";
            this.lblTotalCost.Top = 0.25F;
            this.lblTotalCost.Width = 0.75F;
            // 
            // line1
            // 
            this.line1.Border.BottomColor = System.Drawing.Color.Black;
            this.line1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line1.Border.LeftColor = System.Drawing.Color.Black;
            this.line1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line1.Border.RightColor = System.Drawing.Color.Black;
            this.line1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line1.Border.TopColor = System.Drawing.Color.Black;
            this.line1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line1.Height = 0F;
            this.line1.Left = 0.08333334F;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0.5104167F;
            this.line1.Width = 7.880001F;
            this.line1.X1 = 0.08333334F;
            this.line1.X2 = 7.963334F;
            this.line1.Y1 = 0.5104167F;
            this.line1.Y2 = 0.5104167F;
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblCustomerName,
            this.txtCustomer,
            this.lblAccountNumber,
            this.txtAccountNumber});
            this.GroupHeader2.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.GroupHeader2.Height = 0.25F;
            this.GroupHeader2.Name = "GroupHeader2";
            // 
            // lblCustomerName
            // 
            this.lblCustomerName.Border.BottomColor = System.Drawing.Color.Black;
            this.lblCustomerName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCustomerName.Border.LeftColor = System.Drawing.Color.Black;
            this.lblCustomerName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCustomerName.Border.RightColor = System.Drawing.Color.Black;
            this.lblCustomerName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCustomerName.Border.TopColor = System.Drawing.Color.Black;
            this.lblCustomerName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCustomerName.Height = 0.1875F;
            this.lblCustomerName.HyperLink = null;
            this.lblCustomerName.Left = 0.0625F;
            this.lblCustomerName.Name = "lblCustomerName";
            this.lblCustomerName.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblCustomerName.Text = "Customer  :";
            this.lblCustomerName.Top = 0.03125F;
            this.lblCustomerName.Width = 0.7F;
            // 
            // txtCustomer
            // 
            this.txtCustomer.Border.BottomColor = System.Drawing.Color.Black;
            this.txtCustomer.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCustomer.Border.LeftColor = System.Drawing.Color.Black;
            this.txtCustomer.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCustomer.Border.RightColor = System.Drawing.Color.Black;
            this.txtCustomer.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCustomer.Border.TopColor = System.Drawing.Color.Black;
            this.txtCustomer.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCustomer.DataField = "CM_FULL_NAME";
            this.txtCustomer.Height = 0.1875F;
            this.txtCustomer.Left = 0.7916667F;
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.Style = "font-size: 9pt; font-family: Tahoma; ";
            this.txtCustomer.Text = null;
            this.txtCustomer.Top = 0.03125F;
            this.txtCustomer.Width = 2.625F;
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.Height = 0F;
            this.GroupFooter2.KeepTogether = true;
            this.GroupFooter2.Name = "GroupFooter2";
            // 
            // GroupHeader3
            // 
            this.GroupHeader3.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblTechnician,
            this.Label5,
            this.Label43,
            this.Label7,
            this.lblActivityType,
            this.lblActivityDateTime,
            this.lblActivityCost,
            this.lblBillable,
            this.lblIssueDateTime});
            this.GroupHeader3.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.GroupHeader3.Height = 0.2916667F;
            this.GroupHeader3.Name = "GroupHeader3";
            // 
            // lblTechnician
            // 
            this.lblTechnician.Border.BottomColor = System.Drawing.Color.Black;
            this.lblTechnician.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTechnician.Border.LeftColor = System.Drawing.Color.Black;
            this.lblTechnician.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTechnician.Border.RightColor = System.Drawing.Color.Black;
            this.lblTechnician.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTechnician.Border.TopColor = System.Drawing.Color.Black;
            this.lblTechnician.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTechnician.Height = 0.1875F;
            this.lblTechnician.HyperLink = null;
            this.lblTechnician.Left = 1.989583F;
            this.lblTechnician.Name = "lblTechnician";
            this.lblTechnician.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblTechnician.Text = "Technician";
            this.lblTechnician.Top = 0.09375F;
            this.lblTechnician.Width = 0.8125F;
            // 
            // Label5
            // 
            this.Label5.Border.BottomColor = System.Drawing.Color.Black;
            this.Label5.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label5.Border.LeftColor = System.Drawing.Color.Black;
            this.Label5.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label5.Border.RightColor = System.Drawing.Color.Black;
            this.Label5.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label5.Border.TopColor = System.Drawing.Color.Black;
            this.Label5.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label5.Height = 0.1875F;
            this.Label5.HyperLink = null;
            this.Label5.Left = 6.864583F;
            this.Label5.Name = "Label5";
            this.Label5.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.Label5.Text = "Total Time";
            this.Label5.Top = 0F;
            this.Label5.Width = 0.6875F;
            // 
            // Label43
            // 
            this.Label43.Border.BottomColor = System.Drawing.Color.Black;
            this.Label43.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label43.Border.LeftColor = System.Drawing.Color.Black;
            this.Label43.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label43.Border.RightColor = System.Drawing.Color.Black;
            this.Label43.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label43.Border.TopColor = System.Drawing.Color.Black;
            this.Label43.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label43.Height = 0.1875F;
            this.Label43.HyperLink = null;
            this.Label43.Left = 6.864583F;
            this.Label43.Name = "Label43";
            this.Label43.Style = "font-size: 8pt; font-family: Tahoma; ";
            this.Label43.Text = "days:hrs:min";
            this.Label43.Top = 0.09375F;
            this.Label43.Width = 0.8125F;
            // 
            // Label7
            // 
            this.Label7.Border.BottomColor = System.Drawing.Color.Black;
            this.Label7.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label7.Border.LeftColor = System.Drawing.Color.Black;
            this.Label7.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label7.Border.RightColor = System.Drawing.Color.Black;
            this.Label7.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label7.Border.TopColor = System.Drawing.Color.Black;
            this.Label7.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label7.Height = 0.2F;
            this.Label7.HyperLink = null;
            this.Label7.Left = 0.0625F;
            this.Label7.Name = "Label7";
            this.Label7.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.Label7.Text = "Issue No.";
            this.Label7.Top = 0.09375F;
            this.Label7.Width = 0.6875F;
            // 
            // lblActivityType
            // 
            this.lblActivityType.Border.BottomColor = System.Drawing.Color.Black;
            this.lblActivityType.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblActivityType.Border.LeftColor = System.Drawing.Color.Black;
            this.lblActivityType.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblActivityType.Border.RightColor = System.Drawing.Color.Black;
            this.lblActivityType.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblActivityType.Border.TopColor = System.Drawing.Color.Black;
            this.lblActivityType.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblActivityType.Height = 0.1875F;
            this.lblActivityType.HyperLink = null;
            this.lblActivityType.Left = 0.8125F;
            this.lblActivityType.Name = "lblActivityType";
            this.lblActivityType.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblActivityType.Text = "Activity Type";
            this.lblActivityType.Top = 0.09375F;
            this.lblActivityType.Width = 0.9375F;
            // 
            // lblActivityDateTime
            // 
            this.lblActivityDateTime.Border.BottomColor = System.Drawing.Color.Black;
            this.lblActivityDateTime.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblActivityDateTime.Border.LeftColor = System.Drawing.Color.Black;
            this.lblActivityDateTime.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblActivityDateTime.Border.RightColor = System.Drawing.Color.Black;
            this.lblActivityDateTime.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblActivityDateTime.Border.TopColor = System.Drawing.Color.Black;
            this.lblActivityDateTime.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblActivityDateTime.Height = 0.1875F;
            this.lblActivityDateTime.HyperLink = null;
            this.lblActivityDateTime.Left = 2.9375F;
            this.lblActivityDateTime.Name = "lblActivityDateTime";
            this.lblActivityDateTime.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblActivityDateTime.Text = "Activity Date/Time";
            this.lblActivityDateTime.Top = 0.09375F;
            this.lblActivityDateTime.Width = 1.25F;
            // 
            // lblActivityCost
            // 
            this.lblActivityCost.Border.BottomColor = System.Drawing.Color.Black;
            this.lblActivityCost.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblActivityCost.Border.LeftColor = System.Drawing.Color.Black;
            this.lblActivityCost.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblActivityCost.Border.RightColor = System.Drawing.Color.Black;
            this.lblActivityCost.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblActivityCost.Border.TopColor = System.Drawing.Color.Black;
            this.lblActivityCost.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblActivityCost.Height = 0.1875F;
            this.lblActivityCost.HyperLink = null;
            this.lblActivityCost.Left = 5.9375F;
            this.lblActivityCost.Name = "lblActivityCost";
            this.lblActivityCost.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblActivityCost.Text = "Activity Cost";
            this.lblActivityCost.Top = 0.08333334F;
            this.lblActivityCost.Width = 0.8125F;
            // 
            // lblBillable
            // 
            this.lblBillable.Border.BottomColor = System.Drawing.Color.Black;
            this.lblBillable.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblBillable.Border.LeftColor = System.Drawing.Color.Black;
            this.lblBillable.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblBillable.Border.RightColor = System.Drawing.Color.Black;
            this.lblBillable.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblBillable.Border.TopColor = System.Drawing.Color.Black;
            this.lblBillable.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblBillable.Height = 0.1875F;
            this.lblBillable.HyperLink = null;
            this.lblBillable.Left = 5.416667F;
            this.lblBillable.Name = "lblBillable";
            this.lblBillable.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblBillable.Text = "Billable";
            this.lblBillable.Top = 0.08333334F;
            this.lblBillable.Width = 0.5F;
            // 
            // lblIssueDateTime
            // 
            this.lblIssueDateTime.Border.BottomColor = System.Drawing.Color.Black;
            this.lblIssueDateTime.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblIssueDateTime.Border.LeftColor = System.Drawing.Color.Black;
            this.lblIssueDateTime.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblIssueDateTime.Border.RightColor = System.Drawing.Color.Black;
            this.lblIssueDateTime.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblIssueDateTime.Border.TopColor = System.Drawing.Color.Black;
            this.lblIssueDateTime.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblIssueDateTime.Height = 0.1875F;
            this.lblIssueDateTime.HyperLink = null;
            this.lblIssueDateTime.Left = 4.489583F;
            this.lblIssueDateTime.Name = "lblIssueDateTime";
            this.lblIssueDateTime.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblIssueDateTime.Text = "Issue Time";
            this.lblIssueDateTime.Top = 0.08333334F;
            this.lblIssueDateTime.Width = 1F;
            // 
            // GroupFooter3
            // 
            this.GroupFooter3.Height = 0F;
            this.GroupFooter3.KeepTogether = true;
            this.GroupFooter3.Name = "GroupFooter3";
            // 
            // lblAccountNumber
            // 
            this.lblAccountNumber.Border.BottomColor = System.Drawing.Color.Black;
            this.lblAccountNumber.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAccountNumber.Border.LeftColor = System.Drawing.Color.Black;
            this.lblAccountNumber.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAccountNumber.Border.RightColor = System.Drawing.Color.Black;
            this.lblAccountNumber.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAccountNumber.Border.TopColor = System.Drawing.Color.Black;
            this.lblAccountNumber.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAccountNumber.Height = 0.1875F;
            this.lblAccountNumber.HyperLink = null;
            this.lblAccountNumber.Left = 3.75F;
            this.lblAccountNumber.Name = "lblAccountNumber";
            this.lblAccountNumber.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; font-family: Tahoma; ";
            this.lblAccountNumber.Text = "Account Number:";
            this.lblAccountNumber.Top = 0.031F;
            this.lblAccountNumber.Visible = false;
            this.lblAccountNumber.Width = 1.0625F;
            // 
            // txtAccountNumber
            // 
            this.txtAccountNumber.Border.BottomColor = System.Drawing.Color.Black;
            this.txtAccountNumber.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAccountNumber.Border.LeftColor = System.Drawing.Color.Black;
            this.txtAccountNumber.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAccountNumber.Border.RightColor = System.Drawing.Color.Black;
            this.txtAccountNumber.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAccountNumber.Border.TopColor = System.Drawing.Color.Black;
            this.txtAccountNumber.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAccountNumber.Height = 0.1875F;
            this.txtAccountNumber.Left = 4.875F;
            this.txtAccountNumber.Name = "txtAccountNumber";
            this.txtAccountNumber.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
            this.txtAccountNumber.Top = 0.031F;
            this.txtAccountNumber.Visible = false;
            this.txtAccountNumber.Width = 0.875F;
            // 
            // RptTechnicianByTimeSpent
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.895833F;
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.GroupHeader1);
            this.Sections.Add(this.GroupHeader2);
            this.Sections.Add(this.GroupHeader3);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GroupFooter3);
            this.Sections.Add(this.GroupFooter2);
            this.Sections.Add(this.GroupFooter1);
            this.Sections.Add(this.PageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; fo" +
                        "nt-size: 10pt; color: Black; ", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ita" +
                        "lic; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Tahoma; font-s" +
                        "ize: 16pt; font-weight: bold; ", "Tahoma(16,B)"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Tahoma; font-s" +
                        "ize: 9pt; font-weight: bold; ", "Tahoma(9,B)"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; color: Black; font-f" +
                        "amily: Tahoma; font-size: 9pt; ", "Tahoma(9)"));
            ((System.ComponentModel.ISupportInitialize)(this.pictLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeSpent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIssueNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtActType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtActDateTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtActCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBillable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIssueDateTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCompanyName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCustomerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTechnician)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblActivityType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblActivityDateTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblActivityCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBillable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIssueDateTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAccountNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

		#endregion


	}
}
