/*
 * Builds a printable list of help desk issues grouped by company and then by customer, showing
 * each issue's due date, resolved date and the time between them. The caller sets the write-only
 * filter properties, then runs the report. ReportStart loads the issue table through
 * Issues.GetDueDatebyCompany, optionally narrows it to overdue rows with GetOverDueIssues, and
 * hands the result to BindData, which binds the fields and the data source. DataInitialize resets
 * the shared row cursor, and FetchData then runs per row: it compares that cursor with the stored
 * last index, swaps the product id for a product name, computes the differential and rewrites the
 * numeric dates as text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using Garrario.Common.DateEngine;
using Garrario.HelpDeskBus.Reports;
using Garrario.HelpDeskBus.Issues;
using System.Data;
using System.Configuration;
namespace Garrario.HelpDesk.Reports
{
	/// <summary>
	/// Summary description for RptDueDatesByCompany.
	/// </summary>
	public class RptDueDatesByCompany : ActiveReport3
	{
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
		private System.ComponentModel.Container components;
		/// <summary>
		/// GroupHeader1 breaks on company and GroupHeader2 on customer once BindData sets their
		/// DataField values. The group footers are added to Sections in reverse order, so the
		/// customer group nests inside the company group.
		/// </summary>
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader2;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter2;
		private DataDynamics.ActiveReports.Label lblDesc;
		private DataDynamics.ActiveReports.Picture pictLogo;
		private DataDynamics.ActiveReports.TextBox txtIssueNo;
		private DataDynamics.ActiveReports.TextBox txtAssignedGp;
		private DataDynamics.ActiveReports.TextBox txtIssueType;
		private DataDynamics.ActiveReports.TextBox txtCategory;
		private DataDynamics.ActiveReports.TextBox txtPdt;
		private DataDynamics.ActiveReports.TextBox txtAssignedTech;
		private DataDynamics.ActiveReports.TextBox txtDueDate;
		private DataDynamics.ActiveReports.TextBox txtDateResolved;
		private DataDynamics.ActiveReports.TextBox txtDifferential;
		private DataDynamics.ActiveReports.Label Label7;
		private DataDynamics.ActiveReports.Label Label9;
		private DataDynamics.ActiveReports.Label Label10;
		private DataDynamics.ActiveReports.Line Line1;
		private DataDynamics.ActiveReports.TextBox txtCompanyName;
		private DataDynamics.ActiveReports.TextBox txtMessage;
		private DataDynamics.ActiveReports.TextBox txtCustomer;
		private DataDynamics.ActiveReports.Label Label1;
		private DataDynamics.ActiveReports.Label Label2;
		private DataDynamics.ActiveReports.Label Label3;
		private DataDynamics.ActiveReports.Label Label4;
		private DataDynamics.ActiveReports.Label Label5;
		private DataDynamics.ActiveReports.Label Label6;
		private DataDynamics.ActiveReports.Shape shape1;
		private DataDynamics.ActiveReports.Label label11;
		private DataDynamics.ActiveReports.TextBox txtDate;
		private DataDynamics.ActiveReports.Label label12;
		private DataDynamics.ActiveReports.TextBox txtPage;
		private DataDynamics.ActiveReports.TextBox txtPageTot;
		private DataDynamics.ActiveReports.Label label13;
		private DataDynamics.ActiveReports.TextBox txtPageNo;
		private DataDynamics.ActiveReports.Label label8;
		private DataDynamics.ActiveReports.Line line2;
		/// <summary>
		/// The table returned by GetDueDatebyCompany. In overdue mode it is only the source, and a
		/// filtered copy is what gets bound.
		/// </summary>
		private System.Data.DataTable dtDueDate;
		/// <summary>
		/// Row cursor shared by DataInitialize, which sets it to -1, and FetchData, which advances
		/// it.
		/// </summary>
		private int index;
		/// <summary>
		/// Set by whichever path binds the data, and read by FetchData as its stopping point.
		/// </summary>
		private int intDueDateRowCount;
		/// <summary>
		/// Per-row scratch values, overwritten on every fetch before they are read.
		/// </summary>
		private System.DateTime dtDueDateTime;
		private System.DateTime dtResolvedDate;
		private string strConnectionString;
		private string strDbType;
		/// <summary>
		/// Filled by GetIssueAge through ref arguments for the current row only.
		/// </summary>
		private int intDays;
		private int intHour;
		private int intMintues;
		/// <summary>
		/// Hold whatever the setters received. They stay null if never set and are passed unchanged
		/// to the query.
		/// </summary>
		private string vDateFilter;
		private string vStartDate;
		private string vEndDate;
		private string vMainStatus;
		private string vQueryText;
		private string vLogoSrc;
		/// <summary>
		/// An int that defaults to 0, so a report that never sets DueDateType lists every issue.
		/// </summary>
		private int vDueDateType;

		/// <summary>
		/// One parser and one age calculator are reused across all rows.
		/// </summary>
		private DateParser objDateParser = new DateParser();
		private IssueAge objIssueDifferential = new IssueAge();

		public RptDueDatesByCompany()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// The handlers are attached after InitializeComponent. PageHeader_BeforePrint is
			// attached inside InitializeComponent instead.
			this.ReportStart += new EventHandler(this.RptDueDatesByCompany_ReportStart);
			this.FetchData += new FetchEventHandler(this.RptDueDatesByCompany_FetchData);
			this.DataInitialize += new EventHandler(this.RptDueDatesByCompany_DataInitialize);
		}
		#region properties
		/// <summary>
		/// The filter values are write-only and are handed straight to GetDueDatebyCompany. They
		/// must all be set before the report runs.
		/// </summary>
		public string DateFilter
		{
			set
			{ vDateFilter = value; }

		}
		public string StartDate
		{
			set
			{ vStartDate = value; }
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
		/// <summary>
		/// ReportStart acts only on 0 and 1. See the branch there.
		/// </summary>
		public int DueDateType
		{
			set
			{
				vDueDateType = value;
			}
		}


		#endregion
		#region Events

		private void RptDueDatesByCompany_ReportStart(object sender, EventArgs e)
		{
			try
			{
				// An empty or null path skips the logo.
				if(vLogoSrc!=null && vLogoSrc!="")
				{
					// Image.FromFile reads the file from disk. If that throws, the exception
					// passes through the catch below.
					pictLogo.Image=System.Drawing.Image.FromFile(vLogoSrc);
				}
				base.PageSettings.Orientation = PageOrientation.Default;
				// The page margins work together with PrintWidth. For example, 0.5 + 7.5625 + 0.3
				// = 8.3625, which fits the 8.5 paper width set in InitializeComponent.
				base.PageSettings.Margins.Left = 0.5f;
				base.PageSettings.Margins.Right = 0.3f;
				base.PageSettings.Margins.Top = 0.4f;
				base.PageSettings.Margins.Bottom = 0.5f;
				// The created stamp is set once when the report starts, so every page shows the
				// same time.
				this.txtDate.Text = System.DateTime.Now.ToString("MM/dd/yyyy hh:mm tt");
				this.txtMessage.Visible = false;
				// The connection string and database type come from the appSettings keys
				// ConnectionString and DbType. The same keys are read again for each row in
				// FetchData.
				string DBConnString = System.Configuration.ConfigurationSettings.AppSettings["ConnectionString"];
				string DBType = System.Configuration.ConfigurationSettings.AppSettings["DbType"];
				Garrario.HelpDeskBus.Reports.Issues objIssues = new Issues(DBConnString,DBType);
				// The filter values are passed in the order query text, date filter, start, end
				// and status.
				this.dtDueDate = objIssues.GetDueDatebyCompany(vQueryText,vDateFilter,vStartDate,vEndDate,vMainStatus);
				// A value of 0 lists every issue and 1 lists only overdue issues. Any other value
				// binds nothing and leaves the no-records message hidden.
				if(vDueDateType == 0)
				{
					// Holds the last row index, not the row count. With no rows it is -1, so the
					// first fetch at index -1 already ends the data.
					intDueDateRowCount = this.dtDueDate.Rows.Count-1;
					BindData(this.dtDueDate);
				}
				else if(vDueDateType == 1)
				{
					// GetOverDueIssues sets the last index and binds the data itself, so this
					// branch needs no further steps.
					GetOverDueIssues();
				}
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Runs once per detail row and stays ahead of the bound table. index starts at -1, so with
		/// N rows the count holds N-1 and exactly N rows are emitted: index goes 0 to N-1, then
		/// EOF.
		/// </summary>
		private void RptDueDatesByCompany_FetchData(object sender, FetchEventArgs eArgs)
		{
			try
			{
				string strTAT="";
				if(index >= intDueDateRowCount)
				{
					eArgs.EOF = true;
					return;
				}
				eArgs.EOF = false;
				// The cursor is advanced only after the EOF test, so the test sees the index of
				// the row fetched last time.
				index++;
				strConnectionString = System.Configuration.ConfigurationSettings.AppSettings["ConnectionString"];
				strDbType = System.Configuration.ConfigurationSettings.AppSettings["DbType"];
				Issues objIssue = new Issues(strConnectionString,strDbType);
				// The product field holds an instance id that is replaced with a product name
				// before binding shows it. A new Issues object and a fresh config read happen for
				// every row.
				this.Fields["IS_PRODUCT_INSTANCE_ID"].Value = objIssue.GetProductName(this.Fields["IS_PRODUCT_INSTANCE_ID"].Value.ToString());
				// A stored date of "0" means no due date, so the differential is shown as zero and
				// no date is parsed.
				if(this.Fields["IS_DUE_DATE"].Value.ToString() == "0")
				{
					strTAT = "0 days 0 hours 0 minutes";
				}
				else
				{
					// This branch can never be taken, because a "0" due date has already been
					// handled above.
					if(this.Fields["IS_DUE_DATE"].Value.ToString() == "0" && this.Fields["IS_RESOLVED_DATETIME"].Value.ToString() == "0")
					{
						strTAT = "0 days 0 hours 0 minutes";
					}
					else
					{
						// An unresolved issue is measured against today's date, at midnight, so
						// the differential of an open issue keeps growing each day it stays
						// unresolved.
						if(this.Fields["IS_RESOLVED_DATETIME"].Value.ToString() == "0")
						{
							// Today has no time part, so an open issue is measured to midnight.
							// GetOverDueIssues uses the current time with hours instead.
							dtResolvedDate = System.DateTime.Today;
						}
						else
						{
							// The stored value is a number that DateParser turns into a date,
							// which Convert.ToDateTime then parses.
							this.dtResolvedDate = Convert.ToDateTime(objDateParser.GetDateFromNumber(Convert.ToInt64(this.Fields["IS_RESOLVED_DATETIME"].Value)));
						}
						this.dtDueDateTime = Convert.ToDateTime(objDateParser.GetDateFromNumber(Convert.ToInt64(this.Fields["IS_DUE_DATE"].Value)));
						intDays = 0;
						intHour = 0;
						intMintues = 0;
						// The resolved date is passed as text and the due date as a DateTime. The
						// days, hours and minutes come back through the ref arguments, which are
						// zeroed first so values from the previous row cannot carry over.
						objIssueDifferential.GetIssueAge(this.dtDueDateTime,this.dtResolvedDate.ToString(),ref intDays,ref intHour,ref intMintues);
						// For example, 2 days, 3 hours and 15 minutes becomes "2 days 3 hours 15
						// minutes". The words stay plural even for a value of 1.
						strTAT = intDays.ToString() + " days " + intHour.ToString()+ " hours " + intMintues.ToString() + " minutes";
					}
				}
				// txtDifferential has no DataField, so it is set directly on every row. Every
				// branch above assigns strTAT before this point.
				this.txtDifferential.Text = strTAT;
				// The date fields are overwritten with formatted text after the differential has
				// been computed, because that calculation still needs the raw numeric values.
				if(this.Fields["IS_DUE_DATE"].Value != null)
				{
					if(this.Fields["IS_DUE_DATE"].Value.ToString()!="0")
					{
						this.Fields["IS_DUE_DATE"].Value = Convert.ToDateTime(objDateParser.GetDateFromNumber(Convert.ToInt64(this.Fields["IS_DUE_DATE"].Value))).ToString("MM/dd/yyyy hh:mm tt");
					}
					else
					{
						// Two spaces rather than "0", so an empty date prints blank.
						this.Fields["IS_DUE_DATE"].Value = "  ";
					}
				}
				if(this.Fields["IS_RESOLVED_DATETIME"].Value != null)
				{
					if(this.Fields["IS_RESOLVED_DATETIME"].Value.ToString()!="0")
					{
						this.Fields["IS_RESOLVED_DATETIME"].Value = Convert.ToDateTime(objDateParser.GetDateFromNumber(Convert.ToInt64(this.Fields["IS_RESOLVED_DATETIME"].Value))).ToString("MM/dd/yyyy hh:mm tt");
					}
					else
					{
						this.Fields["IS_RESOLVED_DATETIME"].Value = "  ";
					}
				}
				// Rows with an empty company name are grouped under one placeholder heading
				// instead of a blank group header.
				if(this.Fields["CO_COMPANY_NAME"].Value.ToString()=="")
				{
					// The placeholder is written into the field itself, so both txtCompanyName and
					// the company group key see it.
					this.Fields["CO_COMPANY_NAME"].Value = "No Company Specified";
				}
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Fetching must start from -1 every time the data is initialized. Otherwise a second run
		/// would begin past the end and print no rows.
		/// </summary>
		private void RptDueDatesByCompany_DataInitialize(object sender, System.EventArgs e)
		{
			// Resets the cursor before fetching starts, so the first FetchData call moves it to
			// row 0.
			index = -1;
		}




		/// <summary>
		/// txtPage counts pages as a running total (SummaryRunning.All), while txtPageTot holds the
		/// full page count. On the second of five pages this gives "Page  2  of  5", with two
		/// spaces around each number.
		/// </summary>
		private void PageHeader_BeforePrint(object sender, EventArgs e)
		{
			// Combines the hidden page-count boxes into one visible "Page X of Y" line.
			txtPageNo.Text = "Page  " + this.txtPage.Text + "  of  " + this.txtPageTot.Text; 
		}

		#endregion

		#region Functions
		/// <summary>
		/// Used by both the all-issues path and the overdue path. The caller must already have set
		/// intDueDateRowCount from the same table.
		/// </summary>
		private void BindData(System.Data.DataTable dtDueDateReport)
		{
			// When there are no rows, the data fields are not bound and the customer, detail and
			// company-footer sections are hidden, so only the company header, which carries the
			// red notice, is left to print.
			if(dtDueDateReport.Rows.Count > 0)
			{
				// ActiveReports starts a new group whenever the DataField value changes between
				// consecutive rows, so rows need to arrive ordered by company and then by customer
				// to form one group each.
				this.GroupHeader1.DataField = "CO_COMPANY_NAME";
				this.GroupHeader2.DataField = "CM_FULL_NAME";
				this.txtCompanyName.DataField="CO_COMPANY_NAME";
				this.txtCustomer.DataField = "CM_FULL_NAME";
				this.txtIssueNo.DataField = "IS_ISSUE_NO";
				this.txtIssueType.DataField = "ISTY_ISSUE_TYPE_NAME";
				this.txtCategory.DataField = "ICG_CATEGORY_NAME";
				this.txtPdt.DataField = "IS_PRODUCT_INSTANCE_ID";
				this.txtAssignedGp.DataField = "SG_GROUP_NAME";
				this.txtAssignedTech.DataField = "US_FULL_NAME";
				this.txtDueDate.DataField = "IS_DUE_DATE";
				this.txtDateResolved.DataField = "IS_RESOLVED_DATETIME";
				// The data source is assigned after all DataField bindings are in place.
				this.DataSource = dtDueDateReport;
			}
			else
			{
				// GroupFooter2 and PageHeader stay visible.
				this.GroupHeader2.Visible=false;
				this.Detail.Visible=false;
				this.GroupFooter1.Visible=false;
				this.txtMessage.Visible=true;
				this.txtMessage.Text="No matching records found";

			}
		}

		/// <summary>
		/// Copies only the overdue rows into a new table with the same columns. A resolved issue is
		/// overdue when it was resolved after its due date. An unresolved issue is overdue when the
		/// current time is past its due date. Rows without a due date are never included.
		/// </summary>
		private void GetOverDueIssues()
		{
			// Only column names and types are copied, not keys or constraints.
			DataTable dtOverDue = new DataTable();
			foreach(DataColumn dc in this.dtDueDate.Columns)
			{
				dtOverDue.Columns.Add(dc.ColumnName.ToString(),dc.DataType);
			}

			foreach(DataRow drIssues in this.dtDueDate.Rows)
			{
				bool blnOverDue = false;
				// Both numeric dates have to be present and non-zero before they are converted,
				// since "0" or an empty value marks a missing date.
				if(drIssues["IS_RESOLVED_DATETIME"].ToString() != "0" && drIssues["IS_RESOLVED_DATETIME"].ToString() != null && drIssues["IS_RESOLVED_DATETIME"].ToString() != "" && drIssues["IS_DUE_DATE"].ToString()!=null && drIssues["IS_DUE_DATE"].ToString()!="0" && drIssues["IS_DUE_DATE"].ToString()!="")
				{

					// The test is strictly greater-than, so an issue resolved exactly at its due
					// time is not counted as overdue.
					if(Convert.ToDateTime(objDateParser.GetDateFromNumber(Convert.ToInt64(drIssues["IS_RESOLVED_DATETIME"]))) > Convert.ToDateTime(objDateParser.GetDateFromNumber(Convert.ToInt64(drIssues["IS_DUE_DATE"]))))
					{
						blnOverDue = true;
					}
				}
				else if(drIssues["IS_RESOLVED_DATETIME"].ToString()=="0" || drIssues["IS_RESOLVED_DATETIME"].ToString() =="" || drIssues["IS_RESOLVED_DATETIME"].ToString() ==null )
				{
					if(drIssues["IS_DUE_DATE"].ToString()!=null && drIssues["IS_DUE_DATE"].ToString()!="0" && drIssues["IS_DUE_DATE"].ToString() !="")
					{
						// Now is read separately for each row, so the cut-off can shift slightly
						// across a long table.
						System.DateTime now = System.DateTime.Now;
						if(now > Convert.ToDateTime(objDateParser.GetDateFromNumber(Convert.ToInt64(drIssues["IS_DUE_DATE"]))))
						{
							blnOverDue = true;
						}
					}
				}
				if(blnOverDue==true)
				{
					// Only the listed columns are copied, so any other column in the source table
					// stays empty in the filtered rows.
					DataRow dr = dtOverDue.NewRow();
					dr["CO_COMPANY_NAME"] = drIssues["CO_COMPANY_NAME"];
					dr["CM_FULL_NAME"] = drIssues["CM_FULL_NAME"];
					dr["IS_ISSUE_NO"] = drIssues["IS_ISSUE_NO"];
					dr["ISTY_ISSUE_TYPE_NAME"] = drIssues["ISTY_ISSUE_TYPE_NAME"];
					dr["ICG_CATEGORY_NAME"] = drIssues["ICG_CATEGORY_NAME"];
					dr["IS_PRODUCT_INSTANCE_ID"] = drIssues["IS_PRODUCT_INSTANCE_ID"];
					dr["SG_GROUP_NAME"] = drIssues["SG_GROUP_NAME"];
					dr["US_FULL_NAME"] = drIssues["US_FULL_NAME"];
					dr["IS_DUE_DATE"] = drIssues["IS_DUE_DATE"];
					dr["IS_RESOLVED_DATETIME"] = drIssues["IS_RESOLVED_DATETIME"];
					dtOverDue.Rows.Add(dr);
				}
			}
			// Same last-index rule as the all-issues path. This must be set from the filtered
			// table, not the source table, or fetching would run past the overdue rows.
			intDueDateRowCount = dtOverDue.Rows.Count-1;
			// An empty filtered table leads BindData to show the no-records message, even when the
			// source table had rows.
			BindData(dtOverDue);
		}
		#endregion
		#region ActiveReports Designer generated code

		/// <summary>
		/// Disposes the designer container only when disposing is true and the container was
		/// created. The base class then releases the report itself.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		/// <summary>
		/// Designer layout. Control positions are loaded from the class's resource file through
		/// GetObject, while sizes, fonts and texts are set inline. The label, link and page-count
		/// boxes are built here, but their data bindings come later from BindData and
		/// PageHeader_BeforePrint.
		/// </summary>
		private void InitializeComponent()
		{
			// NOTE: The following code is required by the ActiveReports Designer.
			// It can be modified using the ActiveReports Designer or manually, but
			// modifications made using the code editor MUST fall within the designer
			// generated region or else the Designer may be unable to load your report
			// for future editing.
			//
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptDueDatesByCompany));
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.shape1 = new DataDynamics.ActiveReports.Shape();
			this.lblDesc = new DataDynamics.ActiveReports.Label();
			this.pictLogo = new DataDynamics.ActiveReports.Picture();
			this.label11 = new DataDynamics.ActiveReports.Label();
			this.txtDate = new DataDynamics.ActiveReports.TextBox();
			this.label12 = new DataDynamics.ActiveReports.Label();
			this.txtPage = new DataDynamics.ActiveReports.TextBox();
			this.txtPageTot = new DataDynamics.ActiveReports.TextBox();
			this.label13 = new DataDynamics.ActiveReports.Label();
			this.txtPageNo = new DataDynamics.ActiveReports.TextBox();
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.txtIssueNo = new DataDynamics.ActiveReports.TextBox();
			this.txtAssignedGp = new DataDynamics.ActiveReports.TextBox();
			this.txtIssueType = new DataDynamics.ActiveReports.TextBox();
			this.txtCategory = new DataDynamics.ActiveReports.TextBox();
			this.txtPdt = new DataDynamics.ActiveReports.TextBox();
			this.txtAssignedTech = new DataDynamics.ActiveReports.TextBox();
			this.txtDueDate = new DataDynamics.ActiveReports.TextBox();
			this.txtDateResolved = new DataDynamics.ActiveReports.TextBox();
			this.txtDifferential = new DataDynamics.ActiveReports.TextBox();
			this.Label7 = new DataDynamics.ActiveReports.Label();
			this.Label9 = new DataDynamics.ActiveReports.Label();
			this.Label10 = new DataDynamics.ActiveReports.Label();
			this.Line1 = new DataDynamics.ActiveReports.Line();
			this.Label1 = new DataDynamics.ActiveReports.Label();
			this.Label2 = new DataDynamics.ActiveReports.Label();
			this.Label6 = new DataDynamics.ActiveReports.Label();
			this.Label3 = new DataDynamics.ActiveReports.Label();
			this.Label4 = new DataDynamics.ActiveReports.Label();
			this.Label5 = new DataDynamics.ActiveReports.Label();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.txtCompanyName = new DataDynamics.ActiveReports.TextBox();
			this.txtMessage = new DataDynamics.ActiveReports.TextBox();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.GroupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
			this.txtCustomer = new DataDynamics.ActiveReports.TextBox();
			this.label8 = new DataDynamics.ActiveReports.Label();
			this.GroupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
			this.line2 = new DataDynamics.ActiveReports.Line();
			((System.ComponentModel.ISupportInitialize)(this.lblDesc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIssueNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAssignedGp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIssueType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCategory)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPdt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAssignedTech)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDueDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDateResolved)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDifferential)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCompanyName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMessage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustomer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							 this.shape1,
																							 this.lblDesc,
																							 this.pictLogo,
																							 this.label11,
																							 this.txtDate,
																							 this.label12,
																							 this.txtPage,
																							 this.txtPageTot,
																							 this.label13,
																							 this.txtPageNo});
			this.PageHeader.Height = 0.75F;
			this.PageHeader.Name = "PageHeader";
			this.PageHeader.BeforePrint += new System.EventHandler(this.PageHeader_BeforePrint);
			// 
			// shape1
			// 
			this.shape1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(220)), ((System.Byte)(220)), ((System.Byte)(220)));
			this.shape1.Location = ((System.Drawing.PointF)(resources.GetObject("shape1.Location")));
			this.shape1.Name = "shape1";
			this.shape1.Size = new System.Drawing.SizeF(7.5F, 0.6875F);
			// 
			// lblDesc
			// 
			this.lblDesc.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
			this.lblDesc.HyperLink = null;
			this.lblDesc.Location = ((System.Drawing.PointF)(resources.GetObject("lblDesc.Location")));
			this.lblDesc.Name = "lblDesc";
			this.lblDesc.Size = new System.Drawing.SizeF(2.875F, 0.4375F);
			this.lblDesc.Text = "Due Dates by Company";
			// 
			// pictLogo
			// 
			this.pictLogo.Image = null;
			this.pictLogo.LineColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.pictLogo.LineWeight = 0F;
			this.pictLogo.Location = ((System.Drawing.PointF)(resources.GetObject("pictLogo.Location")));
			this.pictLogo.Name = "pictLogo";
			this.pictLogo.Size = new System.Drawing.SizeF(1.125F, 0.5625F);
			// 
			// label11
			// 
			this.label11.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			this.label11.Font = new System.Drawing.Font("Tahoma", 9F);
			this.label11.HyperLink = null;
			this.label11.Location = ((System.Drawing.PointF)(resources.GetObject("label11.Location")));
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.SizeF(0.5625F, 0.25F);
			this.label11.Text = "Created:";
			// 
			// txtDate
			// 
			this.txtDate.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			this.txtDate.DistinctField = null;
			this.txtDate.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtDate.Location = ((System.Drawing.PointF)(resources.GetObject("txtDate.Location")));
			this.txtDate.Name = "txtDate";
			this.txtDate.OutputFormat = "M/d/yyyy h:mm tt";
			this.txtDate.Size = new System.Drawing.SizeF(1.453125F, 0.25F);
			this.txtDate.Text = null;
			// 
			// label12
			// 
			this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.label12.HyperLink = null;
			this.label12.Location = ((System.Drawing.PointF)(resources.GetObject("label12.Location")));
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.SizeF(0.375F, 0.25F);
			this.label12.Text = "Page";
			this.label12.Visible = false;
			// 
			// txtPage
			// 
			this.txtPage.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			this.txtPage.DistinctField = null;
			this.txtPage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.txtPage.Location = ((System.Drawing.PointF)(resources.GetObject("txtPage.Location")));
			this.txtPage.Name = "txtPage";
			this.txtPage.OutputFormat = null;
			this.txtPage.Size = new System.Drawing.SizeF(0.234375F, 0.25F);
			this.txtPage.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
			this.txtPage.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
			this.txtPage.Text = null;
			this.txtPage.Visible = false;
			// 
			// txtPageTot
			// 
			this.txtPageTot.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			this.txtPageTot.DistinctField = null;
			this.txtPageTot.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.txtPageTot.Location = ((System.Drawing.PointF)(resources.GetObject("txtPageTot.Location")));
			this.txtPageTot.Name = "txtPageTot";
			this.txtPageTot.OutputFormat = null;
			this.txtPageTot.Size = new System.Drawing.SizeF(0.25F, 0.25F);
			this.txtPageTot.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
			this.txtPageTot.Text = null;
			this.txtPageTot.Visible = false;
			// 
			// label13
			// 
			this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.label13.HyperLink = null;
			this.label13.Location = ((System.Drawing.PointF)(resources.GetObject("label13.Location")));
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.SizeF(0.1875F, 0.25F);
			this.label13.Text = "of";
			this.label13.Visible = false;
			// 
			// txtPageNo
			// 
			this.txtPageNo.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			this.txtPageNo.DistinctField = null;
			this.txtPageNo.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtPageNo.Location = ((System.Drawing.PointF)(resources.GetObject("txtPageNo.Location")));
			this.txtPageNo.Name = "txtPageNo";
			this.txtPageNo.OutputFormat = null;
			this.txtPageNo.Size = new System.Drawing.SizeF(2F, 0.1875F);
			this.txtPageNo.Text = null;
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.txtIssueNo,
																						 this.txtAssignedGp,
																						 this.txtIssueType,
																						 this.txtCategory,
																						 this.txtPdt,
																						 this.txtAssignedTech,
																						 this.txtDueDate,
																						 this.txtDateResolved,
																						 this.txtDifferential,
																						 this.Label7,
																						 this.Label9,
																						 this.Label10,
																						 this.Line1,
																						 this.Label1,
																						 this.Label2,
																						 this.Label6,
																						 this.Label3,
																						 this.Label4,
																						 this.Label5});
			this.Detail.Height = 0.7916667F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			// 
			// txtIssueNo
			// 
			this.txtIssueNo.DistinctField = null;
			this.txtIssueNo.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtIssueNo.Location = ((System.Drawing.PointF)(resources.GetObject("txtIssueNo.Location")));
			this.txtIssueNo.Name = "txtIssueNo";
			this.txtIssueNo.OutputFormat = null;
			this.txtIssueNo.Size = new System.Drawing.SizeF(0.5625F, 0.1875F);
			this.txtIssueNo.Text = null;
			this.txtIssueNo.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
			// 
			// txtAssignedGp
			// 
			this.txtAssignedGp.DistinctField = null;
			this.txtAssignedGp.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtAssignedGp.Location = ((System.Drawing.PointF)(resources.GetObject("txtAssignedGp.Location")));
			this.txtAssignedGp.Name = "txtAssignedGp";
			this.txtAssignedGp.OutputFormat = null;
			this.txtAssignedGp.Size = new System.Drawing.SizeF(1.375F, 0.1875F);
			this.txtAssignedGp.Text = null;
			this.txtAssignedGp.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
			// 
			// txtIssueType
			// 
			this.txtIssueType.DistinctField = null;
			this.txtIssueType.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtIssueType.Location = ((System.Drawing.PointF)(resources.GetObject("txtIssueType.Location")));
			this.txtIssueType.Name = "txtIssueType";
			this.txtIssueType.OutputFormat = null;
			this.txtIssueType.Size = new System.Drawing.SizeF(1.5F, 0.1875F);
			this.txtIssueType.Text = null;
			this.txtIssueType.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
			// 
			// txtCategory
			// 
			this.txtCategory.DistinctField = null;
			this.txtCategory.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtCategory.Location = ((System.Drawing.PointF)(resources.GetObject("txtCategory.Location")));
			this.txtCategory.Name = "txtCategory";
			this.txtCategory.OutputFormat = null;
			this.txtCategory.Size = new System.Drawing.SizeF(1.875F, 0.1875F);
			this.txtCategory.Text = null;
			this.txtCategory.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
			// 
			// txtPdt
			// 
			this.txtPdt.DistinctField = null;
			this.txtPdt.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtPdt.Location = ((System.Drawing.PointF)(resources.GetObject("txtPdt.Location")));
			this.txtPdt.Name = "txtPdt";
			this.txtPdt.OutputFormat = null;
			this.txtPdt.Size = new System.Drawing.SizeF(1.875F, 0.1875F);
			this.txtPdt.Text = null;
			this.txtPdt.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
			// 
			// txtAssignedTech
			// 
			this.txtAssignedTech.DistinctField = null;
			this.txtAssignedTech.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtAssignedTech.Location = ((System.Drawing.PointF)(resources.GetObject("txtAssignedTech.Location")));
			this.txtAssignedTech.Name = "txtAssignedTech";
			this.txtAssignedTech.OutputFormat = null;
			this.txtAssignedTech.Size = new System.Drawing.SizeF(1.4375F, 0.1875F);
			this.txtAssignedTech.Text = null;
			this.txtAssignedTech.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
			// 
			// txtDueDate
			// 
			this.txtDueDate.DistinctField = null;
			this.txtDueDate.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtDueDate.Location = ((System.Drawing.PointF)(resources.GetObject("txtDueDate.Location")));
			this.txtDueDate.Name = "txtDueDate";
			this.txtDueDate.OutputFormat = null;
			this.txtDueDate.Size = new System.Drawing.SizeF(1.625F, 0.1875F);
			this.txtDueDate.Text = null;
			// 
			// txtDateResolved
			// 
			this.txtDateResolved.DistinctField = null;
			this.txtDateResolved.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtDateResolved.Location = ((System.Drawing.PointF)(resources.GetObject("txtDateResolved.Location")));
			this.txtDateResolved.Name = "txtDateResolved";
			this.txtDateResolved.OutputFormat = null;
			this.txtDateResolved.Size = new System.Drawing.SizeF(1.625F, 0.1875F);
			this.txtDateResolved.Text = null;
			// 
			// txtDifferential
			// 
			this.txtDifferential.DistinctField = null;
			this.txtDifferential.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtDifferential.Location = ((System.Drawing.PointF)(resources.GetObject("txtDifferential.Location")));
			this.txtDifferential.Name = "txtDifferential";
			this.txtDifferential.OutputFormat = null;
			this.txtDifferential.Size = new System.Drawing.SizeF(1.6875F, 0.1875F);
			this.txtDifferential.Text = null;
			// 
			// Label7
			// 
			this.Label7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.Label7.HyperLink = null;
			this.Label7.Location = ((System.Drawing.PointF)(resources.GetObject("Label7.Location")));
			this.Label7.Name = "Label7";
			this.Label7.Size = new System.Drawing.SizeF(0.625F, 0.1875F);
			this.Label7.Text = "Due Date :";
			this.Label7.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Bottom;
			// 
			// Label9
			// 
			this.Label9.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.Label9.HyperLink = null;
			this.Label9.Location = ((System.Drawing.PointF)(resources.GetObject("Label9.Location")));
			this.Label9.Name = "Label9";
			this.Label9.Size = new System.Drawing.SizeF(0.9375F, 0.1875F);
			this.Label9.Text = "Date Resolved :";
			this.Label9.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Bottom;
			// 
			// Label10
			// 
			this.Label10.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.Label10.HyperLink = null;
			this.Label10.Location = ((System.Drawing.PointF)(resources.GetObject("Label10.Location")));
			this.Label10.Name = "Label10";
			this.Label10.Size = new System.Drawing.SizeF(0.75F, 0.1875F);
			this.Label10.Text = "Differential :";
			this.Label10.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Bottom;
			// 
			// Line1
			// 
			this.Line1.LineStyle = DataDynamics.ActiveReports.LineStyle.Dash;
			this.Line1.LineWeight = 1F;
			this.Line1.Name = "Line1";
			this.Line1.X1 = 0F;
			this.Line1.X2 = 7.5F;
			this.Line1.Y1 = 0.7916664F;
			this.Line1.Y2 = 0.7916664F;
			// 
			// Label1
			// 
			this.Label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.Label1.HyperLink = null;
			this.Label1.Location = ((System.Drawing.PointF)(resources.GetObject("Label1.Location")));
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.SizeF(0.9375F, 0.1875F);
			this.Label1.Text = "Issue Number :";
			this.Label1.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Bottom;
			// 
			// Label2
			// 
			this.Label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.Label2.HyperLink = null;
			this.Label2.Location = ((System.Drawing.PointF)(resources.GetObject("Label2.Location")));
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.SizeF(0.75F, 0.1875F);
			this.Label2.Text = "Issue Type :";
			this.Label2.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Bottom;
			// 
			// Label6
			// 
			this.Label6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.Label6.HyperLink = null;
			this.Label6.Location = ((System.Drawing.PointF)(resources.GetObject("Label6.Location")));
			this.Label6.Name = "Label6";
			this.Label6.Size = new System.Drawing.SizeF(0.9375F, 0.1875F);
			this.Label6.Text = "Assigned User :";
			this.Label6.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Bottom;
			// 
			// Label3
			// 
			this.Label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.Label3.HyperLink = null;
			this.Label3.Location = ((System.Drawing.PointF)(resources.GetObject("Label3.Location")));
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.SizeF(0.625F, 0.1875F);
			this.Label3.Text = "Category :";
			this.Label3.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Bottom;
			// 
			// Label4
			// 
			this.Label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.Label4.HyperLink = null;
			this.Label4.Location = ((System.Drawing.PointF)(resources.GetObject("Label4.Location")));
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.SizeF(0.5625F, 0.1875F);
			this.Label4.Text = "Product :";
			this.Label4.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Bottom;
			// 
			// Label5
			// 
			this.Label5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.Label5.HyperLink = null;
			this.Label5.Location = ((System.Drawing.PointF)(resources.GetObject("Label5.Location")));
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.SizeF(1.0625F, 0.1875F);
			this.Label5.Text = "Asssigned Group :";
			this.Label5.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Bottom;
			// 
			// PageFooter
			// 
			this.PageFooter.Height = 0F;
			this.PageFooter.Name = "PageFooter";
			// 
			// GroupHeader1
			// 
			this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							   this.txtCompanyName,
																							   this.txtMessage});
			this.GroupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
			this.GroupHeader1.Height = 0.2604167F;
			this.GroupHeader1.Name = "GroupHeader1";
			// 
			// txtCompanyName
			// 
			this.txtCompanyName.DistinctField = null;
			this.txtCompanyName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.txtCompanyName.Location = ((System.Drawing.PointF)(resources.GetObject("txtCompanyName.Location")));
			this.txtCompanyName.Name = "txtCompanyName";
			this.txtCompanyName.OutputFormat = null;
			this.txtCompanyName.Size = new System.Drawing.SizeF(3.25F, 0.2F);
			this.txtCompanyName.Text = null;
			// 
			// txtMessage
			// 
			this.txtMessage.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			this.txtMessage.BackColor = System.Drawing.Color.White;
			this.txtMessage.DistinctField = null;
			this.txtMessage.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtMessage.ForeColor = System.Drawing.Color.Red;
			this.txtMessage.Location = ((System.Drawing.PointF)(resources.GetObject("txtMessage.Location")));
			this.txtMessage.Name = "txtMessage";
			this.txtMessage.OutputFormat = null;
			this.txtMessage.Size = new System.Drawing.SizeF(3.0625F, 0.1875F);
			this.txtMessage.Text = null;
			this.txtMessage.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.BackColor = System.Drawing.Color.White;
			this.GroupFooter1.Height = 0.2083333F;
			this.GroupFooter1.KeepTogether = true;
			this.GroupFooter1.Name = "GroupFooter1";
			// 
			// GroupHeader2
			// 
			this.GroupHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							   this.txtCustomer,
																							   this.label8});
			this.GroupHeader2.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
			this.GroupHeader2.Height = 0.21875F;
			this.GroupHeader2.Name = "GroupHeader2";
			// 
			// txtCustomer
			// 
			this.txtCustomer.DistinctField = null;
			this.txtCustomer.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtCustomer.Location = ((System.Drawing.PointF)(resources.GetObject("txtCustomer.Location")));
			this.txtCustomer.Name = "txtCustomer";
			this.txtCustomer.OutputFormat = null;
			this.txtCustomer.Size = new System.Drawing.SizeF(3.25F, 0.1875F);
			this.txtCustomer.Text = null;
			this.txtCustomer.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
			// 
			// label8
			// 
			this.label8.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.label8.HyperLink = null;
			this.label8.Location = ((System.Drawing.PointF)(resources.GetObject("label8.Location")));
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.SizeF(1.125F, 0.1875F);
			this.label8.Text = "Customer Name :";
			this.label8.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Bottom;
			// 
			// GroupFooter2
			// 
			this.GroupFooter2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							   this.line2});
			this.GroupFooter2.Height = 0F;
			this.GroupFooter2.KeepTogether = true;
			this.GroupFooter2.Name = "GroupFooter2";
			// 
			// line2
			// 
			this.line2.LineWeight = 1F;
			this.line2.Name = "line2";
			this.line2.X1 = 0F;
			this.line2.X2 = 7.5F;
			this.line2.Y1 = 0F;
			this.line2.Y2 = 0F;
			// 
			// RptDueDatesByCompany
			// 
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.5625F;
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.GroupHeader1);
			this.Sections.Add(this.GroupHeader2);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GroupFooter2);
			this.Sections.Add(this.GroupFooter1);
			this.Sections.Add(this.PageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weigh" +
				"t: normal; font-size: 10pt; color: Black; ", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font" +
				"-style: italic; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: " +
				"Thoma; font-size: 16pt; font-weight: bold; ", "Thoma(16,Bold)"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: " +
				"Thoma; font-size: 9pt; font-weight: bold; ", "Thoma(9,bold)"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: " +
				"Thoma; font-size: 9pt; font-weight: normal; ", "Thoma(9)"));
			((System.ComponentModel.ISupportInitialize)(this.lblDesc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIssueNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAssignedGp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIssueType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCategory)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPdt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAssignedTech)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDueDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDateResolved)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDifferential)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCompanyName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMessage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustomer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();

		}

	}
}
