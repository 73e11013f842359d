/*
 * Builds a per-customer issue volume report for one company. The constructor only stores the
 * filter values. ReportStart loads the rows, binds them through a view sorted by issue count, and
 * decides whether the account column shows. DataInitialize then resets the row cursor and the
 * per-run totals. FetchData advances one row per call, adding up the counts, keeping the largest
 * recent-date number and rewriting each date as text. Finally the group footer prints the sum and
 * the latest date.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Configuration;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace Garrario.HelpDesk.Reports{
	/// <summary>
	/// Lists one company's customers with their issue counts and a footer total.
	/// </summary>
	public class RptIssueVolForCustOfCompany : DataDynamics.ActiveReports.ActiveReport3 {
		private DataDynamics.ActiveReports.Detail Detail;
		private System.ComponentModel.Container components = null;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
		private DataDynamics.ActiveReports.TextBox txtIssueNo;
		private DataDynamics.ActiveReports.TextBox txtCustName;
		private DataDynamics.ActiveReports.Label lblIssueCount;
		private DataDynamics.ActiveReports.Label lblCustName;
		private DataDynamics.ActiveReports.TextBox txtTotIssues;
		private DataDynamics.ActiveReports.TextBox txtRecentDate;
		private DataDynamics.ActiveReports.Label lblTotIssues;
		private DataDynamics.ActiveReports.Line Line2;
		private DataDynamics.ActiveReports.Label label1;
		private DataDynamics.ActiveReports.TextBox txtAccountNumber;
		private DataDynamics.ActiveReports.Label lblAccountNumber;
		/// <summary>
		/// Company id passed unchanged to the issue volume query.
		/// </summary>
		private string Company;
		/// <summary>
		/// Row cursor checked against the table's row count in FetchData; DataInitialize sets it
		/// back to -1.
		/// </summary>
		private int index;
		private System.Data.DataTable dtIssueVolume;
		private int TotalIssues;
		/// <summary>
		/// Largest RECENTDATE number seen in this run; read only when bHasRecentDate is true,
		/// because 0 is also its starting value.
		/// </summary>
		private long RecentDateNumber;
		private bool bHasRecentDate = false;
		/// <summary>
		/// Grows by every fetched count of every instance; no code here ever sets it back to zero.
		/// </summary>
		public static int Total = 0;
		private string gDateFilter = "";
		private string gStartDate = "";
		private string gEndDate = "";
		private string gMainStatus = "";
		private string gQueryText = "";
		private bool bIsACSCustomization = false;
		Garrario.Common.DateEngine.DateParser objDateParser = new Garrario.Common.DateEngine.DateParser();
		/// <summary>
		/// Only stores the filters; nothing is queried until the report starts.
		/// </summary>
		public RptIssueVolForCustOfCompany(string DateFilter, string StartDate, string EndDate, string MainStatus, string QueryText, string CompanyId) {
			this.Company = CompanyId;
			this.gDateFilter = DateFilter;
			this.gStartDate = StartDate;
			this.gEndDate = EndDate;
			this.gMainStatus = MainStatus;
			this.gQueryText = QueryText;
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// The handlers are attached after InitializeComponent, because GroupFooter1 is created
			// there and is null before it.
			this.ReportStart += new System.EventHandler(this.RptIssueVolForCustOfCompany_ReportStart);
			this.FetchData += new DataDynamics.ActiveReports.ActiveReport3.FetchEventHandler(this.RptIssueVolForCustOfCompany_FetchData);
			this.DataInitialize += new System.EventHandler(this.RptIssueVolForCustOfCompany_DataInitialize);
			this.GroupFooter1.Format += new EventHandler(this.GroupFooter1_Format);
			
		}

		private void RptIssueVolForCustOfCompany_ReportStart(object sender, System.EventArgs e) {
			try {
				this.PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Default;
				this.PageSettings.Margins.Left = 0.3f;
				this.PageSettings.Margins.Right = 0.3f;
				// Both settings are passed to the Issues object that runs the query.
				string sConnectionString = ConfigurationSettings.AppSettings["ConnectionString"];
				string sDbType = ConfigurationSettings.AppSettings["DbType"];
				Garrario.HelpDesk.BusCommon.SysParms objSysParms = new Garrario.HelpDesk.BusCommon.SysParms();
				// A missing or unparsable parameter falls back to false, which hides the account
				// column.
				try { bIsACSCustomization = Convert.ToBoolean(objSysParms.GetSystemParm("SP_ACS_customization")); }
				catch { bIsACSCustomization = false; }
				objSysParms = null;
				Garrario.HelpDeskBus.Reports.Issues objIssues = new Garrario.HelpDeskBus.Reports.Issues(sConnectionString, sDbType);
				// All filters and the company id go to the query as they were given to the
				// constructor.
				dtIssueVolume = objIssues.GetIssueVolumeByCustofCompany(gQueryText, gDateFilter, gStartDate, gEndDate, gMainStatus, Company);
				System.Data.DataView dv = new System.Data.DataView(dtIssueVolume);
				// The view, not the table, is the data source, so rows print from most to fewest
				// issues.
				dv.Sort = "ISSUECOUNT DESC";
				this.txtIssueNo.DataField = "ISSUECOUNT";
				this.txtCustName.DataField = "CM_FULL_NAME";
				if (bIsACSCustomization)
				{
					// The account field is bound only when the column is shown.
					this.txtAccountNumber.DataField = "CM_CUSTOMER_CODE";
					this.lblAccountNumber.Visible = true;
					this.txtAccountNumber.Visible = true;
				}
				else
				{
					this.lblAccountNumber.Visible = false;
					this.txtAccountNumber.Visible = false;
				}
				this.txtRecentDate.DataField = "RECENTDATE";
				this.DataSource = dv;
			}
			catch(Exception resultException) {
				throw resultException;
			}
		}

		private void RptIssueVolForCustOfCompany_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport3.FetchEventArgs eArgs) {
			 try {
				// index starts at -1, so with 3 rows the handler advances it to 0, 1 and 2 and
				// signals EOF on the fourth call. An empty table hits EOF on the first call,
				// leaving the total at 0.
				if(index >= dtIssueVolume.Rows.Count - 1) {
					eArgs.EOF = true;
					return;
				}
				else {
					eArgs.EOF = false;
					index++;
				}
				// TotalIssues belongs to this run and feeds the footer. Total is static, so it is
				// shared by every instance and is not reset here.
				TotalIssues += Convert.ToInt32(Fields["ISSUECOUNT"].Value.ToString());
				Total += Convert.ToInt32(Fields["ISSUECOUNT"].Value.ToString());

				// An empty value skips both the latest-date check and the text conversion for this
				// row.
				if(Fields["RECENTDATE"].Value.ToString() != "")
				{
					// The stored number is replaced with 12-hour month/day/year text before the
					// bound text box reads it. Empty values are left untouched.
					long lDate = Convert.ToInt64(Fields["RECENTDATE"].Value);
					// The first dated row is always taken. For the numbers 500, 700 and 600 in
					// turn, the stored value becomes 500, then 700, and stays 700.
					if(!bHasRecentDate || lDate > RecentDateNumber) {
						RecentDateNumber = lDate;
						bHasRecentDate = true;
					}
					Fields["RECENTDATE"].Value = Convert.ToDateTime(objDateParser.GetDateFromNumber(Convert.ToInt64(Fields["RECENTDATE"].Value))).ToString("MM/dd/yyyy hh:mm tt");
				}
			}
			catch(Exception resultException) {
				throw resultException;
			}
		}

		/// <summary>
		/// Disposes the designer container when it is set, then lets the base report release its
		/// own resources.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if(disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region ActiveReports Designer generated code
		/// <summary>
		/// Lays out a header of column labels, a detail row of bound text boxes, and a footer with
		/// the total, the latest date and a rule. The account label and text box start hidden.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RptIssueVolForCustOfCompany));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.txtIssueNo = new DataDynamics.ActiveReports.TextBox();
			this.txtCustName = new DataDynamics.ActiveReports.TextBox();
			this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.lblIssueCount = new DataDynamics.ActiveReports.Label();
			this.lblCustName = new DataDynamics.ActiveReports.Label();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.txtTotIssues = new DataDynamics.ActiveReports.TextBox();
			this.txtRecentDate = new DataDynamics.ActiveReports.TextBox();
			this.lblTotIssues = new DataDynamics.ActiveReports.Label();
			this.Line2 = new DataDynamics.ActiveReports.Line();
			this.label1 = new DataDynamics.ActiveReports.Label();
			this.lblAccountNumber = new DataDynamics.ActiveReports.Label();
			this.txtAccountNumber = new DataDynamics.ActiveReports.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.txtIssueNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblIssueCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCustName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotIssues)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRecentDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotIssues)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAccountNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAccountNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.txtIssueNo,
																						 this.txtCustName,
																						 this.txtAccountNumber});
			this.Detail.Height = 0.2F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			// 
			// txtIssueNo
			// 
			this.txtIssueNo.Border.BottomColor = System.Drawing.Color.Black;
			this.txtIssueNo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtIssueNo.Border.LeftColor = System.Drawing.Color.Black;
			this.txtIssueNo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtIssueNo.Border.RightColor = System.Drawing.Color.Black;
			this.txtIssueNo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtIssueNo.Border.TopColor = System.Drawing.Color.Black;
			this.txtIssueNo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtIssueNo.Height = 0.1875F;
			this.txtIssueNo.Left = 2.635417F;
			this.txtIssueNo.Name = "txtIssueNo";
			this.txtIssueNo.Style = "ddo-char-set: 0";
			this.txtIssueNo.Text = null;
			this.txtIssueNo.Top = 0F;
			this.txtIssueNo.Width = 0.75F;
			// 
			// txtCustName
			// 
			this.txtCustName.Border.BottomColor = System.Drawing.Color.Black;
			this.txtCustName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCustName.Border.LeftColor = System.Drawing.Color.Black;
			this.txtCustName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCustName.Border.RightColor = System.Drawing.Color.Black;
			this.txtCustName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCustName.Border.TopColor = System.Drawing.Color.Black;
			this.txtCustName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCustName.Height = 0.2F;
			this.txtCustName.Left = 0.01041667F;
			this.txtCustName.Name = "txtCustName";
			this.txtCustName.Style = "ddo-char-set: 0";
			this.txtCustName.Text = null;
			this.txtCustName.Top = 0F;
			this.txtCustName.Width = 2.5F;
			// 
			// GroupHeader1
			// 
			this.GroupHeader1.CanShrink = true;
			this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							   this.lblIssueCount,
																							   this.lblCustName,
																							   this.lblAccountNumber});
			this.GroupHeader1.Height = 0.21875F;
			this.GroupHeader1.KeepTogether = true;
			this.GroupHeader1.Name = "GroupHeader1";
			// 
			// lblIssueCount
			// 
			this.lblIssueCount.Border.BottomColor = System.Drawing.Color.Black;
			this.lblIssueCount.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblIssueCount.Border.LeftColor = System.Drawing.Color.Black;
			this.lblIssueCount.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblIssueCount.Border.RightColor = System.Drawing.Color.Black;
			this.lblIssueCount.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblIssueCount.Border.TopColor = System.Drawing.Color.Black;
			this.lblIssueCount.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblIssueCount.Height = 0.2F;
			this.lblIssueCount.HyperLink = null;
			this.lblIssueCount.Left = 2.635417F;
			this.lblIssueCount.Name = "lblIssueCount";
			this.lblIssueCount.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; vertical-align: bottom";
			this.lblIssueCount.Text = "Number of Issues";
			this.lblIssueCount.Top = 0F;
			this.lblIssueCount.Width = 1.3125F;
			// 
			// lblCustName
			// 
			this.lblCustName.Border.BottomColor = System.Drawing.Color.Black;
			this.lblCustName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCustName.Border.LeftColor = System.Drawing.Color.Black;
			this.lblCustName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCustName.Border.RightColor = System.Drawing.Color.Black;
			this.lblCustName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCustName.Border.TopColor = System.Drawing.Color.Black;
			this.lblCustName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCustName.Height = 0.2F;
			this.lblCustName.HyperLink = null;
			this.lblCustName.Left = 0.01041667F;
			this.lblCustName.Name = "lblCustName";
			this.lblCustName.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; vertical-align: bottom";
			this.lblCustName.Text = "Customer Name";
			this.lblCustName.Top = 0F;
			this.lblCustName.Width = 1.5F;
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							   this.txtTotIssues,
																							   this.txtRecentDate,
																							   this.lblTotIssues,
																							   this.Line2,
																							   this.label1});
			this.GroupFooter1.Height = 0.5833333F;
			this.GroupFooter1.KeepTogether = true;
			this.GroupFooter1.Name = "GroupFooter1";
			// 
			// txtTotIssues
			// 
			this.txtTotIssues.Border.BottomColor = System.Drawing.Color.Black;
			this.txtTotIssues.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtTotIssues.Border.LeftColor = System.Drawing.Color.Black;
			this.txtTotIssues.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtTotIssues.Border.RightColor = System.Drawing.Color.Black;
			this.txtTotIssues.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtTotIssues.Border.TopColor = System.Drawing.Color.Black;
			this.txtTotIssues.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtTotIssues.Height = 0.1875F;
			this.txtTotIssues.Left = 0.8229167F;
			this.txtTotIssues.Name = "txtTotIssues";
			this.txtTotIssues.Style = "ddo-char-set: 0";
			this.txtTotIssues.Text = null;
			this.txtTotIssues.Top = 0.15625F;
			this.txtTotIssues.Width = 0.5625F;
			// 
			// txtRecentDate
			// 
			this.txtRecentDate.Border.BottomColor = System.Drawing.Color.Black;
			this.txtRecentDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtRecentDate.Border.LeftColor = System.Drawing.Color.Black;
			this.txtRecentDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtRecentDate.Border.RightColor = System.Drawing.Color.Black;
			this.txtRecentDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtRecentDate.Border.TopColor = System.Drawing.Color.Black;
			this.txtRecentDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtRecentDate.Height = 0.1875F;
			this.txtRecentDate.Left = 2.947917F;
			this.txtRecentDate.Name = "txtRecentDate";
			this.txtRecentDate.Style = "font-size: 9pt; font-family: Tahoma";
			this.txtRecentDate.Text = null;
			this.txtRecentDate.Top = 0.15625F;
			this.txtRecentDate.Width = 2F;
			// 
			// lblTotIssues
			// 
			this.lblTotIssues.Border.BottomColor = System.Drawing.Color.Black;
			this.lblTotIssues.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTotIssues.Border.LeftColor = System.Drawing.Color.Black;
			this.lblTotIssues.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTotIssues.Border.RightColor = System.Drawing.Color.Black;
			this.lblTotIssues.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTotIssues.Border.TopColor = System.Drawing.Color.Black;
			this.lblTotIssues.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTotIssues.Height = 0.1875F;
			this.lblTotIssues.HyperLink = null;
			this.lblTotIssues.Left = 0.01041667F;
			this.lblTotIssues.Name = "lblTotIssues";
			this.lblTotIssues.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma";
			this.lblTotIssues.Text = "Total Issues :";
			this.lblTotIssues.Top = 0.15625F;
			this.lblTotIssues.Width = 0.9375F;
			// 
			// Line2
			// 
			this.Line2.Border.BottomColor = System.Drawing.Color.Black;
			this.Line2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line2.Border.LeftColor = System.Drawing.Color.Black;
			this.Line2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line2.Border.RightColor = System.Drawing.Color.Black;
			this.Line2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line2.Border.TopColor = System.Drawing.Color.Black;
			this.Line2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line2.Height = 0F;
			this.Line2.Left = 0F;
			this.Line2.LineWeight = 1F;
			this.Line2.Name = "Line2";
			this.Line2.Top = 0.3645833F;
			this.Line2.Width = 7.5F;
			this.Line2.X1 = 0F;
			this.Line2.X2 = 7.5F;
			this.Line2.Y1 = 0.3645833F;
			this.Line2.Y2 = 0.3645833F;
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
			this.label1.Height = 0.2F;
			this.label1.HyperLink = null;
			this.label1.Left = 1.572917F;
			this.label1.Name = "label1";
			this.label1.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma";
			this.label1.Text = "Most Recent Received :";
			this.label1.Top = 0.15625F;
			this.label1.Width = 1.5F;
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
			this.lblAccountNumber.Height = 0.2F;
			this.lblAccountNumber.HyperLink = null;
			this.lblAccountNumber.Left = 4.3125F;
			this.lblAccountNumber.Name = "lblAccountNumber";
			this.lblAccountNumber.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; vertical-align: bottom";
			this.lblAccountNumber.Text = "Account Number";
			this.lblAccountNumber.Top = 0F;
			this.lblAccountNumber.Visible = false;
			this.lblAccountNumber.Width = 1.5F;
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
			this.txtAccountNumber.Left = 4.3125F;
			this.txtAccountNumber.Name = "txtAccountNumber";
			this.txtAccountNumber.Style = "ddo-char-set: 0";
			this.txtAccountNumber.Text = null;
			this.txtAccountNumber.Top = 0F;
			this.txtAccountNumber.Visible = false;
			this.txtAccountNumber.Width = 1.3125F;
			// 
			// RptIssueVolForCustOfCompany
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.447917F;
			this.Sections.Add(this.GroupHeader1);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GroupFooter1);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Tahoma; font-size: 9pt; font-weight: bold", "Taohma(9,B)"));
			((System.ComponentModel.ISupportInitialize)(this.txtIssueNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblIssueCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCustName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotIssues)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRecentDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotIssues)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAccountNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAccountNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

		private void RptIssueVolForCustOfCompany_DataInitialize(object sender, System.EventArgs e) {
			// Runs before fetching, so a rerun starts again at the first row with a zero total.
			index = -1;
			TotalIssues = 0;
			bHasRecentDate = false;
		}

		/// <summary>
		/// Fills the footer text boxes by hand, since they show run totals rather than a single
		/// row's value.
		/// </summary>
		private void GroupFooter1_Format(object sender, EventArgs e)
		{
			// Formats after the detail rows, so this shows the sum of every fetched row.
			txtTotIssues.Text = TotalIssues.ToString();
			// With no dated row, the date box is not set here and keeps the value left by its
			// RECENTDATE binding.
			if(bHasRecentDate)
				txtRecentDate.Text = Convert.ToDateTime(objDateParser.GetDateFromNumber(RecentDateNumber)).ToString("MM/dd/yyyy hh:mm tt");
		}
	}
}
