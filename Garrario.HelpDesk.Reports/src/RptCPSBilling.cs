/*
 * Produces a billing summary per company and technician. When the report starts, it reads
 * connection settings from the application configuration and fetches issue activity rows for the
 * chosen dates, companies and version flag. It then stores a cost on each row, with weekly
 * overtime for hourly technicians. A second pass collapses the sorted rows into one row per
 * company and technician and binds that table as the report's data source. The four setters must
 * be called before the report runs, because the ReportStart handler reads them.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using Garrario.Common.DateEngine;
using Garrario.HelpDeskBus.Reports;

namespace Garrario.HelpDesk.Reports
{
	/// <summary>
	/// The data is computed in the ReportStart handler; the report engine does not query it
	/// directly.
	/// </summary>
	public class RptCPSBilling : DataDynamics.ActiveReports.ActiveReport3
	{
		/// <summary>
		/// Both values are read from the application configuration at report start and passed to
		/// the Issues query object.
		/// </summary>
		private string		strConnectionString;
		private string		strDbType;
		/// <summary>
		/// These four inputs are filled only through the write-only properties below and are read
		/// once at report start; any that are never set stay null.
		/// </summary>
		private string		vStartDate;
		private string		vEndDate;
		private string		vCompanies;
		private string		vVersion;

		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader2;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter2;
		private DataDynamics.ActiveReports.TextBox txtTechnician;
		private DataDynamics.ActiveReports.TextBox txtTotalIssues;
		private DataDynamics.ActiveReports.TextBox txtTimeSpent;
		private DataDynamics.ActiveReports.TextBox txtTotalIssueActivities;
		private DataDynamics.ActiveReports.TextBox txtWeightValue;
		private DataDynamics.ActiveReports.TextBox txtCompany;
		private DataDynamics.ActiveReports.Label lblCompanyName;
		private DataDynamics.ActiveReports.Label lblTechnician;
		private DataDynamics.ActiveReports.Label lblTimeSpent;
		private DataDynamics.ActiveReports.Label lblWeightValue;
		private DataDynamics.ActiveReports.Label lblTotalIssues;
		private DataDynamics.ActiveReports.Label lblTotalIssueActivities;

		/// <summary>
		/// The date text is turned by DateParser into the number for the start of that day.
		/// </summary>
		public string StartDate
		{
			set { vStartDate = value; }
		}

		public string EndDate
		{
			set { vEndDate = value; }
		}

		/// <summary>
		/// Passed unchanged to the query as its companies argument.
		/// </summary>
		public string SelectedItems
		{
			set { vCompanies = value; }
		}

		public string BillingVersion
		{
			set { vVersion = value; }
		}

		/// <summary>
		/// InitializeComponent builds the sections and controls and attaches the ReportStart
		/// handler that supplies the data.
		/// </summary>
		public RptCPSBilling()
		{
			//
			// Required for ActiveReports Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Computes row costs, groups them, binds the controls and sets DataSource before the
		/// engine reads any data.
		/// </summary>
		private void RptCPSBilling_ReportStart(object sender, System.EventArgs eArgs)
		{
			strConnectionString	= System.Configuration.ConfigurationSettings.AppSettings["ConnectionString"];
			strDbType			= System.Configuration.ConfigurationSettings.AppSettings["DbType"];
			Issues				objRpt				= new Issues(strConnectionString,strDbType);
			// Only the exact value "1" selects the version flag.
			bool	bolVersion	= vVersion == "1" ? true : false;

			DateParser	objDateParser			= new DateParser();
			// Start and end dates are turned into numbers covering the start of the first day and
			// the end of the last day before the query.
			DataTable	objDT					= objRpt.GetIssueActivitiesByAssignedUser(objDateParser.GetNumberFromStartOfDate(vStartDate).ToString(),objDateParser.GetNumberFromEndOfDate(vEndDate).ToString(),vCompanies,bolVersion);

			// Each source row keeps its computed cost here so the grouping pass can sum it later.
			objDT.Columns.Add("TotalCost",System.Type.GetType("System.Double"));

			// DCount holds the running minutes in the open week for the current hourly technician,
			// and dt holds the Sunday that ends that week.
			double DCount = 0;
			string	sTechname = "";
			DateTime dt = new DateTime();
			double dblTotalMins = 0;
			double dblTotalWeightValue = 0;
			foreach(DataRow dr in objDT.Rows)
			{
				// Only rows flagged "1" get weekly overtime; all others are billed as minutes/60
				// times the weight.
				if (dr["US_HOURLY"].ToString() == "1")
				{
					if (sTechname == "")
					{
						sTechname = dr["US_FULL_NAME"].ToString();
					}
					// A new technician resets the weekly minutes and the open week.
					if (sTechname != dr["US_FULL_NAME"].ToString())
					{
						sTechname = dr["US_FULL_NAME"].ToString();
						DCount = 0;
						dt = new DateTime();
					}
					// The activity time is stored as a number; DateParser turns it back into date
					// text, which DateTime.Parse then reads.
					DateTime	d =  DateTime.Parse(objDateParser.GetDateFromNumber(long.Parse(dr["IAC_ACTIVITY_DATETIME"].ToString())));
					// A default DateTime means no week has been opened yet for this technician, so
					// the week end is found from this row's date.
					if (dt == new DateTime())
					{
						dt = d;
						// Moves forward to the Sunday that closes the week; a row dated on a
						// Sunday keeps that same day as its week end.
						while (dt.DayOfWeek.ToString().ToLower() != "sunday")
						{
							dt = dt.AddDays(1);
						}
					}
					// The running weekly total assumes each technician's rows arrive together and
					// in date order; a row after the current Sunday starts a new week with only
					// its own minutes.
					if (d.Date <= dt.Date)
					{
						DCount += double.Parse(dr["IAC_TIME_SPENT"].ToString());
					}
					else
					{
						DCount = double.Parse(dr["IAC_TIME_SPENT"].ToString());
						dt = d;
						while (dt.DayOfWeek.ToString().ToLower() != "sunday")
						{
							dt = dt.AddDays(1);
						}
					}
					//Weekly totals 40 hrs---> 2400 Min
					if (DCount <= 2400)
					{
						// Example: a 30-minute row with a weight of 20 costs 30/60*20 = 10 while
						// the week stays at or under 2400 minutes.
						dr["TotalCost"] = (double.Parse(dr["IAC_TIME_SPENT"].ToString()) / 60)*double.Parse(dr["US_WEIGHT"].ToString());
					}
					else
					{
						// Only the minutes past 2400 in the week are paid at 1.5 times the weight.
						// For example, with a weight of 20, a 100-minute row that brings the week
						// to 2450 minutes has 50 overtime minutes: 50/60*20 + 50/60*20*1.5, about
						// 41.67.
						double dblTotal = DCount-2400;
						// When the overtime exceeds this row's minutes, an earlier row already
						// crossed 40 hours, so the whole row is at the overtime rate.
						if (dblTotal > double.Parse(dr["IAC_TIME_SPENT"].ToString()))
						{
							// Example: with a weight of 20 and the week at 2500 minutes, a
							// 60-minute row has 100 overtime minutes, which is more than 60, so it
							// costs 60/60*20*1.5 = 30.
							dr["TotalCost"] = (double.Parse(dr["IAC_TIME_SPENT"].ToString()) / 60)*(double.Parse(dr["US_WEIGHT"].ToString())*1.5);
						}
						else
						{
							double dblTotalTime = 0;
							// The regular part of the row is its minutes less the overtime
							// minutes.
							dblTotalTime = ((double.Parse(dr["IAC_TIME_SPENT"].ToString())-dblTotal)/60)*double.Parse(dr["US_WEIGHT"].ToString());
							dblTotalTime += ((dblTotal/60)*double.Parse(dr["US_WEIGHT"].ToString())*1.5);
							dr["TotalCost"] =dblTotalTime;
						}
					}
				}
				else
				{
					// Example: a 90-minute row with a weight of 10 costs 90/60*10 = 15.
					dr["TotalCost"] = (double.Parse(dr["IAC_TIME_SPENT"].ToString()) / 60)*double.Parse(dr["US_WEIGHT"].ToString());
				}
			}

			// These columns are added without a type, so they hold string columns and each total
			// is stored as text.
			DataTable	objDTNew	= new DataTable();
			objDTNew.Columns.Add("CompanyName");
			objDTNew.Columns.Add("FullName");
			objDTNew.Columns.Add("TotalTime");
			objDTNew.Columns.Add("ActivityCount");
			objDTNew.Columns.Add("IssueCount");
			objDTNew.Columns.Add("WeightValue");

			string	sCompanyName	= "";
			sTechname	= "";
			dblTotalMins = 0;
			int		intActivityCount	= 0;
			int		intIssueCount		= 0;
			int		intIssueNo			= 0;
			dblTotalWeightValue		= 0;
			// The grouping below compares each row only with the previous one, so this sort by
			// company, technician and issue number is what makes each group contiguous.
			DataView	objDV	= new DataView(objDT,"","CO_COMPANY_NAME ASC, US_FULL_NAME ASC, IS_ISSUE_NO ASC",DataViewRowState.CurrentRows);
			if (objDV.Count > 0)
			{
				sCompanyName	= objDV[0]["CO_COMPANY_NAME"].ToString();
				sTechname		= objDV[0]["US_FULL_NAME"].ToString();
				// The first row's issue is counted in advance; because intIssueNo matches it, the
				// check inside the loop does not count it a second time.
				intIssueNo		= int.Parse(objDV[0]["IS_ISSUE_NO"].ToString());
				intIssueCount	= 1;

				foreach (DataRowView objRow in objDV)
				{
					// A change of company or technician writes out the totals gathered so far as
					// one report row.
					if ((objRow["CO_COMPANY_NAME"].ToString() != sCompanyName)||(objRow["US_FULL_NAME"].ToString() != sTechname))
					{
						// The row being written holds the previous group's totals; the current row
						// is only added to the new group after the counters are reset.
						DataRow	objRowNew	= objDTNew.NewRow();
						objRowNew["CompanyName"]	= sCompanyName;
						objRowNew["FullName"]		= sTechname;
						objRowNew["TotalTime"]		= dblTotalMins;
						objRowNew["ActivityCount"]	= intActivityCount;
						objRowNew["IssueCount"]		= intIssueCount;
						objRowNew["WeightValue"]	= dblTotalWeightValue;

						objDTNew.Rows.Add(objRowNew);

						sCompanyName		= objRow["CO_COMPANY_NAME"].ToString();
						sTechname			= objRow["US_FULL_NAME"].ToString();
						dblTotalMins		= 0;
						intActivityCount	= 0;
						// The count restarts at 1 because the new group's first issue is taken as
						// already counted.
						intIssueCount		= 1;
						intIssueNo			= int.Parse(objRow["IS_ISSUE_NO"].ToString());
						dblTotalWeightValue	= 0;

					}
						
					// Issues are counted by a change of issue number between neighbouring rows,
					// which depends on the issue sort within each group.
					if (objRow["IS_ISSUE_NO"].ToString() != intIssueNo.ToString())
					{
						intIssueCount++;
						intIssueNo = int.Parse(objRow["IS_ISSUE_NO"].ToString());
					}
					sCompanyName	= objRow["CO_COMPANY_NAME"].ToString();
					sTechname		= objRow["US_FULL_NAME"].ToString();
					// Minutes are turned into hours with long division before being added, so each
					// row adds only whole hours; 90 minutes adds 1.
					dblTotalMins	+= long.Parse(objRow["IAC_TIME_SPENT"].ToString())/60;
					// Sums the TotalCost values from the first pass.
					dblTotalWeightValue += double.Parse(objRow["TotalCost"].ToString());
					intActivityCount++;
				}
			}
				
			// The last group is written after the loop; with no source rows this adds one row of
			// empty names and zeros.
			DataRow	objRowLast	= objDTNew.NewRow();
			objRowLast["CompanyName"]	= sCompanyName;
			objRowLast["FullName"]		= sTechname;
			objRowLast["TotalTime"]		= dblTotalMins;
			objRowLast["ActivityCount"]	= intActivityCount;
			objRowLast["IssueCount"]	= intIssueCount;
			objRowLast["WeightValue"]	= dblTotalWeightValue;

			objDTNew.Rows.Add(objRowLast);

			if (objDTNew.Rows.Count > 0)
			{
				// Binds the controls to the summary table columns; the report groups on company
				// name.
				GroupHeader1.DataField = "CompanyName";
				txtCompany.DataField = "CompanyName";
				txtTechnician.DataField = "FullName";
				txtTimeSpent.DataField = "TotalTime";
				txtTotalIssueActivities.DataField = "ActivityCount";
				txtTotalIssues.DataField = "IssueCount";
				txtWeightValue.DataField = "WeightValue";

				// The summary table, not the raw activity table, is what the report renders.
				this.DataSource = objDTNew;
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container is disposed only on an explicit dispose; the base class is
			// always called.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region ActiveReports Designer generated code
        /// <summary>
        /// Control positions come from the resource file. Sections are added in this order: page
        /// header, company group, column heading group, detail, then the footers. No DataField is
        /// set here, because ReportStart assigns the bindings.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptCPSBilling));
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.txtTechnician = new DataDynamics.ActiveReports.TextBox();
            this.txtTotalIssues = new DataDynamics.ActiveReports.TextBox();
            this.txtTimeSpent = new DataDynamics.ActiveReports.TextBox();
            this.txtTotalIssueActivities = new DataDynamics.ActiveReports.TextBox();
            this.txtWeightValue = new DataDynamics.ActiveReports.TextBox();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.txtCompany = new DataDynamics.ActiveReports.TextBox();
            this.lblCompanyName = new DataDynamics.ActiveReports.Label();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.GroupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
            this.lblTechnician = new DataDynamics.ActiveReports.Label();
            this.lblTimeSpent = new DataDynamics.ActiveReports.Label();
            this.lblWeightValue = new DataDynamics.ActiveReports.Label();
            this.lblTotalIssues = new DataDynamics.ActiveReports.Label();
            this.lblTotalIssueActivities = new DataDynamics.ActiveReports.Label();
            this.GroupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.txtTechnician)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalIssues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeSpent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalIssueActivities)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeightValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCompanyName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTechnician)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTimeSpent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblWeightValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalIssues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalIssueActivities)).BeginInit();
            // 
            // PageHeader
            // 
            this.PageHeader.Height = 0.25F;
            this.PageHeader.Name = "PageHeader";
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtTechnician,
            this.txtTotalIssues,
            this.txtTimeSpent,
            this.txtTotalIssueActivities,
            this.txtWeightValue});
            this.Detail.Height = 0.3333333F;
            this.Detail.Name = "Detail";
            // 
            // txtTechnician
            // 
            this.txtTechnician.DistinctField = null;
            this.txtTechnician.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtTechnician.Location = ((System.Drawing.PointF)(resources.GetObject("txtTechnician.Location")));
            this.txtTechnician.Name = "txtTechnician";
            this.txtTechnician.OutputFormat = null;
            this.txtTechnician.Size = new System.Drawing.SizeF(1F, 0.2F);
            this.txtTechnician.Text = "TextBox";
            // 
            // txtTotalIssues
            // 
            this.txtTotalIssues.DistinctField = null;
            this.txtTotalIssues.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtTotalIssues.Location = ((System.Drawing.PointF)(resources.GetObject("txtTotalIssues.Location")));
            this.txtTotalIssues.Name = "txtTotalIssues";
            this.txtTotalIssues.OutputFormat = null;
            this.txtTotalIssues.Size = new System.Drawing.SizeF(1F, 0.2F);
            this.txtTotalIssues.Text = "TextBox";
            // 
            // txtTimeSpent
            // 
            this.txtTimeSpent.DistinctField = null;
            this.txtTimeSpent.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtTimeSpent.Location = ((System.Drawing.PointF)(resources.GetObject("txtTimeSpent.Location")));
            this.txtTimeSpent.Name = "txtTimeSpent";
            this.txtTimeSpent.OutputFormat = null;
            this.txtTimeSpent.Size = new System.Drawing.SizeF(1F, 0.2F);
            this.txtTimeSpent.Text = "TextBox";
            // 
            // txtTotalIssueActivities
            // 
            this.txtTotalIssueActivities.DistinctField = null;
            this.txtTotalIssueActivities.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtTotalIssueActivities.Location = ((System.Drawing.PointF)(resources.GetObject("txtTotalIssueActivities.Location")));
            this.txtTotalIssueActivities.Name = "txtTotalIssueActivities";
            this.txtTotalIssueActivities.OutputFormat = null;
            this.txtTotalIssueActivities.Size = new System.Drawing.SizeF(1F, 0.2F);
            this.txtTotalIssueActivities.Text = "TextBox";
            // 
            // txtWeightValue
            // 
            this.txtWeightValue.DistinctField = null;
            this.txtWeightValue.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtWeightValue.Location = ((System.Drawing.PointF)(resources.GetObject("txtWeightValue.Location")));
            this.txtWeightValue.Name = "txtWeightValue";
            this.txtWeightValue.OutputFormat = null;
            this.txtWeightValue.Size = new System.Drawing.SizeF(1F, 0.2F);
            this.txtWeightValue.Text = "TextBox";
            // 
            // PageFooter
            // 
            this.PageFooter.Height = 0.25F;
            this.PageFooter.Name = "PageFooter";
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtCompany,
            this.lblCompanyName});
            this.GroupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            this.GroupHeader1.Height = 0.25F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // txtCompany
            // 
            this.txtCompany.DistinctField = null;
            this.txtCompany.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txtCompany.Location = ((System.Drawing.PointF)(resources.GetObject("txtCompany.Location")));
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.OutputFormat = null;
            this.txtCompany.Size = new System.Drawing.SizeF(2.8125F, 0.2F);
            this.txtCompany.Text = null;
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblCompanyName.HyperLink = null;
            this.lblCompanyName.Location = ((System.Drawing.PointF)(resources.GetObject("lblCompanyName.Location")));
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.Size = new System.Drawing.SizeF(0.875F, 0.1875F);
            this.lblCompanyName.Text = "Company  :";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Height = 0.01041667F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblTechnician,
            this.lblTimeSpent,
            this.lblWeightValue,
            this.lblTotalIssues,
            this.lblTotalIssueActivities});
            this.GroupHeader2.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            this.GroupHeader2.Height = 0.46875F;
            this.GroupHeader2.Name = "GroupHeader2";
            // 
            // lblTechnician
            // 
            this.lblTechnician.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
            this.lblTechnician.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblTechnician.HyperLink = null;
            this.lblTechnician.Location = ((System.Drawing.PointF)(resources.GetObject("lblTechnician.Location")));
            this.lblTechnician.Name = "lblTechnician";
            this.lblTechnician.Size = new System.Drawing.SizeF(0.8125F, 0.1875F);
            this.lblTechnician.Text = "Technician";
            // 
            // lblTimeSpent
            // 
            this.lblTimeSpent.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
            this.lblTimeSpent.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblTimeSpent.HyperLink = null;
            this.lblTimeSpent.Location = ((System.Drawing.PointF)(resources.GetObject("lblTimeSpent.Location")));
            this.lblTimeSpent.Name = "lblTimeSpent";
            this.lblTimeSpent.Size = new System.Drawing.SizeF(0.625F, 0.375F);
            this.lblTimeSpent.Text = "Time Spent";
            // 
            // lblWeightValue
            // 
            this.lblWeightValue.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
            this.lblWeightValue.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblWeightValue.HyperLink = null;
            this.lblWeightValue.Location = ((System.Drawing.PointF)(resources.GetObject("lblWeightValue.Location")));
            this.lblWeightValue.Name = "lblWeightValue";
            this.lblWeightValue.Size = new System.Drawing.SizeF(0.625F, 0.3125F);
            this.lblWeightValue.Text = "Weight Value";
            // 
            // lblTotalIssues
            // 
            this.lblTotalIssues.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
            this.lblTotalIssues.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblTotalIssues.HyperLink = null;
            this.lblTotalIssues.Location = ((System.Drawing.PointF)(resources.GetObject("lblTotalIssues.Location")));
            this.lblTotalIssues.Name = "lblTotalIssues";
            this.lblTotalIssues.Size = new System.Drawing.SizeF(0.625F, 0.3125F);
            this.lblTotalIssues.Text = "Total Issues";
            // 
            // lblTotalIssueActivities
            // 
            this.lblTotalIssueActivities.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
            this.lblTotalIssueActivities.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblTotalIssueActivities.HyperLink = null;
            this.lblTotalIssueActivities.Location = ((System.Drawing.PointF)(resources.GetObject("lblTotalIssueActivities.Location")));
            this.lblTotalIssueActivities.Name = "lblTotalIssueActivities";
            this.lblTotalIssueActivities.Size = new System.Drawing.SizeF(0.875F, 0.3125F);
            this.lblTotalIssueActivities.Text = "Total Issue Activities";
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.Height = 0F;
            this.GroupFooter2.Name = "GroupFooter2";
            // 
            // RptCPSBilling
            // 
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.GroupHeader1);
            this.Sections.Add(this.GroupHeader2);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GroupFooter2);
            this.Sections.Add(this.GroupFooter1);
            this.Sections.Add(this.PageFooter);
            this.ReportStart += new System.EventHandler(this.RptCPSBilling_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.txtTechnician)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalIssues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeSpent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalIssueActivities)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeightValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCompanyName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTechnician)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTimeSpent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblWeightValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalIssues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalIssueActivities)).EndInit();
        }
		#endregion
	}
}
