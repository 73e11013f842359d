/*
 * Builds a printed issue report from rows the Issues business layer returns, grouped by company
 * name, with one detail block per issue and time totals per company and for the whole report. The
 * write-only properties store the filters, so they must be set before the report runs. ReportStart
 * then reads configuration, the customization flag, the issue table and the time-spent option.
 * FetchData steps a counter through the rows, turns numeric date fields into DateTime values and
 * fills the open-for and product text. Detail_Format adds each issue's minutes into shared
 * accumulators, which the group footer prints and resets and the report footer prints at the end.
 */
#region "Namespaces"
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using Garrario.HelpDeskBus.Reports;
using System.Data.SqlClient;

using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using Garrario.Common.DateEngine;
using Garrario.HelpDeskBus.Issues;

using System.Configuration;
#endregion
namespace Garrario.HelpDesk.Reports
{
	/// <summary>
    /// Summary description for IssueDetailByCompany.
	/// </summary>
	public class RptIssueDetailbyCompany : ActiveReport3
	{
		#region"Variables"
		/// <summary>
		/// Filter values are held here until ReportStart passes them to GetIssuesSummary. They are
		/// never read anywhere else.
		/// </summary>
		long vlngCompanyId;
		long vlngCustomerId;
		string vDateFilter;
		string vStartDate;
		string vEndDate;
		string vMainStatus;

        /// <summary>
        /// Passed as the first argument to GetIssuesSummary, ahead of the date and status filters.
        /// </summary>
        string vQueryText;

		/// <summary>
		/// The report's data source. Its row count is the bound that FetchData and Detail_Format
		/// compare against index.
		/// </summary>
		DataTable dtIssueDetails;

		string strConnectionString;
		string strDbType;

		DateParser objDateParser = new DateParser();

        IssueAge objIssueAge = new IssueAge();

		/// <summary>
		/// Filled through ref parameters of GetIssueAge and reset to zero for every row before the
		/// call.
		/// </summary>
		int intDays;
		int intHour;
		int intMintues;

		/// <summary>
		/// Start and end of the age interval. Either one falls back to DateTime.Now when its date
		/// field is empty or zero.
		/// </summary>
		DateTime dtIssueStart;
		DateTime dtIssueAgeEnd;

		string vLogoSrc;

		/// <summary>
		/// Created in ReportStart before the row check, so the format handlers can rely on it even
		/// when the table is empty.
		/// </summary>
		Issues objIssues;
		/// <summary>
		/// Counts FetchData calls from zero, so after the increment it is the 1-based number of the
		/// row being fetched.
		/// </summary>
		int index;
		
		//for to calculate total for each grp and report
		long lngGroupTimeSpent;
		/// <summary>
		/// Running minute sums. The group sum is cleared in GroupFooter1_Format, but the total is
		/// never cleared, so it covers every detail row.
		/// </summary>
		long lngTotalTimeSpent;
		long lngTimeSpentInMinutes;
		/// <summary>
		/// Counted in code rather than by a summary field, and only for rows with a non-null issue
		/// number.
		/// </summary>
		int IssueCount;
		
		/// <summary>
		/// Read once in ReportStart and passed to GetTimeSpentInMinutes for every issue.
		/// </summary>
		int intSystemOption;

		/// <summary>
		/// Decides whether the account-number label and field are bound and shown. It stays false
		/// when the parameter lookup or conversion throws.
		/// </summary>
		bool bIsACSCustomization;
        #endregion

		#region "Properties"
		/// <summary>
		/// These properties are setter-only, so callers cannot read the values back.
		/// </summary>
		public long CompanyId
		{
			set 
			{
                vlngCompanyId = value;	
			}
		}

		public long CustomerId
		{
			set 
			{
				vlngCustomerId = value;	
			}
		}

        public string DateFilter
		{
			set 
			{
				vDateFilter = value;
			}
		}
		
		public string StartDate
		{
			set 
			{
				vStartDate = value;
			}
		}

		public string EndDate
		{
			set 
			{
				vEndDate = value;
			}
		}

		public string MainStatus
		{
			set 
			{
				vMainStatus = value;
			}
		}

        public string QueryText
        {
            set
            {
                vQueryText = value;
            }
        }

		public string LogoSrc
		{
			set 
			{
				vLogoSrc = value;
			}
		}
		#endregion
		/// <summary>
		/// Wires the data and section events. PageHeader_BeforePrint is wired separately, inside
		/// InitializeComponent.
		/// </summary>
		public RptIssueDetailbyCompany()
		{
			//
			// Required for designer support
			//
			InitializeComponent();
			
			this.ReportStart+=new EventHandler(RptIssueDetailbyCompany_ReportStart);
			this.FetchData+=new FetchEventHandler(this.RptIssueDetailbyCompany_FetchData);
            this.Detail.Format += new EventHandler(Detail_Format);			
			this.GroupFooter1.Format+=new EventHandler(GroupFooter1_Format);
			this.ReportFooter.Format+=new EventHandler(ReportFooter_Format);

		}

		private void RptIssueDetailbyCompany_ReportStart(object sender, System.EventArgs e)
		{
			try
			{
				// The logo is loaded only when a path was supplied. A missing or unreadable file
				// throws, and the outer catch rethrows it, which stops the report.
				if ( !string.IsNullOrEmpty(vLogoSrc) )
				{
                    this.pictLogo.Image = System.Drawing.Image.FromFile( vLogoSrc) ; 
				}

				//Page orientation and margins
				this.PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Default;

				// Margins are in inches, the same unit as the 8.5 by 11 paper size set in the
				// designer.
				this.PageSettings.Margins.Left = 0.1f;
				this.PageSettings.Margins.Right = 0.1f;
				this.PageSettings.Margins.Top = 0.4f;
				this.PageSettings.Margins.Bottom = 0.5f;

				//Date
                this.txtDate.Text = System.DateTime.Now.ToString("MM/dd/yyyy hh:mm tt");

				//Issue Details
                this.txtMessage.Visible=false;
		
				//getting connection string and connection type from web.config file
				strConnectionString = System.Configuration.ConfigurationSettings.AppSettings["ConnectionString"];
				strDbType = System.Configuration.ConfigurationSettings.AppSettings["DbType"];

				// Check whether the customer customization is enabled
				Garrario.HelpDesk.BusCommon.SysParms objsysparms = new Garrario.HelpDesk.BusCommon.SysParms();
				try
					{
					// Convert.ToBoolean accepts values such as "true" or "false". Anything else
					// throws and lands in the catch below.
					bIsACSCustomization = Convert.ToBoolean(objsysparms.GetSystemParm("SP_ACS_customization"));
				}
				catch
				{
					bIsACSCustomization = false;
				}
				finally
				{
					objsysparms = null;
				}


				//getting datatable which contains Issues details
				objIssues = new Issues(strConnectionString,strDbType);

                // Argument order must match GetIssuesSummary: query text, date filter, start, end,
                // status, company id, customer id.
                dtIssueDetails = objIssues.GetIssuesSummary(vQueryText, vDateFilter, vStartDate, vEndDate, vMainStatus, vlngCompanyId, vlngCustomerId);



				// With no rows, DataSource is never set and only the group header's message shows.
				// FetchData still ends at once, because index 1 is greater than 0.
				if(dtIssueDetails.Rows.Count > 0)
				{
					//Group fields Binding with report
                    this.GroupHeader1.DataField = "CO_COMPANY_NAME";
					this.txtCompany.DataField = "CO_COMPANY_NAME";
					this.txtCompanyName.DataField = "CO_COMPANY_NAME";

					//Issue Details fields Binding with report
                    this.txtIssueno.DataField = "IS_ISSUE_NO";
                    this.txtCategory.DataField = "ICG_CATEGORY_NAME";
                    this.txtDateRecRes.DataField = "IS_RECEIVED_DATETIME";
                    this.txtResolv.DataField = "IS_RESOLVED_DATETIME";
					this.txtIssueno.DataField = "IS_ISSUE_NO";
                    this.txtPriority.DataField = "IP_PRIORITY_NAME";
					this.txtStatus.DataField = "IS_STATUS";
					this.txtSubStatus.DataField = "IST_NAME";
					this.txtCustomerName.DataField = "CM_FULL_NAME";
					
					// set customer account number control for ACS customization
					if (bIsACSCustomization)
					{
						txtAccountNumber.DataField = "CM_CUSTOMER_CODE";
						lblAccountNumber.Visible = true;
						txtAccountNumber.Visible = true;
					} 
					else
					{
						lblAccountNumber.Visible = false;
						txtAccountNumber.Visible = false;
					}
					
					this.rchSummary.DataField = "IS_SUMMARY";
					this.txtLocation.DataField = "LC_LOCATION_NAME";
					this.txtDept.DataField = "DP_DEPARTMENT_NAME";
					this.txtAssignedUser.DataField = "US_FULL_NAME";
					this.txtReceivedBy.DataField = "RECEIVEDBY";
					this.txtResolvedBy.DataField = "RESOLVEDBY";
                    // Replaces the designer's binding of this control to IAC_TIME_SPENT. FetchData
                    // rewrites IS_DUE_DATE as formatted text.
                    this.txtDueDate.DataField = "IS_DUE_DATE";
                    this.txtIssueType.DataField = "ISTY_ISSUE_TYPE_NAME";

					// Binding the table does not stop FetchData from running; that handler still
					// decides EOF itself, using index.
					this.DataSource = dtIssueDetails;
					//added code for downtime calculation
					intSystemOption = objIssues.GetTimeSpentParamValue();
					
					//Min Hour Days calculation done at fetchdata event
				}
				else
				{
                    // Only txtMessage remains visible, and the detail rows and both footers are
                    // hidden.
                    this.txtMessage.Visible=true;
                    this.lblCompanyName.Visible=false;
					this.Detail.Visible=false;
					this.GroupFooter1.Visible=false;
					this.ReportFooter.Visible=false;

					txtMessage.Text="No matching records found";
				}


			}//end of try block
			catch(Exception err)
			{
				throw err;
			}

		}
			
		private void RptIssueDetailbyCompany_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport3.FetchEventArgs eArgs)
		{
			try
			{
				// The increment comes before the test, so with 3 rows calls 1 to 3 return data and
				// call 4 sets EOF.
				index = index+1;//final fetch also done so always add one.

				if (index > dtIssueDetails.Rows.Count)
				{
					eArgs.EOF = true;
				}
				else
				{
					eArgs.EOF = false;

					//Date Format
                    if (Fields["IS_RECEIVED_DATETIME"].Value != null && Fields["IS_RECEIVED_DATETIME"].Value.ToString() != "0" && Fields["IS_RECEIVED_DATETIME"].Value.ToString() != "0.0" && Fields["IS_RECEIVED_DATETIME"].Value.ToString() != "")
					{
                        dtIssueStart = Convert.ToDateTime( objDateParser.GetDateFromNumber ( Convert.ToInt64(Fields["IS_RECEIVED_DATETIME"].Value) ) );   
                        // Writing the DateTime back into the field makes txtDateRecRes show a date
                        // instead of the stored number.
                        Fields["IS_RECEIVED_DATETIME"].Value = dtIssueStart; 
					}
					else
					{
                        // A missing received date makes the age start at the time the report runs.
                        dtIssueStart = System.DateTime.Now;
					}

					if (Fields["IS_RESOLVED_DATETIME"].Value != null && Fields["IS_RESOLVED_DATETIME"].Value.ToString() != "0" && Fields["IS_RESOLVED_DATETIME"].Value.ToString() != "0.0" && Fields["IS_RESOLVED_DATETIME"].Value.ToString() != "")
					{
                        dtIssueAgeEnd = Convert.ToDateTime( objDateParser.GetDateFromNumber ( Convert.ToInt64(Fields["IS_RESOLVED_DATETIME"].Value) ) );   
						Fields["IS_RESOLVED_DATETIME"].Value = dtIssueAgeEnd; 
					}
					else
					{
                        // An unresolved issue is aged up to the time the report runs, and the
                        // dashes replace the resolved date on the page.
                        dtIssueAgeEnd = System.DateTime.Now;
						Fields["IS_RESOLVED_DATETIME"].Value = "--------------------------------"; 
					}

					if (Fields["IS_DUE_DATE"].Value != null && Fields["IS_DUE_DATE"].Value.ToString() != "0" && Fields["IS_DUE_DATE"].Value.ToString() != "0.0" && Fields["IS_DUE_DATE"].Value.ToString() != "")
					{
                        // The due date is stored back as text in the same pattern as the header's
                        // creation date, so the output format of the bound control is not
                        // involved.
                        Fields["IS_DUE_DATE"].Value = Convert.ToDateTime(objDateParser.GetDateFromNumber(Convert.ToInt64(Fields["IS_DUE_DATE"].Value))).ToString("MM/dd/yyyy hh:mm tt");
					}
					else
					{
                        Fields["IS_DUE_DATE"].Value = "--------------------------------";
					}


					//Get days
					intDays = 0;
					intHour = 0;
					intMintues = 0;
                    // The end time is passed as a string while the start is passed as a DateTime.
                    objIssueAge.GetIssueAge(dtIssueStart, dtIssueAgeEnd.ToString(), ref intDays, ref intHour, ref intMintues);
					// For example, 2 days, 3 hours and 15 minutes prints as "2 days 3 hours 15
					// minutes".
					this.txtOpenFor.Text = intDays.ToString()+" days "+intHour.ToString()+" hours "+intMintues.ToString()+" minutes";


					// Configuration is read again for each row, and a local Issues object shadows
					// the field for the product lookup.
					strConnectionString = System.Configuration.ConfigurationSettings.AppSettings["ConnectionString"];
					strDbType = System.Configuration.ConfigurationSettings.AppSettings["DbType"];
					
					//getting datatable which contains Issues details
					Issues objIssues=new Issues(strConnectionString,strDbType);
					
                    //Product from Issue product instanceid
                    txtProduct.Text = objIssues.GetProductName(Fields["IS_PRODUCT_INSTANCE_ID"].Value.ToString());	

				}//end of if block
			}//end of try block
			catch(Exception err)
			{
				throw err;
			}
		}

		private void Detail_Format(object sender, System.EventArgs e)
		{
			try
			{
				// Skips the format work for the extra fetch that signals EOF.
				if (index<=dtIssueDetails.Rows.Count)
				{
					// Count and time are accumulated only for rows that have an issue number.
					if (Fields["IS_ISSUE_NO"].Value!=null)
					{
						IssueCount = IssueCount + 1;
						//time spent calculation
						lngTimeSpentInMinutes = objIssues.GetTimeSpentInMinutes(Fields["IS_ISSUE_NO"].Value.ToString(),intSystemOption);
						txtTimespan.Text=objIssues.ConvertNumToDaysFormat(lngTimeSpentInMinutes);
						lngGroupTimeSpent = lngGroupTimeSpent + lngTimeSpentInMinutes;
						lngTotalTimeSpent = lngTotalTimeSpent + lngTimeSpentInMinutes;
						// txtSubStatus is hidden and serves only as the source of the text after
						// the slash.
						txtStatus.Text = txtStatus.Text + " / " + txtSubStatus.Text;
					}

					// The second argument picks the text: 1 loads the description and 2 loads the
					// resolution.
					rchDescription.Text=objIssues.GetDescResolution(Fields["IS_ISSUE_NO"].Value.ToString(),1).ToString();
					rchResolution.Text=objIssues.GetDescResolution(Fields["IS_ISSUE_NO"].Value.ToString(),2).ToString();
					
				}//end of if block
			}//end of try block
			catch(Exception err)
			{
				throw err;
			}
		}
		
		private void GroupFooter1_Format(object sender, System.EventArgs e)
		{
			try
			{
				// txtIssues is a Count subtotal over GroupHeader1. For example, 450 minutes over 3
				// issues gives an average of 150 minutes, and the integer division drops any
				// remainder.
				txtTimeSpent.Text = objIssues.ConvertToDaysFormat(lngGroupTimeSpent);
				if (txtIssues.Text != "0")
				{
					txtAvgTime.Text = objIssues.ConvertToDaysFormat(lngGroupTimeSpent / Convert.ToInt32(txtIssues.Text));
				}
				// The reset must come after printing, so the next company starts from zero.
				lngGroupTimeSpent = 0;//for next group grp footer value
			}//end of try block
			catch(Exception err)
			{
				throw err;
			}		
		}

		private void ReportFooter_Format(object sender, System.EventArgs e)
		{
			try
			{
				// Uses the code-counted IssueCount, so rows with a null issue number are not
				// counted.
				txtTotalIssues.Text = Convert.ToString(IssueCount);
				txtTotalTimeSpent.Text = objIssues.ConvertToDaysFormat(lngTotalTimeSpent);
				if (txtTotalIssues.Text != "0")
				{
					// The guard avoids dividing by zero. For example, 1000 minutes over 3 issues
					// gives an average of 333 minutes.
					txtTotalAvgTime.Text = objIssues.ConvertToDaysFormat(lngTotalTimeSpent / Convert.ToInt32(txtTotalIssues.Text));
				}
				
			}//end of try block
			catch(Exception err)
			{
				throw err;
			}		
		}		
		
		private void PageHeader_BeforePrint(object sender, System.EventArgs e) 
		{				
			// txtPage and txtPageTot are hidden page-count summaries. txtPage is a running count,
			// so the combined text reads, for example, "Page  2  of  5".
			this.txtPageNo.Text = "Page  " + this.txtPage.Text + "  of  " + this.txtPageTot.Text;
		}

		#region ActiveReports Designer generated code
		private DataDynamics.ActiveReports.PageHeader PageHeader = null;
		private DataDynamics.ActiveReports.Detail Detail = null;
		private DataDynamics.ActiveReports.PageFooter PageFooter = null;
		private System.ComponentModel.Container components = null;
		private DataDynamics.ActiveReports.ReportHeader ReportHeader = null;
		private DataDynamics.ActiveReports.ReportFooter ReportFooter = null;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1 = null;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1 = null;
		private DataDynamics.ActiveReports.Label lblDesc = null;
		private DataDynamics.ActiveReports.Picture pictLogo = null;

		private DataDynamics.ActiveReports.TextBox txtIssueno = null;
		private DataDynamics.ActiveReports.TextBox txtTimespan = null;
		private DataDynamics.ActiveReports.TextBox txtResolv = null;
		private DataDynamics.ActiveReports.TextBox txtProduct = null;
		private DataDynamics.ActiveReports.TextBox txtCategory = null;
		private DataDynamics.ActiveReports.TextBox txtStatus = null;
		private DataDynamics.ActiveReports.TextBox txtPriority = null;
		private DataDynamics.ActiveReports.TextBox txtDateRecRes = null;
		private DataDynamics.ActiveReports.TextBox txtOpenFor = null;	
		private DataDynamics.ActiveReports.Label lblSummary = null;
		private DataDynamics.ActiveReports.Label lblCustomer = null;
		private DataDynamics.ActiveReports.Label lblOpenfor = null;
		private DataDynamics.ActiveReports.Label Label38 = null;
		private DataDynamics.ActiveReports.Label Label40 = null;
		private DataDynamics.ActiveReports.TextBox txtLocation = null;
		private DataDynamics.ActiveReports.TextBox txtDept = null;
		private DataDynamics.ActiveReports.RichTextBox rchSummary = null;
		private DataDynamics.ActiveReports.RichTextBox rchDescription = null;
		private DataDynamics.ActiveReports.RichTextBox rchResolution = null;
		private DataDynamics.ActiveReports.TextBox txtSubStatus = null;
		private DataDynamics.ActiveReports.RichTextBox txtCustomerName = null;
		
		private DataDynamics.ActiveReports.Label Label8 = null;
		private DataDynamics.ActiveReports.Label lblIssues1 = null;
		private DataDynamics.ActiveReports.TextBox txtTotalIssues = null;
		private DataDynamics.ActiveReports.TextBox txtTotalTimeSpent = null;
		private DataDynamics.ActiveReports.TextBox txtTotalAvgTime = null;
		private DataDynamics.ActiveReports.Label Label48 = null;
		private DataDynamics.ActiveReports.Label Label49 = null;
		private DataDynamics.ActiveReports.Label Label50 = null;
		private DataDynamics.ActiveReports.Label Label51 = null;

		
		private DataDynamics.ActiveReports.TextBox txtCompany = null;
		private DataDynamics.ActiveReports.Label lblCompanyName = null;
		private DataDynamics.ActiveReports.TextBox txtMessage = null;
		
		private DataDynamics.ActiveReports.Label lbltime = null;
		private DataDynamics.ActiveReports.Label lblIssues = null;
		private DataDynamics.ActiveReports.TextBox txtIssues = null;
		private DataDynamics.ActiveReports.TextBox txtTimeSpent = null;
		private DataDynamics.ActiveReports.TextBox txtAvgTime = null;
	
		private DataDynamics.ActiveReports.Label Label9 = null;
		private DataDynamics.ActiveReports.TextBox txtCompanyName = null;
		
		
		private DataDynamics.ActiveReports.Label Label46 = null;
		private DataDynamics.ActiveReports.Label Label47 = null;
		private DataDynamics.ActiveReports.Label lblIssue = null;
		private DataDynamics.ActiveReports.Label lblRecievedDate = null;		
		private DataDynamics.ActiveReports.Label lblTimeSpent = null;
		private DataDynamics.ActiveReports.Label lblItem = null;
	
		private DataDynamics.ActiveReports.Label lblCategory = null;
		private DataDynamics.ActiveReports.Label Label2 = null;
		private DataDynamics.ActiveReports.Label lblPriority = null;
		
		private DataDynamics.ActiveReports.Label Label44 = null;
		private DataDynamics.ActiveReports.Label Label45 = null;
		
		
		private DataDynamics.ActiveReports.Shape shape1 = null;
		private DataDynamics.ActiveReports.Label label1 = null;
		private DataDynamics.ActiveReports.TextBox txtDate = null;
		private DataDynamics.ActiveReports.Label label3 = null;
		private DataDynamics.ActiveReports.TextBox txtPage = null;
		private DataDynamics.ActiveReports.Label label4 = null;
		private DataDynamics.ActiveReports.TextBox txtPageTot = null;

		
		private DataDynamics.ActiveReports.Line line1 = null;
		private DataDynamics.ActiveReports.Line line2 = null;
		
		private DataDynamics.ActiveReports.TextBox txtPageNo = null;
		private DataDynamics.ActiveReports.Label label5 = null;
		private DataDynamics.ActiveReports.Label label6 = null;
		
		private DataDynamics.ActiveReports.Label lblAssignedUser = null;
		private DataDynamics.ActiveReports.TextBox txtAssignedUser = null;
		private DataDynamics.ActiveReports.Label lblReceivedBy = null;
		private DataDynamics.ActiveReports.TextBox txtReceivedBy = null;
		private DataDynamics.ActiveReports.TextBox txtResolvedBy = null;
		private DataDynamics.ActiveReports.Label lblResolvedBy = null;
		private DataDynamics.ActiveReports.Label lblDueDate = null;
		private DataDynamics.ActiveReports.TextBox txtDueDate = null;
		private DataDynamics.ActiveReports.Label lblIssueType = null;
		private DataDynamics.ActiveReports.TextBox txtIssueType = null;
		private DataDynamics.ActiveReports.TextBox textBox1 = null;
		private DataDynamics.ActiveReports.TextBox textBox2 = null;
		private DataDynamics.ActiveReports.TextBox textBox3 = null;
		private DataDynamics.ActiveReports.TextBox textBox4 = null;
		private DataDynamics.ActiveReports.Label lblAccountNumber = null;
		private DataDynamics.ActiveReports.TextBox txtAccountNumber = null;
		
		/// <summary>
		/// Only the designer container is disposed here. Report sections and controls are left to
		/// base.Dispose.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptIssueDetailbyCompany));
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.shape1 = new DataDynamics.ActiveReports.Shape();
            this.lblDesc = new DataDynamics.ActiveReports.Label();
            this.pictLogo = new DataDynamics.ActiveReports.Picture();
            this.label1 = new DataDynamics.ActiveReports.Label();
            this.txtDate = new DataDynamics.ActiveReports.TextBox();
            this.label3 = new DataDynamics.ActiveReports.Label();
            this.txtPage = new DataDynamics.ActiveReports.TextBox();
            this.label4 = new DataDynamics.ActiveReports.Label();
            this.txtPageTot = new DataDynamics.ActiveReports.TextBox();
            this.txtPageNo = new DataDynamics.ActiveReports.TextBox();
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.rchSummary = new DataDynamics.ActiveReports.RichTextBox();
            this.txtIssueno = new DataDynamics.ActiveReports.TextBox();
            this.txtTimespan = new DataDynamics.ActiveReports.TextBox();
            this.txtResolv = new DataDynamics.ActiveReports.TextBox();
            this.txtProduct = new DataDynamics.ActiveReports.TextBox();
            this.txtCategory = new DataDynamics.ActiveReports.TextBox();
            this.txtStatus = new DataDynamics.ActiveReports.TextBox();
            this.txtPriority = new DataDynamics.ActiveReports.TextBox();
            this.txtDateRecRes = new DataDynamics.ActiveReports.TextBox();
            this.txtOpenFor = new DataDynamics.ActiveReports.TextBox();
            this.lblSummary = new DataDynamics.ActiveReports.Label();
            this.lblCustomer = new DataDynamics.ActiveReports.Label();
            this.lblOpenfor = new DataDynamics.ActiveReports.Label();
            this.Label38 = new DataDynamics.ActiveReports.Label();
            this.Label40 = new DataDynamics.ActiveReports.Label();
            this.txtLocation = new DataDynamics.ActiveReports.TextBox();
            this.txtDept = new DataDynamics.ActiveReports.TextBox();
            this.rchDescription = new DataDynamics.ActiveReports.RichTextBox();
            this.rchResolution = new DataDynamics.ActiveReports.RichTextBox();
            this.txtSubStatus = new DataDynamics.ActiveReports.TextBox();
            this.txtCustomerName = new DataDynamics.ActiveReports.RichTextBox();
            this.line2 = new DataDynamics.ActiveReports.Line();
            this.lblIssue = new DataDynamics.ActiveReports.Label();
            this.lblPriority = new DataDynamics.ActiveReports.Label();
            this.lblTimeSpent = new DataDynamics.ActiveReports.Label();
            this.lblCategory = new DataDynamics.ActiveReports.Label();
            this.lblItem = new DataDynamics.ActiveReports.Label();
            this.Label2 = new DataDynamics.ActiveReports.Label();
            this.lblRecievedDate = new DataDynamics.ActiveReports.Label();
            this.label5 = new DataDynamics.ActiveReports.Label();
            this.Label45 = new DataDynamics.ActiveReports.Label();
            this.Label44 = new DataDynamics.ActiveReports.Label();
            this.lblAssignedUser = new DataDynamics.ActiveReports.Label();
            this.txtAssignedUser = new DataDynamics.ActiveReports.TextBox();
            this.lblReceivedBy = new DataDynamics.ActiveReports.Label();
            this.txtReceivedBy = new DataDynamics.ActiveReports.TextBox();
            this.txtResolvedBy = new DataDynamics.ActiveReports.TextBox();
            this.lblResolvedBy = new DataDynamics.ActiveReports.Label();
            this.lblDueDate = new DataDynamics.ActiveReports.Label();
            this.txtDueDate = new DataDynamics.ActiveReports.TextBox();
            this.lblIssueType = new DataDynamics.ActiveReports.Label();
            this.txtIssueType = new DataDynamics.ActiveReports.TextBox();
            this.textBox1 = new DataDynamics.ActiveReports.TextBox();
            this.textBox2 = new DataDynamics.ActiveReports.TextBox();
            this.textBox3 = new DataDynamics.ActiveReports.TextBox();
            this.textBox4 = new DataDynamics.ActiveReports.TextBox();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.ReportHeader = new DataDynamics.ActiveReports.ReportHeader();
            this.ReportFooter = new DataDynamics.ActiveReports.ReportFooter();
            this.Label8 = new DataDynamics.ActiveReports.Label();
            this.lblIssues1 = new DataDynamics.ActiveReports.Label();
            this.txtTotalIssues = new DataDynamics.ActiveReports.TextBox();
            this.txtTotalTimeSpent = new DataDynamics.ActiveReports.TextBox();
            this.txtTotalAvgTime = new DataDynamics.ActiveReports.TextBox();
            this.Label48 = new DataDynamics.ActiveReports.Label();
            this.Label49 = new DataDynamics.ActiveReports.Label();
            this.Label50 = new DataDynamics.ActiveReports.Label();
            this.Label51 = new DataDynamics.ActiveReports.Label();
            this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.txtMessage = new DataDynamics.ActiveReports.TextBox();
            this.txtCompany = new DataDynamics.ActiveReports.TextBox();
            this.lblCompanyName = new DataDynamics.ActiveReports.Label();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.lbltime = new DataDynamics.ActiveReports.Label();
            this.lblIssues = new DataDynamics.ActiveReports.Label();
            this.txtIssues = new DataDynamics.ActiveReports.TextBox();
            this.txtTimeSpent = new DataDynamics.ActiveReports.TextBox();
            this.txtAvgTime = new DataDynamics.ActiveReports.TextBox();
            this.Label9 = new DataDynamics.ActiveReports.Label();
            this.txtCompanyName = new DataDynamics.ActiveReports.TextBox();
            this.Label46 = new DataDynamics.ActiveReports.Label();
            this.Label47 = new DataDynamics.ActiveReports.Label();
            this.line1 = new DataDynamics.ActiveReports.Line();
            this.label6 = new DataDynamics.ActiveReports.Label();
            this.lblAccountNumber = new DataDynamics.ActiveReports.Label();
            this.txtAccountNumber = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.lblDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIssueno)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimespan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResolv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPriority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateRecRes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpenFor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOpenfor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDept)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIssue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPriority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTimeSpent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRecievedDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAssignedUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssignedUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReceivedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceivedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResolvedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblResolvedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDueDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDueDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIssueType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIssueType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIssues1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalIssues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalTimeSpent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalAvgTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCompanyName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIssues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIssues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeSpent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAvgTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAccountNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.shape1,
            this.lblDesc,
            this.pictLogo,
            this.label1,
            this.txtDate,
            this.label3,
            this.txtPage,
            this.label4,
            this.txtPageTot,
            this.txtPageNo});
            this.PageHeader.Height = 0.7604167F;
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
            this.shape1.Left = 0.09375F;
            this.shape1.Name = "shape1";
            this.shape1.RoundingRadius = 10F;
            this.shape1.Top = 0F;
            this.shape1.Width = 8.1875F;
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
            this.lblDesc.Height = 0.4375F;
            this.lblDesc.HyperLink = null;
            this.lblDesc.Left = 0.15625F;
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Style = "font-weight: bold; font-size: 16pt; font-family: Tahoma; ";
            this.lblDesc.Text = "Issue Detail by Company";
            this.lblDesc.Top = 0.0625F;
            this.lblDesc.Width = 3.3125F;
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
            this.pictLogo.Left = 3.53125F;
            this.pictLogo.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.pictLogo.LineWeight = 0F;
            this.pictLogo.Name = "pictLogo";
            this.pictLogo.Top = 0.0625F;
            this.pictLogo.Width = 1.125F;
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
            this.label1.Left = 6.21875F;
            this.label1.Name = "label1";
            this.label1.Style = "text-align: right; font-size: 9pt; font-family: Tahoma; ";
            this.label1.Text = "Created:";
            this.label1.Top = 0.0625F;
            this.label1.Width = 0.5625F;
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
            this.txtDate.Left = 6.71875F;
            this.txtDate.Name = "txtDate";
            this.txtDate.OutputFormat = resources.GetString("txtDate.OutputFormat");
            this.txtDate.Style = "text-align: right; font-size: 9pt; font-family: Tahoma; ";
            this.txtDate.Text = null;
            this.txtDate.Top = 0.0625F;
            this.txtDate.Width = 1.453125F;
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
            this.label3.Left = 7.15625F;
            this.label3.Name = "label3";
            this.label3.Style = "font-size: 9pt; font-family: Tahoma; ";
            this.label3.Text = "Page";
            this.label3.Top = 0.375F;
            this.label3.Visible = false;
            this.label3.Width = 0.375F;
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
            this.txtPage.Left = 7.53125F;
            this.txtPage.Name = "txtPage";
            this.txtPage.Style = "text-align: center; font-size: 9pt; font-family: Tahoma; ";
            this.txtPage.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
            this.txtPage.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
            this.txtPage.Text = null;
            this.txtPage.Top = 0.375F;
            this.txtPage.Visible = false;
            this.txtPage.Width = 0.234375F;
            // 
            // label4
            // 
            this.label4.Border.BottomColor = System.Drawing.Color.Black;
            this.label4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label4.Border.LeftColor = System.Drawing.Color.Black;
            this.label4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label4.Border.RightColor = System.Drawing.Color.Black;
            this.label4.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label4.Border.TopColor = System.Drawing.Color.Black;
            this.label4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label4.Height = 0.25F;
            this.label4.HyperLink = null;
            this.label4.Left = 7.78125F;
            this.label4.Name = "label4";
            this.label4.Style = "font-size: 9pt; font-family: Tahoma; ";
            this.label4.Text = "of";
            this.label4.Top = 0.375F;
            this.label4.Visible = false;
            this.label4.Width = 0.1875F;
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
            this.txtPageTot.Left = 7.96875F;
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
            this.txtPageNo.Left = 6.166667F;
            this.txtPageNo.Name = "txtPageNo";
            this.txtPageNo.Style = "text-align: right; font-size: 9pt; font-family: Tahoma; ";
            this.txtPageNo.Text = null;
            this.txtPageNo.Top = 0.375F;
            this.txtPageNo.Width = 2F;
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.rchSummary,
            this.txtIssueno,
            this.txtTimespan,
            this.txtResolv,
            this.txtProduct,
            this.txtCategory,
            this.txtStatus,
            this.txtPriority,
            this.txtDateRecRes,
            this.txtOpenFor,
            this.lblSummary,
            this.lblCustomer,
            this.lblOpenfor,
            this.Label38,
            this.Label40,
            this.txtLocation,
            this.txtDept,
            this.rchDescription,
            this.rchResolution,
            this.txtSubStatus,
            this.txtCustomerName,
            this.line2,
            this.lblIssue,
            this.lblPriority,
            this.lblTimeSpent,
            this.lblCategory,
            this.lblItem,
            this.Label2,
            this.lblRecievedDate,
            this.label5,
            this.Label45,
            this.Label44,
            this.lblAssignedUser,
            this.txtAssignedUser,
            this.lblReceivedBy,
            this.txtReceivedBy,
            this.txtResolvedBy,
            this.lblResolvedBy,
            this.lblDueDate,
            this.txtDueDate,
            this.lblIssueType,
            this.txtIssueType,
            this.textBox1,
            this.textBox2,
            this.textBox3,
            this.textBox4,
            this.lblAccountNumber,
            this.txtAccountNumber});
            this.Detail.Height = 3.510417F;
            this.Detail.Name = "Detail";
            // 
            // rchSummary
            // 
            this.rchSummary.AutoReplaceFields = true;
            this.rchSummary.BackColor = System.Drawing.Color.Transparent;
            this.rchSummary.Border.BottomColor = System.Drawing.Color.Black;
            this.rchSummary.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.rchSummary.Border.LeftColor = System.Drawing.Color.Black;
            this.rchSummary.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.rchSummary.Border.RightColor = System.Drawing.Color.Black;
            this.rchSummary.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.rchSummary.Border.TopColor = System.Drawing.Color.Black;
            this.rchSummary.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.rchSummary.CanShrink = true;
            this.rchSummary.Font = new System.Drawing.Font("Arial", 9F);
            this.rchSummary.ForeColor = System.Drawing.Color.Black;
            this.rchSummary.Height = 0.1875F;
            this.rchSummary.Left = 0.3854167F;
            this.rchSummary.Name = "rchSummary";
            this.rchSummary.RTF = resources.GetString("rchSummary.RTF");
            this.rchSummary.Top = 2.385417F;
            this.rchSummary.Width = 6.6875F;
            // 
            // txtIssueno
            // 
            this.txtIssueno.Border.BottomColor = System.Drawing.Color.Black;
            this.txtIssueno.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtIssueno.Border.LeftColor = System.Drawing.Color.Black;
            this.txtIssueno.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtIssueno.Border.RightColor = System.Drawing.Color.Black;
            this.txtIssueno.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtIssueno.Border.TopColor = System.Drawing.Color.Black;
            this.txtIssueno.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtIssueno.Height = 0.1875F;
            this.txtIssueno.Left = 1.302083F;
            this.txtIssueno.Name = "txtIssueno";
            this.txtIssueno.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
            this.txtIssueno.Text = null;
            this.txtIssueno.Top = 0.07291666F;
            this.txtIssueno.Width = 1.25F;
            // 
            // txtTimespan
            // 
            this.txtTimespan.Border.BottomColor = System.Drawing.Color.Black;
            this.txtTimespan.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTimespan.Border.LeftColor = System.Drawing.Color.Black;
            this.txtTimespan.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTimespan.Border.RightColor = System.Drawing.Color.Black;
            this.txtTimespan.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTimespan.Border.TopColor = System.Drawing.Color.Black;
            this.txtTimespan.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTimespan.Height = 0.1875F;
            this.txtTimespan.Left = 1.104167F;
            this.txtTimespan.Name = "txtTimespan";
            this.txtTimespan.OutputFormat = resources.GetString("txtTimespan.OutputFormat");
            this.txtTimespan.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
            this.txtTimespan.Text = null;
            this.txtTimespan.Top = 1.166667F;
            this.txtTimespan.Width = 2.5625F;
            // 
            // txtResolv
            // 
            this.txtResolv.Border.BottomColor = System.Drawing.Color.Black;
            this.txtResolv.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResolv.Border.LeftColor = System.Drawing.Color.Black;
            this.txtResolv.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResolv.Border.RightColor = System.Drawing.Color.Black;
            this.txtResolv.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResolv.Border.TopColor = System.Drawing.Color.Black;
            this.txtResolv.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResolv.Height = 0.1875F;
            this.txtResolv.Left = 5.322917F;
            this.txtResolv.Name = "txtResolv";
            this.txtResolv.Style = "color: buttontext; ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
            this.txtResolv.Text = null;
            this.txtResolv.Top = 0.7291667F;
            this.txtResolv.Width = 2.4375F;
            // 
            // txtProduct
            // 
            this.txtProduct.Border.BottomColor = System.Drawing.Color.Black;
            this.txtProduct.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtProduct.Border.LeftColor = System.Drawing.Color.Black;
            this.txtProduct.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtProduct.Border.RightColor = System.Drawing.Color.Black;
            this.txtProduct.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtProduct.Border.TopColor = System.Drawing.Color.Black;
            this.txtProduct.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtProduct.Height = 0.1875F;
            this.txtProduct.Left = 0.9479167F;
            this.txtProduct.Name = "txtProduct";
            this.txtProduct.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
            this.txtProduct.Text = null;
            this.txtProduct.Top = 2F;
            this.txtProduct.Width = 2.0625F;
            // 
            // txtCategory
            // 
            this.txtCategory.Border.BottomColor = System.Drawing.Color.Black;
            this.txtCategory.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCategory.Border.LeftColor = System.Drawing.Color.Black;
            this.txtCategory.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCategory.Border.RightColor = System.Drawing.Color.Black;
            this.txtCategory.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCategory.Border.TopColor = System.Drawing.Color.Black;
            this.txtCategory.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCategory.Height = 0.1875F;
            this.txtCategory.Left = 1.010417F;
            this.txtCategory.Name = "txtCategory";
            this.txtCategory.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
            this.txtCategory.Text = null;
            this.txtCategory.Top = 1.78125F;
            this.txtCategory.Width = 2F;
            // 
            // txtStatus
            // 
            this.txtStatus.Border.BottomColor = System.Drawing.Color.Black;
            this.txtStatus.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtStatus.Border.LeftColor = System.Drawing.Color.Black;
            this.txtStatus.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtStatus.Border.RightColor = System.Drawing.Color.Black;
            this.txtStatus.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtStatus.Border.TopColor = System.Drawing.Color.Black;
            this.txtStatus.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtStatus.Height = 0.1875F;
            this.txtStatus.Left = 5.635417F;
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
            this.txtStatus.Text = null;
            this.txtStatus.Top = 0.07291666F;
            this.txtStatus.Width = 2.125F;
            // 
            // txtPriority
            // 
            this.txtPriority.Border.BottomColor = System.Drawing.Color.Black;
            this.txtPriority.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPriority.Border.LeftColor = System.Drawing.Color.Black;
            this.txtPriority.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPriority.Border.RightColor = System.Drawing.Color.Black;
            this.txtPriority.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPriority.Border.TopColor = System.Drawing.Color.Black;
            this.txtPriority.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPriority.Height = 0.1875F;
            this.txtPriority.Left = 0.9375F;
            this.txtPriority.Name = "txtPriority";
            this.txtPriority.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
            this.txtPriority.Text = null;
            this.txtPriority.Top = 0.7291667F;
            this.txtPriority.Width = 1.625F;
            // 
            // txtDateRecRes
            // 
            this.txtDateRecRes.Border.BottomColor = System.Drawing.Color.Black;
            this.txtDateRecRes.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDateRecRes.Border.LeftColor = System.Drawing.Color.Black;
            this.txtDateRecRes.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDateRecRes.Border.RightColor = System.Drawing.Color.Black;
            this.txtDateRecRes.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDateRecRes.Border.TopColor = System.Drawing.Color.Black;
            this.txtDateRecRes.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDateRecRes.Height = 0.1875F;
            this.txtDateRecRes.Left = 5.322917F;
            this.txtDateRecRes.Name = "txtDateRecRes";
            this.txtDateRecRes.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
            this.txtDateRecRes.Text = null;
            this.txtDateRecRes.Top = 0.2916667F;
            this.txtDateRecRes.Width = 2.4375F;
            // 
            // txtOpenFor
            // 
            this.txtOpenFor.Border.BottomColor = System.Drawing.Color.Black;
            this.txtOpenFor.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtOpenFor.Border.LeftColor = System.Drawing.Color.Black;
            this.txtOpenFor.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtOpenFor.Border.RightColor = System.Drawing.Color.Black;
            this.txtOpenFor.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtOpenFor.Border.TopColor = System.Drawing.Color.Black;
            this.txtOpenFor.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtOpenFor.Height = 0.1875F;
            this.txtOpenFor.Left = 5.010417F;
            this.txtOpenFor.Name = "txtOpenFor";
            this.txtOpenFor.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; vertical-align: middle; ";
            this.txtOpenFor.Text = null;
            this.txtOpenFor.Top = 0.9479167F;
            this.txtOpenFor.Width = 2.75F;
            // 
            // lblSummary
            // 
            this.lblSummary.Border.BottomColor = System.Drawing.Color.Black;
            this.lblSummary.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblSummary.Border.LeftColor = System.Drawing.Color.Black;
            this.lblSummary.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblSummary.Border.RightColor = System.Drawing.Color.Black;
            this.lblSummary.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblSummary.Border.TopColor = System.Drawing.Color.Black;
            this.lblSummary.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblSummary.Height = 0.1875F;
            this.lblSummary.HyperLink = null;
            this.lblSummary.Left = 0.3854167F;
            this.lblSummary.Name = "lblSummary";
            this.lblSummary.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; vertic" +
                "al-align: middle; ";
            this.lblSummary.Text = "Summary :";
            this.lblSummary.Top = 2.1875F;
            this.lblSummary.Width = 0.6875F;
            // 
            // lblCustomer
            // 
            this.lblCustomer.Border.BottomColor = System.Drawing.Color.Black;
            this.lblCustomer.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCustomer.Border.LeftColor = System.Drawing.Color.Black;
            this.lblCustomer.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCustomer.Border.RightColor = System.Drawing.Color.Black;
            this.lblCustomer.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCustomer.Border.TopColor = System.Drawing.Color.Black;
            this.lblCustomer.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCustomer.Height = 0.1875F;
            this.lblCustomer.HyperLink = null;
            this.lblCustomer.Left = 0.3854167F;
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; vertic" +
                "al-align: middle; ";
            this.lblCustomer.Text = "Customer :";
            this.lblCustomer.Top = 1.364583F;
            this.lblCustomer.Width = 0.6875F;
            // 
            // lblOpenfor
            // 
            this.lblOpenfor.Border.BottomColor = System.Drawing.Color.Black;
            this.lblOpenfor.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOpenfor.Border.LeftColor = System.Drawing.Color.Black;
            this.lblOpenfor.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOpenfor.Border.RightColor = System.Drawing.Color.Black;
            this.lblOpenfor.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOpenfor.Border.TopColor = System.Drawing.Color.Black;
            this.lblOpenfor.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOpenfor.Height = 0.1875F;
            this.lblOpenfor.HyperLink = null;
            this.lblOpenfor.Left = 4.385417F;
            this.lblOpenfor.Name = "lblOpenfor";
            this.lblOpenfor.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; vertic" +
                "al-align: middle; ";
            this.lblOpenfor.Text = "Open For :";
            this.lblOpenfor.Top = 0.9479167F;
            this.lblOpenfor.Width = 0.625F;
            // 
            // Label38
            // 
            this.Label38.Border.BottomColor = System.Drawing.Color.Black;
            this.Label38.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label38.Border.LeftColor = System.Drawing.Color.Black;
            this.Label38.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label38.Border.RightColor = System.Drawing.Color.Black;
            this.Label38.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label38.Border.TopColor = System.Drawing.Color.Black;
            this.Label38.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label38.Height = 0.1875F;
            this.Label38.HyperLink = null;
            this.Label38.Left = 0.3854167F;
            this.Label38.Name = "Label38";
            this.Label38.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; vertic" +
                "al-align: middle; ";
            this.Label38.Text = "Description :";
            this.Label38.Top = 2.614583F;
            this.Label38.Width = 0.75F;
            // 
            // Label40
            // 
            this.Label40.Border.BottomColor = System.Drawing.Color.Black;
            this.Label40.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label40.Border.LeftColor = System.Drawing.Color.Black;
            this.Label40.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label40.Border.RightColor = System.Drawing.Color.Black;
            this.Label40.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label40.Border.TopColor = System.Drawing.Color.Black;
            this.Label40.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label40.Height = 0.1875F;
            this.Label40.HyperLink = null;
            this.Label40.Left = 0.3854167F;
            this.Label40.Name = "Label40";
            this.Label40.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; vertic" +
                "al-align: middle; ";
            this.Label40.Text = "Resolution :";
            this.Label40.Top = 3.041667F;
            this.Label40.Width = 0.75F;
            // 
            // txtLocation
            // 
            this.txtLocation.Border.BottomColor = System.Drawing.Color.Black;
            this.txtLocation.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLocation.Border.LeftColor = System.Drawing.Color.Black;
            this.txtLocation.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLocation.Border.RightColor = System.Drawing.Color.Black;
            this.txtLocation.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLocation.Border.TopColor = System.Drawing.Color.Black;
            this.txtLocation.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLocation.Height = 0.1875F;
            this.txtLocation.Left = 1F;
            this.txtLocation.Name = "txtLocation";
            this.txtLocation.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
            this.txtLocation.Text = null;
            this.txtLocation.Top = 1.583333F;
            this.txtLocation.Width = 1.25F;
            // 
            // txtDept
            // 
            this.txtDept.Border.BottomColor = System.Drawing.Color.Black;
            this.txtDept.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDept.Border.LeftColor = System.Drawing.Color.Black;
            this.txtDept.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDept.Border.RightColor = System.Drawing.Color.Black;
            this.txtDept.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDept.Border.TopColor = System.Drawing.Color.Black;
            this.txtDept.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDept.Height = 0.2F;
            this.txtDept.Left = 5.197917F;
            this.txtDept.Name = "txtDept";
            this.txtDept.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
            this.txtDept.Text = null;
            this.txtDept.Top = 1.166667F;
            this.txtDept.Width = 2.625F;
            // 
            // rchDescription
            // 
            this.rchDescription.AutoReplaceFields = true;
            this.rchDescription.BackColor = System.Drawing.Color.Transparent;
            this.rchDescription.Border.BottomColor = System.Drawing.Color.Black;
            this.rchDescription.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.rchDescription.Border.LeftColor = System.Drawing.Color.Black;
            this.rchDescription.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.rchDescription.Border.RightColor = System.Drawing.Color.Black;
            this.rchDescription.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.rchDescription.Border.TopColor = System.Drawing.Color.Black;
            this.rchDescription.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.rchDescription.CanShrink = true;
            this.rchDescription.Font = new System.Drawing.Font("Arial", 9F);
            this.rchDescription.ForeColor = System.Drawing.Color.Black;
            this.rchDescription.Height = 0.1875F;
            this.rchDescription.Left = 0.3854167F;
            this.rchDescription.Name = "rchDescription";
            this.rchDescription.RTF = resources.GetString("rchDescription.RTF");
            this.rchDescription.Top = 2.8125F;
            this.rchDescription.Width = 6.6875F;
            // 
            // rchResolution
            // 
            this.rchResolution.AutoReplaceFields = true;
            this.rchResolution.BackColor = System.Drawing.Color.Transparent;
            this.rchResolution.Border.BottomColor = System.Drawing.Color.Black;
            this.rchResolution.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.rchResolution.Border.LeftColor = System.Drawing.Color.Black;
            this.rchResolution.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.rchResolution.Border.RightColor = System.Drawing.Color.Black;
            this.rchResolution.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.rchResolution.Border.TopColor = System.Drawing.Color.Black;
            this.rchResolution.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.rchResolution.CanShrink = true;
            this.rchResolution.Font = new System.Drawing.Font("Arial", 9F);
            this.rchResolution.ForeColor = System.Drawing.Color.Black;
            this.rchResolution.Height = 0.1875F;
            this.rchResolution.Left = 0.3854167F;
            this.rchResolution.Name = "rchResolution";
            this.rchResolution.RTF = resources.GetString("rchResolution.RTF");
            this.rchResolution.Top = 3.239583F;
            this.rchResolution.Width = 6.6875F;
            // 
            // txtSubStatus
            // 
            this.txtSubStatus.Border.BottomColor = System.Drawing.Color.Black;
            this.txtSubStatus.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtSubStatus.Border.LeftColor = System.Drawing.Color.Black;
            this.txtSubStatus.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtSubStatus.Border.RightColor = System.Drawing.Color.Black;
            this.txtSubStatus.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtSubStatus.Border.TopColor = System.Drawing.Color.Black;
            this.txtSubStatus.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtSubStatus.Height = 0.2F;
            this.txtSubStatus.Left = 3.510417F;
            this.txtSubStatus.Name = "txtSubStatus";
            this.txtSubStatus.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
            this.txtSubStatus.Text = null;
            this.txtSubStatus.Top = 0.07291666F;
            this.txtSubStatus.Visible = false;
            this.txtSubStatus.Width = 0.8125F;
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.AutoReplaceFields = true;
            this.txtCustomerName.BackColor = System.Drawing.Color.Transparent;
            this.txtCustomerName.Border.BottomColor = System.Drawing.Color.Black;
            this.txtCustomerName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCustomerName.Border.LeftColor = System.Drawing.Color.Black;
            this.txtCustomerName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCustomerName.Border.RightColor = System.Drawing.Color.Black;
            this.txtCustomerName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCustomerName.Border.TopColor = System.Drawing.Color.Black;
            this.txtCustomerName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCustomerName.Font = new System.Drawing.Font("Arial", 9F);
            this.txtCustomerName.ForeColor = System.Drawing.Color.Black;
            this.txtCustomerName.Height = 0.1875F;
            this.txtCustomerName.Left = 1.0625F;
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.RTF = resources.GetString("txtCustomerName.RTF");
            this.txtCustomerName.Top = 1.364583F;
            this.txtCustomerName.Width = 2.25F;
            // 
            // line2
            // 
            this.line2.Border.BottomColor = System.Drawing.Color.Black;
            this.line2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line2.Border.LeftColor = System.Drawing.Color.Black;
            this.line2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line2.Border.RightColor = System.Drawing.Color.Black;
            this.line2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line2.Border.TopColor = System.Drawing.Color.Black;
            this.line2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.line2.Height = 0F;
            this.line2.Left = 0.125F;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 3.5F;
            this.line2.Width = 8.364599F;
            this.line2.X1 = 0.125F;
            this.line2.X2 = 8.489599F;
            this.line2.Y1 = 3.5F;
            this.line2.Y2 = 3.5F;
            // 
            // lblIssue
            // 
            this.lblIssue.Border.BottomColor = System.Drawing.Color.Black;
            this.lblIssue.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblIssue.Border.LeftColor = System.Drawing.Color.Black;
            this.lblIssue.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblIssue.Border.RightColor = System.Drawing.Color.Black;
            this.lblIssue.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblIssue.Border.TopColor = System.Drawing.Color.Black;
            this.lblIssue.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblIssue.Height = 0.1875F;
            this.lblIssue.HyperLink = null;
            this.lblIssue.Left = 0.3854167F;
            this.lblIssue.Name = "lblIssue";
            this.lblIssue.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblIssue.Text = "Issue Number :";
            this.lblIssue.Top = 0.07291666F;
            this.lblIssue.Width = 1F;
            // 
            // lblPriority
            // 
            this.lblPriority.Border.BottomColor = System.Drawing.Color.Black;
            this.lblPriority.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPriority.Border.LeftColor = System.Drawing.Color.Black;
            this.lblPriority.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPriority.Border.RightColor = System.Drawing.Color.Black;
            this.lblPriority.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPriority.Border.TopColor = System.Drawing.Color.Black;
            this.lblPriority.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPriority.Height = 0.1875F;
            this.lblPriority.HyperLink = null;
            this.lblPriority.Left = 0.3854167F;
            this.lblPriority.Name = "lblPriority";
            this.lblPriority.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblPriority.Text = "Priority :";
            this.lblPriority.Top = 0.7291667F;
            this.lblPriority.Width = 0.5625F;
            // 
            // lblTimeSpent
            // 
            this.lblTimeSpent.Border.BottomColor = System.Drawing.Color.Black;
            this.lblTimeSpent.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTimeSpent.Border.LeftColor = System.Drawing.Color.Black;
            this.lblTimeSpent.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTimeSpent.Border.RightColor = System.Drawing.Color.Black;
            this.lblTimeSpent.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTimeSpent.Border.TopColor = System.Drawing.Color.Black;
            this.lblTimeSpent.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTimeSpent.Height = 0.1875F;
            this.lblTimeSpent.HyperLink = null;
            this.lblTimeSpent.Left = 0.3854167F;
            this.lblTimeSpent.Name = "lblTimeSpent";
            this.lblTimeSpent.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblTimeSpent.Text = "Total Time :";
            this.lblTimeSpent.Top = 1.166667F;
            this.lblTimeSpent.Width = 0.75F;
            // 
            // lblCategory
            // 
            this.lblCategory.Border.BottomColor = System.Drawing.Color.Black;
            this.lblCategory.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCategory.Border.LeftColor = System.Drawing.Color.Black;
            this.lblCategory.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCategory.Border.RightColor = System.Drawing.Color.Black;
            this.lblCategory.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCategory.Border.TopColor = System.Drawing.Color.Black;
            this.lblCategory.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCategory.Height = 0.1875F;
            this.lblCategory.HyperLink = null;
            this.lblCategory.Left = 0.3854167F;
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblCategory.Text = "Category :";
            this.lblCategory.Top = 1.78125F;
            this.lblCategory.Width = 0.625F;
            // 
            // lblItem
            // 
            this.lblItem.Border.BottomColor = System.Drawing.Color.Black;
            this.lblItem.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblItem.Border.LeftColor = System.Drawing.Color.Black;
            this.lblItem.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblItem.Border.RightColor = System.Drawing.Color.Black;
            this.lblItem.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblItem.Border.TopColor = System.Drawing.Color.Black;
            this.lblItem.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblItem.Height = 0.1875F;
            this.lblItem.HyperLink = null;
            this.lblItem.Left = 0.3854167F;
            this.lblItem.Name = "lblItem";
            this.lblItem.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblItem.Text = "Product :";
            this.lblItem.Top = 2F;
            this.lblItem.Width = 0.5625F;
            // 
            // Label2
            // 
            this.Label2.Border.BottomColor = System.Drawing.Color.Black;
            this.Label2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label2.Border.LeftColor = System.Drawing.Color.Black;
            this.Label2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label2.Border.RightColor = System.Drawing.Color.Black;
            this.Label2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label2.Border.TopColor = System.Drawing.Color.Black;
            this.Label2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label2.Height = 0.1875F;
            this.Label2.HyperLink = null;
            this.Label2.Left = 4.385417F;
            this.Label2.Name = "Label2";
            this.Label2.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.Label2.Text = "Status / Sub-Status :";
            this.Label2.Top = 0.07291666F;
            this.Label2.Width = 1.25F;
            // 
            // lblRecievedDate
            // 
            this.lblRecievedDate.Border.BottomColor = System.Drawing.Color.Black;
            this.lblRecievedDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblRecievedDate.Border.LeftColor = System.Drawing.Color.Black;
            this.lblRecievedDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblRecievedDate.Border.RightColor = System.Drawing.Color.Black;
            this.lblRecievedDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblRecievedDate.Border.TopColor = System.Drawing.Color.Black;
            this.lblRecievedDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblRecievedDate.Height = 0.1875F;
            this.lblRecievedDate.HyperLink = null;
            this.lblRecievedDate.Left = 4.385417F;
            this.lblRecievedDate.Name = "lblRecievedDate";
            this.lblRecievedDate.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblRecievedDate.Text = "Received Date :";
            this.lblRecievedDate.Top = 0.2916667F;
            this.lblRecievedDate.Width = 1F;
            // 
            // label5
            // 
            this.label5.Border.BottomColor = System.Drawing.Color.Black;
            this.label5.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label5.Border.LeftColor = System.Drawing.Color.Black;
            this.label5.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label5.Border.RightColor = System.Drawing.Color.Black;
            this.label5.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label5.Border.TopColor = System.Drawing.Color.Black;
            this.label5.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label5.Height = 0.1875F;
            this.label5.HyperLink = null;
            this.label5.Left = 4.385417F;
            this.label5.Name = "label5";
            this.label5.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.label5.Text = "Resolved Date :";
            this.label5.Top = 0.7291667F;
            this.label5.Width = 1F;
            // 
            // Label45
            // 
            this.Label45.Border.BottomColor = System.Drawing.Color.Black;
            this.Label45.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label45.Border.LeftColor = System.Drawing.Color.Black;
            this.Label45.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label45.Border.RightColor = System.Drawing.Color.Black;
            this.Label45.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label45.Border.TopColor = System.Drawing.Color.Black;
            this.Label45.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label45.Height = 0.2F;
            this.Label45.HyperLink = null;
            this.Label45.Left = 4.385417F;
            this.Label45.Name = "Label45";
            this.Label45.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.Label45.Text = "Department :";
            this.Label45.Top = 1.166667F;
            this.Label45.Width = 0.8125F;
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
            this.Label44.Left = 0.3854167F;
            this.Label44.Name = "Label44";
            this.Label44.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.Label44.Text = "Location :";
            this.Label44.Top = 1.583333F;
            this.Label44.Width = 0.625F;
            // 
            // lblAssignedUser
            // 
            this.lblAssignedUser.Border.BottomColor = System.Drawing.Color.Black;
            this.lblAssignedUser.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAssignedUser.Border.LeftColor = System.Drawing.Color.Black;
            this.lblAssignedUser.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAssignedUser.Border.RightColor = System.Drawing.Color.Black;
            this.lblAssignedUser.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAssignedUser.Border.TopColor = System.Drawing.Color.Black;
            this.lblAssignedUser.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAssignedUser.Height = 0.1875F;
            this.lblAssignedUser.HyperLink = null;
            this.lblAssignedUser.Left = 0.3854167F;
            this.lblAssignedUser.Name = "lblAssignedUser";
            this.lblAssignedUser.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblAssignedUser.Text = "Assigned To :";
            this.lblAssignedUser.Top = 0.2916667F;
            this.lblAssignedUser.Width = 0.8125F;
            // 
            // txtAssignedUser
            // 
            this.txtAssignedUser.Border.BottomColor = System.Drawing.Color.Black;
            this.txtAssignedUser.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAssignedUser.Border.LeftColor = System.Drawing.Color.Black;
            this.txtAssignedUser.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAssignedUser.Border.RightColor = System.Drawing.Color.Black;
            this.txtAssignedUser.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAssignedUser.Border.TopColor = System.Drawing.Color.Black;
            this.txtAssignedUser.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAssignedUser.Height = 0.1875F;
            this.txtAssignedUser.Left = 1.166667F;
            this.txtAssignedUser.Name = "txtAssignedUser";
            this.txtAssignedUser.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
            this.txtAssignedUser.Text = null;
            this.txtAssignedUser.Top = 0.2916667F;
            this.txtAssignedUser.Width = 2.1875F;
            // 
            // lblReceivedBy
            // 
            this.lblReceivedBy.Border.BottomColor = System.Drawing.Color.Black;
            this.lblReceivedBy.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblReceivedBy.Border.LeftColor = System.Drawing.Color.Black;
            this.lblReceivedBy.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblReceivedBy.Border.RightColor = System.Drawing.Color.Black;
            this.lblReceivedBy.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblReceivedBy.Border.TopColor = System.Drawing.Color.Black;
            this.lblReceivedBy.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblReceivedBy.Height = 0.1875F;
            this.lblReceivedBy.HyperLink = null;
            this.lblReceivedBy.Left = 0.3854167F;
            this.lblReceivedBy.Name = "lblReceivedBy";
            this.lblReceivedBy.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblReceivedBy.Text = "Received By :";
            this.lblReceivedBy.Top = 0.5104167F;
            this.lblReceivedBy.Width = 0.8125F;
            // 
            // txtReceivedBy
            // 
            this.txtReceivedBy.Border.BottomColor = System.Drawing.Color.Black;
            this.txtReceivedBy.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtReceivedBy.Border.LeftColor = System.Drawing.Color.Black;
            this.txtReceivedBy.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtReceivedBy.Border.RightColor = System.Drawing.Color.Black;
            this.txtReceivedBy.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtReceivedBy.Border.TopColor = System.Drawing.Color.Black;
            this.txtReceivedBy.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtReceivedBy.Height = 0.1875F;
            this.txtReceivedBy.Left = 1.197917F;
            this.txtReceivedBy.Name = "txtReceivedBy";
            this.txtReceivedBy.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
            this.txtReceivedBy.Text = null;
            this.txtReceivedBy.Top = 0.5104167F;
            this.txtReceivedBy.Width = 2.1875F;
            // 
            // txtResolvedBy
            // 
            this.txtResolvedBy.Border.BottomColor = System.Drawing.Color.Black;
            this.txtResolvedBy.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResolvedBy.Border.LeftColor = System.Drawing.Color.Black;
            this.txtResolvedBy.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResolvedBy.Border.RightColor = System.Drawing.Color.Black;
            this.txtResolvedBy.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResolvedBy.Border.TopColor = System.Drawing.Color.Black;
            this.txtResolvedBy.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtResolvedBy.Height = 0.1875F;
            this.txtResolvedBy.Left = 1.1875F;
            this.txtResolvedBy.Name = "txtResolvedBy";
            this.txtResolvedBy.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
            this.txtResolvedBy.Text = null;
            this.txtResolvedBy.Top = 0.9479167F;
            this.txtResolvedBy.Width = 2.1875F;
            // 
            // lblResolvedBy
            // 
            this.lblResolvedBy.Border.BottomColor = System.Drawing.Color.Black;
            this.lblResolvedBy.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblResolvedBy.Border.LeftColor = System.Drawing.Color.Black;
            this.lblResolvedBy.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblResolvedBy.Border.RightColor = System.Drawing.Color.Black;
            this.lblResolvedBy.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblResolvedBy.Border.TopColor = System.Drawing.Color.Black;
            this.lblResolvedBy.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblResolvedBy.Height = 0.1875F;
            this.lblResolvedBy.HyperLink = null;
            this.lblResolvedBy.Left = 0.3854167F;
            this.lblResolvedBy.Name = "lblResolvedBy";
            this.lblResolvedBy.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblResolvedBy.Text = "Resolved By :";
            this.lblResolvedBy.Top = 0.9479167F;
            this.lblResolvedBy.Width = 0.8125F;
            // 
            // lblDueDate
            // 
            this.lblDueDate.Border.BottomColor = System.Drawing.Color.Black;
            this.lblDueDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDueDate.Border.LeftColor = System.Drawing.Color.Black;
            this.lblDueDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDueDate.Border.RightColor = System.Drawing.Color.Black;
            this.lblDueDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDueDate.Border.TopColor = System.Drawing.Color.Black;
            this.lblDueDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDueDate.Height = 0.1875F;
            this.lblDueDate.HyperLink = null;
            this.lblDueDate.Left = 4.385417F;
            this.lblDueDate.Name = "lblDueDate";
            this.lblDueDate.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblDueDate.Text = "Due Date :";
            this.lblDueDate.Top = 0.5104167F;
            this.lblDueDate.Width = 0.625F;
            // 
            // txtDueDate
            // 
            this.txtDueDate.Border.BottomColor = System.Drawing.Color.Black;
            this.txtDueDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDueDate.Border.LeftColor = System.Drawing.Color.Black;
            this.txtDueDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDueDate.Border.RightColor = System.Drawing.Color.Black;
            this.txtDueDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDueDate.Border.TopColor = System.Drawing.Color.Black;
            this.txtDueDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDueDate.DataField = "IAC_TIME_SPENT";
            this.txtDueDate.Height = 0.1875F;
            this.txtDueDate.Left = 5.020833F;
            this.txtDueDate.Name = "txtDueDate";
            this.txtDueDate.Style = "font-size: 9pt; font-family: Tahoma; ";
            this.txtDueDate.Text = null;
            this.txtDueDate.Top = 0.5104167F;
            this.txtDueDate.Width = 1.9375F;
            // 
            // lblIssueType
            // 
            this.lblIssueType.Border.BottomColor = System.Drawing.Color.Black;
            this.lblIssueType.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblIssueType.Border.LeftColor = System.Drawing.Color.Black;
            this.lblIssueType.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblIssueType.Border.RightColor = System.Drawing.Color.Black;
            this.lblIssueType.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblIssueType.Border.TopColor = System.Drawing.Color.Black;
            this.lblIssueType.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblIssueType.Height = 0.1875F;
            this.lblIssueType.HyperLink = null;
            this.lblIssueType.Left = 4.385417F;
            this.lblIssueType.Name = "lblIssueType";
            this.lblIssueType.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblIssueType.Text = "Issue Type :";
            this.lblIssueType.Top = 1.364583F;
            this.lblIssueType.Width = 0.875F;
            // 
            // txtIssueType
            // 
            this.txtIssueType.Border.BottomColor = System.Drawing.Color.Black;
            this.txtIssueType.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtIssueType.Border.LeftColor = System.Drawing.Color.Black;
            this.txtIssueType.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtIssueType.Border.RightColor = System.Drawing.Color.Black;
            this.txtIssueType.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtIssueType.Border.TopColor = System.Drawing.Color.Black;
            this.txtIssueType.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtIssueType.Height = 0.1875F;
            this.txtIssueType.Left = 5.135417F;
            this.txtIssueType.Name = "txtIssueType";
            this.txtIssueType.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
            this.txtIssueType.Text = null;
            this.txtIssueType.Top = 1.364583F;
            this.txtIssueType.Width = 2.25F;
            // 
            // textBox1
            // 
            this.textBox1.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox1.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox1.Border.RightColor = System.Drawing.Color.Black;
            this.textBox1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox1.Border.TopColor = System.Drawing.Color.Black;
            this.textBox1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox1.Height = 0.1875F;
            this.textBox1.Left = 5.322917F;
            this.textBox1.Name = "textBox1";
            this.textBox1.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
            this.textBox1.Text = null;
            this.textBox1.Top = 0.3125F;
            this.textBox1.Width = 2.4375F;
            // 
            // textBox2
            // 
            this.textBox2.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox2.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox2.Border.RightColor = System.Drawing.Color.Black;
            this.textBox2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox2.Border.TopColor = System.Drawing.Color.Black;
            this.textBox2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox2.Height = 0.1875F;
            this.textBox2.Left = 1.197917F;
            this.textBox2.Name = "textBox2";
            this.textBox2.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
            this.textBox2.Text = null;
            this.textBox2.Top = 0.3125F;
            this.textBox2.Width = 2.1875F;
            // 
            // textBox3
            // 
            this.textBox3.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox3.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox3.Border.RightColor = System.Drawing.Color.Black;
            this.textBox3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox3.Border.TopColor = System.Drawing.Color.Black;
            this.textBox3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox3.Height = 0.1875F;
            this.textBox3.Left = 5.322917F;
            this.textBox3.Name = "textBox3";
            this.textBox3.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
            this.textBox3.Text = null;
            this.textBox3.Top = 0.2916667F;
            this.textBox3.Width = 2.4375F;
            // 
            // textBox4
            // 
            this.textBox4.Border.BottomColor = System.Drawing.Color.Black;
            this.textBox4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox4.Border.LeftColor = System.Drawing.Color.Black;
            this.textBox4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox4.Border.RightColor = System.Drawing.Color.Black;
            this.textBox4.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox4.Border.TopColor = System.Drawing.Color.Black;
            this.textBox4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.textBox4.Height = 0.1875F;
            this.textBox4.Left = 1.197917F;
            this.textBox4.Name = "textBox4";
            this.textBox4.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
            this.textBox4.Text = null;
            this.textBox4.Top = 0.2916667F;
            this.textBox4.Width = 2.1875F;
            // 
            // PageFooter
            // 
            this.PageFooter.Height = 0F;
            this.PageFooter.Name = "PageFooter";
            // 
            // ReportHeader
            // 
            this.ReportHeader.Height = 0F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // ReportFooter
            // 
            this.ReportFooter.CanShrink = true;
            this.ReportFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Label8,
            this.lblIssues1,
            this.txtTotalIssues,
            this.txtTotalTimeSpent,
            this.txtTotalAvgTime,
            this.Label48,
            this.Label49,
            this.Label50,
            this.Label51});
            this.ReportFooter.Height = 0.9166667F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // Label8
            // 
            this.Label8.Border.BottomColor = System.Drawing.Color.Black;
            this.Label8.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label8.Border.LeftColor = System.Drawing.Color.Black;
            this.Label8.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label8.Border.RightColor = System.Drawing.Color.Black;
            this.Label8.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label8.Border.TopColor = System.Drawing.Color.Black;
            this.Label8.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label8.Height = 0.1875F;
            this.Label8.HyperLink = null;
            this.Label8.Left = 0.3854167F;
            this.Label8.Name = "Label8";
            this.Label8.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.Label8.Text = "Report Total";
            this.Label8.Top = 0.04166667F;
            this.Label8.Width = 1.5625F;
            // 
            // lblIssues1
            // 
            this.lblIssues1.Border.BottomColor = System.Drawing.Color.Black;
            this.lblIssues1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblIssues1.Border.LeftColor = System.Drawing.Color.Black;
            this.lblIssues1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblIssues1.Border.RightColor = System.Drawing.Color.Black;
            this.lblIssues1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblIssues1.Border.TopColor = System.Drawing.Color.Black;
            this.lblIssues1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblIssues1.Height = 0.1875F;
            this.lblIssues1.HyperLink = null;
            this.lblIssues1.Left = 0.3854167F;
            this.lblIssues1.Name = "lblIssues1";
            this.lblIssues1.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblIssues1.Text = "Issues";
            this.lblIssues1.Top = 0.2916667F;
            this.lblIssues1.Width = 0.5F;
            // 
            // txtTotalIssues
            // 
            this.txtTotalIssues.Border.BottomColor = System.Drawing.Color.Black;
            this.txtTotalIssues.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTotalIssues.Border.LeftColor = System.Drawing.Color.Black;
            this.txtTotalIssues.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTotalIssues.Border.RightColor = System.Drawing.Color.Black;
            this.txtTotalIssues.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTotalIssues.Border.TopColor = System.Drawing.Color.Black;
            this.txtTotalIssues.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTotalIssues.Height = 0.25F;
            this.txtTotalIssues.Left = 0.3854167F;
            this.txtTotalIssues.Name = "txtTotalIssues";
            this.txtTotalIssues.Style = "ddo-char-set: 0; font-weight: bold; font-size: 9pt; font-family: Tahoma; ";
            this.txtTotalIssues.Text = null;
            this.txtTotalIssues.Top = 0.6041667F;
            this.txtTotalIssues.Width = 0.5F;
            // 
            // txtTotalTimeSpent
            // 
            this.txtTotalTimeSpent.Border.BottomColor = System.Drawing.Color.Black;
            this.txtTotalTimeSpent.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTotalTimeSpent.Border.LeftColor = System.Drawing.Color.Black;
            this.txtTotalTimeSpent.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTotalTimeSpent.Border.RightColor = System.Drawing.Color.Black;
            this.txtTotalTimeSpent.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTotalTimeSpent.Border.TopColor = System.Drawing.Color.Black;
            this.txtTotalTimeSpent.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTotalTimeSpent.Height = 0.25F;
            this.txtTotalTimeSpent.Left = 1.125F;
            this.txtTotalTimeSpent.Name = "txtTotalTimeSpent";
            this.txtTotalTimeSpent.Style = "ddo-char-set: 0; font-weight: bold; font-size: 9pt; font-family: Tahoma; ";
            this.txtTotalTimeSpent.Text = null;
            this.txtTotalTimeSpent.Top = 0.6041667F;
            this.txtTotalTimeSpent.Width = 1F;
            // 
            // txtTotalAvgTime
            // 
            this.txtTotalAvgTime.Border.BottomColor = System.Drawing.Color.Black;
            this.txtTotalAvgTime.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTotalAvgTime.Border.LeftColor = System.Drawing.Color.Black;
            this.txtTotalAvgTime.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTotalAvgTime.Border.RightColor = System.Drawing.Color.Black;
            this.txtTotalAvgTime.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTotalAvgTime.Border.TopColor = System.Drawing.Color.Black;
            this.txtTotalAvgTime.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTotalAvgTime.Height = 0.25F;
            this.txtTotalAvgTime.Left = 2.375F;
            this.txtTotalAvgTime.Name = "txtTotalAvgTime";
            this.txtTotalAvgTime.Style = "ddo-char-set: 0; font-weight: bold; font-size: 9pt; font-family: Tahoma; ";
            this.txtTotalAvgTime.Text = null;
            this.txtTotalAvgTime.Top = 0.6041667F;
            this.txtTotalAvgTime.Width = 1.125F;
            // 
            // Label48
            // 
            this.Label48.Border.BottomColor = System.Drawing.Color.Black;
            this.Label48.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label48.Border.LeftColor = System.Drawing.Color.Black;
            this.Label48.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label48.Border.RightColor = System.Drawing.Color.Black;
            this.Label48.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label48.Border.TopColor = System.Drawing.Color.Black;
            this.Label48.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label48.Height = 0.1875F;
            this.Label48.HyperLink = null;
            this.Label48.Left = 1.125F;
            this.Label48.Name = "Label48";
            this.Label48.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.Label48.Text = "Total Time";
            this.Label48.Top = 0.2916667F;
            this.Label48.Width = 1F;
            // 
            // Label49
            // 
            this.Label49.Border.BottomColor = System.Drawing.Color.Black;
            this.Label49.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label49.Border.LeftColor = System.Drawing.Color.Black;
            this.Label49.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label49.Border.RightColor = System.Drawing.Color.Black;
            this.Label49.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label49.Border.TopColor = System.Drawing.Color.Black;
            this.Label49.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label49.Height = 0.1875F;
            this.Label49.HyperLink = null;
            this.Label49.Left = 2.375F;
            this.Label49.Name = "Label49";
            this.Label49.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.Label49.Text = "Average Time ";
            this.Label49.Top = 0.2916667F;
            this.Label49.Width = 1.125F;
            // 
            // Label50
            // 
            this.Label50.Border.BottomColor = System.Drawing.Color.Black;
            this.Label50.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label50.Border.LeftColor = System.Drawing.Color.Black;
            this.Label50.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label50.Border.RightColor = System.Drawing.Color.Black;
            this.Label50.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label50.Border.TopColor = System.Drawing.Color.Black;
            this.Label50.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label50.Height = 0.1875F;
            this.Label50.HyperLink = null;
            this.Label50.Left = 1.125F;
            this.Label50.Name = "Label50";
            this.Label50.Style = "font-size: 8pt; font-family: Tahoma; ";
            this.Label50.Text = " days:hrs:min";
            this.Label50.Top = 0.4270833F;
            this.Label50.Width = 1F;
            // 
            // Label51
            // 
            this.Label51.Border.BottomColor = System.Drawing.Color.Black;
            this.Label51.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label51.Border.LeftColor = System.Drawing.Color.Black;
            this.Label51.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label51.Border.RightColor = System.Drawing.Color.Black;
            this.Label51.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label51.Border.TopColor = System.Drawing.Color.Black;
            this.Label51.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label51.Height = 0.1875F;
            this.Label51.HyperLink = null;
            this.Label51.Left = 2.375F;
            this.Label51.Name = "Label51";
            this.Label51.Style = "font-size: 8pt; font-family: Tahoma; ";
            this.Label51.Text = "days:hrs:min";
            this.Label51.Top = 0.4270833F;
            this.Label51.Width = 1.125F;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtMessage,
            this.txtCompany,
            this.lblCompanyName});
            this.GroupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            this.GroupHeader1.Height = 0.3020833F;
            this.GroupHeader1.Name = "GroupHeader1";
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
            this.txtMessage.Left = 2.614583F;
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
            this.txtCompany.Height = 0.1875F;
            this.txtCompany.Left = 2.875F;
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.Style = "ddo-char-set: 0; font-weight: bold; font-size: 9pt; font-family: Tahoma; ";
            this.txtCompany.Text = null;
            this.txtCompany.Top = 0.0625F;
            this.txtCompany.Width = 4.5625F;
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
            this.lblCompanyName.Left = 2.208333F;
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblCompanyName.Text = "Company :";
            this.lblCompanyName.Top = 0.0625F;
            this.lblCompanyName.Width = 0.75F;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.CanShrink = true;
            this.GroupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lbltime,
            this.lblIssues,
            this.txtIssues,
            this.txtTimeSpent,
            this.txtAvgTime,
            this.Label9,
            this.txtCompanyName,
            this.Label46,
            this.Label47,
            this.line1,
            this.label6});
            this.GroupFooter1.Height = 0.9791667F;
            this.GroupFooter1.KeepTogether = true;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // lbltime
            // 
            this.lbltime.Border.BottomColor = System.Drawing.Color.Black;
            this.lbltime.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lbltime.Border.LeftColor = System.Drawing.Color.Black;
            this.lbltime.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lbltime.Border.RightColor = System.Drawing.Color.Black;
            this.lbltime.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lbltime.Border.TopColor = System.Drawing.Color.Black;
            this.lbltime.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lbltime.Height = 0.1875F;
            this.lbltime.HyperLink = null;
            this.lbltime.Left = 1.125F;
            this.lbltime.Name = "lbltime";
            this.lbltime.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lbltime.Text = "Total Time";
            this.lbltime.Top = 0.3125F;
            this.lbltime.Width = 1F;
            // 
            // lblIssues
            // 
            this.lblIssues.Border.BottomColor = System.Drawing.Color.Black;
            this.lblIssues.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblIssues.Border.LeftColor = System.Drawing.Color.Black;
            this.lblIssues.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblIssues.Border.RightColor = System.Drawing.Color.Black;
            this.lblIssues.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblIssues.Border.TopColor = System.Drawing.Color.Black;
            this.lblIssues.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblIssues.Height = 0.1875F;
            this.lblIssues.HyperLink = null;
            this.lblIssues.Left = 0.3854167F;
            this.lblIssues.Name = "lblIssues";
            this.lblIssues.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblIssues.Text = "Issues";
            this.lblIssues.Top = 0.3125F;
            this.lblIssues.Width = 0.5F;
            // 
            // txtIssues
            // 
            this.txtIssues.Border.BottomColor = System.Drawing.Color.Black;
            this.txtIssues.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtIssues.Border.LeftColor = System.Drawing.Color.Black;
            this.txtIssues.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtIssues.Border.RightColor = System.Drawing.Color.Black;
            this.txtIssues.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtIssues.Border.TopColor = System.Drawing.Color.Black;
            this.txtIssues.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtIssues.Height = 0.25F;
            this.txtIssues.Left = 0.3854167F;
            this.txtIssues.Name = "txtIssues";
            this.txtIssues.Style = "font-size: 9pt; font-family: Tahoma; ";
            this.txtIssues.SummaryFunc = DataDynamics.ActiveReports.SummaryFunc.Count;
            this.txtIssues.SummaryGroup = "GroupHeader1";
            this.txtIssues.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.Group;
            this.txtIssues.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
            this.txtIssues.Text = null;
            this.txtIssues.Top = 0.625F;
            this.txtIssues.Width = 0.5F;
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
            this.txtTimeSpent.Height = 0.25F;
            this.txtTimeSpent.Left = 1.125F;
            this.txtTimeSpent.Name = "txtTimeSpent";
            this.txtTimeSpent.Style = "font-size: 9pt; font-family: Tahoma; ";
            this.txtTimeSpent.SummaryGroup = "GroupHeader1";
            this.txtTimeSpent.Text = null;
            this.txtTimeSpent.Top = 0.625F;
            this.txtTimeSpent.Width = 1F;
            // 
            // txtAvgTime
            // 
            this.txtAvgTime.Border.BottomColor = System.Drawing.Color.Black;
            this.txtAvgTime.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAvgTime.Border.LeftColor = System.Drawing.Color.Black;
            this.txtAvgTime.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAvgTime.Border.RightColor = System.Drawing.Color.Black;
            this.txtAvgTime.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAvgTime.Border.TopColor = System.Drawing.Color.Black;
            this.txtAvgTime.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtAvgTime.Height = 0.25F;
            this.txtAvgTime.Left = 2.375F;
            this.txtAvgTime.Name = "txtAvgTime";
            this.txtAvgTime.Style = "font-size: 9pt; font-family: Tahoma; ";
            this.txtAvgTime.Text = null;
            this.txtAvgTime.Top = 0.625F;
            this.txtAvgTime.Width = 1.0625F;
            // 
            // Label9
            // 
            this.Label9.Border.BottomColor = System.Drawing.Color.Black;
            this.Label9.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label9.Border.LeftColor = System.Drawing.Color.Black;
            this.Label9.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label9.Border.RightColor = System.Drawing.Color.Black;
            this.Label9.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label9.Border.TopColor = System.Drawing.Color.Black;
            this.Label9.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label9.Height = 0.1875F;
            this.Label9.HyperLink = null;
            this.Label9.Left = 0.3854167F;
            this.Label9.Name = "Label9";
            this.Label9.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; vertic" +
                "al-align: middle; ";
            this.Label9.Text = "Total for :";
            this.Label9.Top = 0.0625F;
            this.Label9.Width = 0.625F;
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.Border.BottomColor = System.Drawing.Color.Black;
            this.txtCompanyName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCompanyName.Border.LeftColor = System.Drawing.Color.Black;
            this.txtCompanyName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCompanyName.Border.RightColor = System.Drawing.Color.Black;
            this.txtCompanyName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCompanyName.Border.TopColor = System.Drawing.Color.Black;
            this.txtCompanyName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtCompanyName.Height = 0.1875F;
            this.txtCompanyName.Left = 1F;
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; vertical-align: middle; ";
            this.txtCompanyName.Text = null;
            this.txtCompanyName.Top = 0.0625F;
            this.txtCompanyName.Width = 2.5F;
            // 
            // Label46
            // 
            this.Label46.Border.BottomColor = System.Drawing.Color.Black;
            this.Label46.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label46.Border.LeftColor = System.Drawing.Color.Black;
            this.Label46.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label46.Border.RightColor = System.Drawing.Color.Black;
            this.Label46.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label46.Border.TopColor = System.Drawing.Color.Black;
            this.Label46.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label46.Height = 0.1875F;
            this.Label46.HyperLink = null;
            this.Label46.Left = 1.125F;
            this.Label46.Name = "Label46";
            this.Label46.Style = "font-size: 8pt; font-family: Tahoma; ";
            this.Label46.Text = "days:hrs:min";
            this.Label46.Top = 0.4375F;
            this.Label46.Width = 1F;
            // 
            // Label47
            // 
            this.Label47.Border.BottomColor = System.Drawing.Color.Black;
            this.Label47.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label47.Border.LeftColor = System.Drawing.Color.Black;
            this.Label47.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label47.Border.RightColor = System.Drawing.Color.Black;
            this.Label47.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label47.Border.TopColor = System.Drawing.Color.Black;
            this.Label47.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label47.Height = 0.1875F;
            this.Label47.HyperLink = null;
            this.Label47.Left = 2.375F;
            this.Label47.Name = "Label47";
            this.Label47.Style = "font-size: 8pt; font-family: Tahoma; ";
            this.Label47.Text = "days:hrs:min";
            this.Label47.Top = 0.4375F;
            this.Label47.Width = 1.0625F;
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
            this.line1.Left = 0.0416667F;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0.9374999F;
            this.line1.Width = 8.437513F;
            this.line1.X1 = 0.0416667F;
            this.line1.X2 = 8.47918F;
            this.line1.Y1 = 0.9374999F;
            this.line1.Y2 = 0.9374999F;
            // 
            // label6
            // 
            this.label6.Border.BottomColor = System.Drawing.Color.Black;
            this.label6.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label6.Border.LeftColor = System.Drawing.Color.Black;
            this.label6.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label6.Border.RightColor = System.Drawing.Color.Black;
            this.label6.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label6.Border.TopColor = System.Drawing.Color.Black;
            this.label6.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label6.Height = 0.1875F;
            this.label6.HyperLink = null;
            this.label6.Left = 2.375F;
            this.label6.Name = "label6";
            this.label6.Style = "color: buttontext; font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.label6.Text = "Average Time ";
            this.label6.Top = 0.3125F;
            this.label6.Width = 1.125F;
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
            this.lblAccountNumber.Left = 4.385F;
            this.lblAccountNumber.Name = "lblAccountNumber";
            this.lblAccountNumber.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; font-family: Tahoma; ";
            this.lblAccountNumber.Text = "Account Number:";
            this.lblAccountNumber.Top = 1.583F;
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
            this.txtAccountNumber.Left = 5.5F;
            this.txtAccountNumber.Name = "txtAccountNumber";
            this.txtAccountNumber.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
            this.txtAccountNumber.Top = 1.583F;
            this.txtAccountNumber.Visible = false;
            this.txtAccountNumber.Width = 0.875F;
            // 
            // RptIssueDetailbyCompany
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 8.291686F;
            this.Sections.Add(this.ReportHeader);
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.GroupHeader1);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GroupFooter1);
            this.Sections.Add(this.PageFooter);
            this.Sections.Add(this.ReportFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; fon" +
                        "t-size: 10pt; color: Black; ", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: it" +
                        "alic; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Tahoma; font-s" +
                        "ize: 16pt; font-weight: bold; ", "Thoma(16,Bold)"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Tahoma; font-s" +
                        "ize: 9pt; font-weight: bold; ", "Thoma(9,Bold)"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; color: Black; font-f" +
                        "amily: Tahoma; font-size: 9pt; ", "Tahoma"));
            ((System.ComponentModel.ISupportInitialize)(this.lblDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIssueno)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimespan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResolv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPriority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateRecRes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpenFor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOpenfor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDept)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIssue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPriority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTimeSpent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRecievedDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAssignedUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssignedUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReceivedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceivedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResolvedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblResolvedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDueDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDueDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIssueType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIssueType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIssues1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalIssues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalTimeSpent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalAvgTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCompanyName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIssues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIssues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeSpent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAvgTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAccountNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
	}
}
