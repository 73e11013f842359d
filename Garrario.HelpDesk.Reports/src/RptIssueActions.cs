/*
 * Builds a printable list of the actions recorded against one issue, one detail band per action,
 * with a total of time spent in the group footer. The constructor stores the issue number and any
 * filters and creates the business helpers. ReportStart then queries the rows and either binds
 * them as the DataSource or fills the detail controls with placeholders. Detail_Format formats
 * each row and adds its time to lngTotaltime. GroupFooter1_Format reads that sum, so it depends on
 * every detail having been formatted first.
 */
#region Imports

using System;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

#endregion

namespace Garrario.HelpDesk.Reports
{
	/// <summary>
	/// Sections are added in the order page header, group header, detail, group footer, page
	/// footer. Both page sections have zero height and CanShrink set.
	/// </summary>
	public class RptIssueActions : DataDynamics.ActiveReports.ActiveReport3
	{
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
		private System.ComponentModel.Container components = null;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
		private DataDynamics.ActiveReports.Line Line1;
		private DataDynamics.ActiveReports.TextBox txtUserName;
		private DataDynamics.ActiveReports.TextBox txtActionDateTime;
		private DataDynamics.ActiveReports.TextBox txtAction;
		private DataDynamics.ActiveReports.TextBox txtTimeSpent;
		private DataDynamics.ActiveReports.RichTextBox txtDesc;
		private DataDynamics.ActiveReports.Label lblUserID;
		private DataDynamics.ActiveReports.Label lblActionDateTime;
		private DataDynamics.ActiveReports.Label lblAction;
		private DataDynamics.ActiveReports.Label lblTimeSpent;
		private DataDynamics.ActiveReports.Label Label43;
		private DataDynamics.ActiveReports.Label Label44;
		private DataDynamics.ActiveReports.Label Label45;
		private DataDynamics.ActiveReports.TextBox txtTotalTime;
		private DataDynamics.ActiveReports.Line line2;
		/// <summary>
		/// Holds the sum of the IAC_TIME_SPENT values as raw numbers. It starts at zero as a field
		/// default, and ConvertToDaysFormat turns it into text only for display.
		/// </summary>
		private long lngTotaltime;
		private string strIssueNo;
		private string gActivityList;
		private string gSelectedItems;
		private string gActStartDate;
		private string gActEndDate;
		/// <summary>
		/// Created in the constructor and used in both directions: number to date for each row, and
		/// date to number for the filter bounds.
		/// </summary>
		private Garrario.Common.DateEngine.DateParser objDateParser;
		private Garrario.HelpDeskBus.Reports.Issues objIssues;
		private Garrario.HelpDeskBus.Reports.ReportDetails objReportDetails;
		

		#region Overridden Methods

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing && (components != null)) 
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#endregion

		#region Designer generated code

		/// <summary>
		/// Of the detail text boxes, only txtUserName is bound through DataField. The date, action,
		/// time and description are written in Detail_Format, which is attached to Detail.Format
		/// here.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptIssueActions));
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.Line1 = new DataDynamics.ActiveReports.Line();
			this.txtUserName = new DataDynamics.ActiveReports.TextBox();
			this.txtActionDateTime = new DataDynamics.ActiveReports.TextBox();
			this.txtAction = new DataDynamics.ActiveReports.TextBox();
			this.txtTimeSpent = new DataDynamics.ActiveReports.TextBox();
			this.txtDesc = new DataDynamics.ActiveReports.RichTextBox();
			this.lblUserID = new DataDynamics.ActiveReports.Label();
			this.lblActionDateTime = new DataDynamics.ActiveReports.Label();
			this.lblAction = new DataDynamics.ActiveReports.Label();
			this.lblTimeSpent = new DataDynamics.ActiveReports.Label();
			this.Label43 = new DataDynamics.ActiveReports.Label();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.Label44 = new DataDynamics.ActiveReports.Label();
			this.Label45 = new DataDynamics.ActiveReports.Label();
			this.txtTotalTime = new DataDynamics.ActiveReports.TextBox();
			this.line2 = new DataDynamics.ActiveReports.Line();
			((System.ComponentModel.ISupportInitialize)(this.txtUserName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtActionDateTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAction)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTimeSpent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblUserID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblActionDateTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAction)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTimeSpent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label43)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label44)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label45)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// PageHeader
			// 
			this.PageHeader.CanShrink = true;
			this.PageHeader.Height = 0F;
			this.PageHeader.Name = "PageHeader";
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Line1,
            this.txtUserName,
            this.txtActionDateTime,
            this.txtAction,
            this.txtTimeSpent,
            this.txtDesc,
            this.line2});
			this.Detail.Height = 0.8020833F;
			this.Detail.Name = "Detail";
			this.Detail.Format += new System.EventHandler(this.Detail_Format);
			// 
			// Line1
			// 
			this.Line1.Border.BottomColor = System.Drawing.Color.Black;
			this.Line1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line1.Border.LeftColor = System.Drawing.Color.Black;
			this.Line1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line1.Border.RightColor = System.Drawing.Color.Black;
			this.Line1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line1.Border.TopColor = System.Drawing.Color.Black;
			this.Line1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line1.Height = 0F;
			this.Line1.Left = 0F;
			this.Line1.LineStyle = DataDynamics.ActiveReports.LineStyle.Dot;
			this.Line1.LineWeight = 1F;
			this.Line1.Name = "Line1";
			this.Line1.Top = 15.3555F;
			this.Line1.Width = 7.6875F;
			this.Line1.X1 = 0F;
			this.Line1.X2 = 7.6875F;
			this.Line1.Y1 = 15.3555F;
			this.Line1.Y2 = 15.3555F;
			// 
			// txtUserName
			// 
			this.txtUserName.Border.BottomColor = System.Drawing.Color.Black;
			this.txtUserName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtUserName.Border.LeftColor = System.Drawing.Color.Black;
			this.txtUserName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtUserName.Border.RightColor = System.Drawing.Color.Black;
			this.txtUserName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtUserName.Border.TopColor = System.Drawing.Color.Black;
			this.txtUserName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtUserName.DataField = "US_FULL_NAME";
			this.txtUserName.Height = 0.188F;
			this.txtUserName.Left = 0.063F;
			this.txtUserName.Name = "txtUserName";
			this.txtUserName.Style = "font-size: 9pt; font-family: Tahoma; ";
			this.txtUserName.Text = null;
			this.txtUserName.Top = 0.063F;
			this.txtUserName.Width = 0.937F;
			// 
			// txtActionDateTime
			// 
			this.txtActionDateTime.Border.BottomColor = System.Drawing.Color.Black;
			this.txtActionDateTime.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtActionDateTime.Border.LeftColor = System.Drawing.Color.Black;
			this.txtActionDateTime.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtActionDateTime.Border.RightColor = System.Drawing.Color.Black;
			this.txtActionDateTime.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtActionDateTime.Border.TopColor = System.Drawing.Color.Black;
			this.txtActionDateTime.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtActionDateTime.Height = 0.1875F;
			this.txtActionDateTime.Left = 1.125F;
			this.txtActionDateTime.Name = "txtActionDateTime";
			this.txtActionDateTime.Style = "font-size: 9pt; font-family: Tahoma; ";
			this.txtActionDateTime.Text = null;
			this.txtActionDateTime.Top = 0.0625F;
			this.txtActionDateTime.Width = 1.75F;
			// 
			// txtAction
			// 
			this.txtAction.Border.BottomColor = System.Drawing.Color.Black;
			this.txtAction.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAction.Border.LeftColor = System.Drawing.Color.Black;
			this.txtAction.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAction.Border.RightColor = System.Drawing.Color.Black;
			this.txtAction.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAction.Border.TopColor = System.Drawing.Color.Black;
			this.txtAction.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAction.Height = 0.188F;
			this.txtAction.Left = 2.875F;
			this.txtAction.Name = "txtAction";
			this.txtAction.Style = "font-size: 9pt; font-family: Tahoma; ";
			this.txtAction.Text = null;
			this.txtAction.Top = 0.063F;
			this.txtAction.Width = 2.8125F;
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
			this.txtTimeSpent.Height = 0.188F;
			this.txtTimeSpent.Left = 5.875F;
			this.txtTimeSpent.Name = "txtTimeSpent";
			this.txtTimeSpent.Style = "font-size: 9pt; font-family: Tahoma; ";
			this.txtTimeSpent.Text = null;
			this.txtTimeSpent.Top = 0.0625F;
			this.txtTimeSpent.Width = 1.063F;
			// 
			// txtDesc
			// 
			this.txtDesc.AutoReplaceFields = true;
			this.txtDesc.BackColor = System.Drawing.Color.Transparent;
			this.txtDesc.Border.BottomColor = System.Drawing.Color.Black;
			this.txtDesc.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDesc.Border.LeftColor = System.Drawing.Color.Black;
			this.txtDesc.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDesc.Border.RightColor = System.Drawing.Color.Black;
			this.txtDesc.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDesc.Border.TopColor = System.Drawing.Color.Black;
			this.txtDesc.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDesc.CanShrink = true;
			this.txtDesc.Font = new System.Drawing.Font("Tahoma", 10F);
			this.txtDesc.ForeColor = System.Drawing.Color.Black;
			this.txtDesc.Height = 0.1875F;
			this.txtDesc.Left = 0.0625F;
			this.txtDesc.Name = "txtDesc";
			this.txtDesc.RTF = resources.GetString("txtDesc.RTF");
			this.txtDesc.Top = 0.5F;
			this.txtDesc.Width = 5.25F;
			// 
			// PageFooter
			// 
			this.PageFooter.CanShrink = true;
			this.PageFooter.Height = 0F;
			this.PageFooter.Name = "PageFooter";
			// 
			// GroupHeader1
			// 
			this.GroupHeader1.CanGrow = false;
			this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblUserID,
            this.lblActionDateTime,
            this.lblAction,
            this.lblTimeSpent,
            this.Label43});
			this.GroupHeader1.Height = 0.2708333F;
			this.GroupHeader1.Name = "GroupHeader1";
			// 
			// lblUserID
			// 
			this.lblUserID.Border.BottomColor = System.Drawing.Color.Black;
			this.lblUserID.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblUserID.Border.LeftColor = System.Drawing.Color.Black;
			this.lblUserID.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblUserID.Border.RightColor = System.Drawing.Color.Black;
			this.lblUserID.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblUserID.Border.TopColor = System.Drawing.Color.Black;
			this.lblUserID.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblUserID.Height = 0.2F;
			this.lblUserID.HyperLink = null;
			this.lblUserID.Left = 0.0625F;
			this.lblUserID.Name = "lblUserID";
			this.lblUserID.Style = "color: buttontext; ddo-char-set: 0; font-weight: bold; font-size: 9pt; font-family" +
				": Tahoma; ";
			this.lblUserID.Text = "User Name";
			this.lblUserID.Top = 0F;
			this.lblUserID.Width = 0.9375F;
			// 
			// lblActionDateTime
			// 
			this.lblActionDateTime.Border.BottomColor = System.Drawing.Color.Black;
			this.lblActionDateTime.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblActionDateTime.Border.LeftColor = System.Drawing.Color.Black;
			this.lblActionDateTime.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblActionDateTime.Border.RightColor = System.Drawing.Color.Black;
			this.lblActionDateTime.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblActionDateTime.Border.TopColor = System.Drawing.Color.Black;
			this.lblActionDateTime.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblActionDateTime.Height = 0.2F;
			this.lblActionDateTime.HyperLink = null;
			this.lblActionDateTime.Left = 1.114583F;
			this.lblActionDateTime.Name = "lblActionDateTime";
			this.lblActionDateTime.Style = "color: buttontext; ddo-char-set: 0; text-align: justify; font-weight: bold; font" +
				"-size: 9pt; font-family: Tahoma; ";
			this.lblActionDateTime.Text = "Activity DateTime";
			this.lblActionDateTime.Top = 0F;
			this.lblActionDateTime.Width = 1.3125F;
			// 
			// lblAction
			// 
			this.lblAction.Border.BottomColor = System.Drawing.Color.Black;
			this.lblAction.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAction.Border.LeftColor = System.Drawing.Color.Black;
			this.lblAction.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAction.Border.RightColor = System.Drawing.Color.Black;
			this.lblAction.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAction.Border.TopColor = System.Drawing.Color.Black;
			this.lblAction.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAction.Height = 0.2F;
			this.lblAction.HyperLink = null;
			this.lblAction.Left = 2.875F;
			this.lblAction.Name = "lblAction";
			this.lblAction.Style = "color: buttontext; ddo-char-set: 0; text-align: justify; font-weight: bold; font" +
				"-size: 9pt; font-family: Tahoma; ";
			this.lblAction.Text = "Activity Type";
			this.lblAction.Top = 0F;
			this.lblAction.Width = 2.625F;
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
			this.lblTimeSpent.Height = 0.2F;
			this.lblTimeSpent.HyperLink = null;
			this.lblTimeSpent.Left = 5.78125F;
			this.lblTimeSpent.Name = "lblTimeSpent";
			this.lblTimeSpent.Style = "ddo-char-set: 0; font-weight: bold; font-size: 9pt; font-family: Tahoma; ";
			this.lblTimeSpent.Text = "Activity Time";
			this.lblTimeSpent.Top = 0F;
			this.lblTimeSpent.Width = 1.125F;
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
			this.Label43.Height = 0.138F;
			this.Label43.HyperLink = null;
			this.Label43.Left = 5.875F;
			this.Label43.Name = "Label43";
			this.Label43.Style = "color: buttontext; text-align: justify; font-size: 8pt; font-family: Tahoma; ";
			this.Label43.Text = " days:hrs:min";
			this.Label43.Top = 0.125F;
			this.Label43.Width = 0.8125F;
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.CanGrow = false;
			this.GroupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Label44,
            this.Label45,
            this.txtTotalTime});
			this.GroupFooter1.Height = 0.34375F;
			this.GroupFooter1.Name = "GroupFooter1";
			this.GroupFooter1.Format += new System.EventHandler(this.GroupFooter1_Format);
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
			this.Label44.Height = 0.2F;
			this.Label44.HyperLink = null;
			this.Label44.Left = 4.416667F;
			this.Label44.Name = "Label44";
			this.Label44.Style = "color: buttontext; ddo-char-set: 0; text-align: center; font-weight: bold; font-s" +
				"ize: 9pt; font-family: Tahoma; ";
			this.Label44.Text = "Total Activity Time  :";
			this.Label44.Top = 0.0625F;
			this.Label44.Width = 1.4375F;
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
			this.Label45.Height = 0.138F;
			this.Label45.HyperLink = null;
			this.Label45.Left = 4.604167F;
			this.Label45.Name = "Label45";
			this.Label45.Style = "text-align: justify; font-size: 8pt; font-family: Tahoma; ";
			this.Label45.Text = " days:hrs:min";
			this.Label45.Top = 0.2083333F;
			this.Label45.Width = 0.9375F;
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
			this.txtTotalTime.Height = 0.188F;
			this.txtTotalTime.Left = 5.875F;
			this.txtTotalTime.Name = "txtTotalTime";
			this.txtTotalTime.Style = "font-size: 9pt; font-family: Tahoma; ";
			this.txtTotalTime.Text = null;
			this.txtTotalTime.Top = 0.063F;
			this.txtTotalTime.Width = 1.063F;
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
			this.line2.Left = 0.0625F;
			this.line2.LineWeight = 1F;
			this.line2.Name = "line2";
			this.line2.Top = 0.75F;
			this.line2.Width = 7F;
			this.line2.X1 = 0.0625F;
			this.line2.X2 = 7.0625F;
			this.line2.Y1 = 0.75F;
			this.line2.Y2 = 0.75F;
			// 
			// RptIssueActions
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 8.09375F;
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.GroupHeader1);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GroupFooter1);
			this.Sections.Add(this.PageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; f" +
						"ont-size: 10pt; color: Black; ", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic" +
						"; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Tahoma; font-we" +
						"ight: bold; font-size: 9pt; ", "Tahoma"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: T; font-size: 9" +
						"pt; font-weight: normal; ", "Tahoma(9)"));
			this.ReportStart += new System.EventHandler(this.RptIssueActions_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.txtUserName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtActionDateTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAction)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTimeSpent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblUserID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblActionDateTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAction)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTimeSpent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label43)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label44)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label45)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		#endregion

		/// <summary>
		/// Connection string and database type come from the application settings. With this
		/// constructor alone, the filter fields stay null, so ReportStart uses the unfiltered
		/// query.
		/// </summary>
		public RptIssueActions(string strIsuNo)
		{
			InitializeComponent();
			strIssueNo=strIsuNo;
			objIssues=new Garrario.HelpDeskBus.Reports.Issues(System.Configuration.ConfigurationManager.AppSettings["ConnectionString"],System.Configuration.ConfigurationManager.AppSettings["DbType"]);
			objDateParser=new Garrario.Common.DateEngine.DateParser();
			objReportDetails=new Garrario.HelpDeskBus.Reports.ReportDetails();
		}
		/// <summary>
		/// Optional filters: all five arguments are stored, but the filter is applied only when
		/// SelectedItems is non-empty.
		/// </summary>
		public RptIssueActions(string SelectedItems,string ActivityList,string ActStartDate,string ActEndDate,string strIsuNo):this(strIsuNo)
		{
			gSelectedItems=SelectedItems;
			gActStartDate=ActStartDate;
			gActEndDate=ActEndDate;
			gActivityList=ActivityList;
		}

		private void Detail_Format(object sender, System.EventArgs e)
		{
			if(Fields.Count>0)
			{
				// The stored date is a number. It is turned back into a date by the parser, then
				// printed as month/day/year with a 12-hour clock and AM/PM.
				txtActionDateTime.Text=(Convert.ToDateTime(objDateParser.GetDateFromNumber(Convert.ToInt64(Fields["IAC_ACTIVITY_DATETIME"].Value)))).ToString("MM/dd/yyyy hh:mm tt");
				// Blank or null time clears txtTimeSpent, and nothing is
				// added to the running total.
				if(Fields["IAC_TIME_SPENT"].Value!=null && (Fields["IAC_TIME_SPENT"].Value.ToString()!=string.Empty))
				{
					long lngTemp=Convert.ToInt64(Fields["IAC_TIME_SPENT"].Value);
					// This running total is read by GroupFooter1_Format. It is only reset when a
					// new instance is built, so running the report twice on the same instance adds
					// the times again.
					lngTotaltime=lngTotaltime+lngTemp;
					// Each row shows its own converted time, while the footer shows the converted
					// sum.
					txtTimeSpent.Text=objIssues.ConvertToDaysFormat(lngTemp);
				}
				else
				{
					txtTimeSpent.Text=string.Empty;
				}
				string strTemp=Fields["IAC_ACTIVITY_TYPE"].Value.ToString();
				// Prefixes are checked in this order, and the first match wins. The prefix is
				// stripped before the field label is looked up, so "FLDCHG_X" shows the label for
				// "X" plus " (Field Change)".
				if(strTemp.Contains("FLDCHG_"))
				{
					txtAction.Text=objReportDetails.GetDBLabelText(strTemp.Replace("FLDCHG_",""))+ " (Field Change)";
				}
				else if(strTemp.Contains("BAECHG_"))
				{
					txtAction.Text=objReportDetails.GetDBLabelText(strTemp.Replace("BAECHG_",""))+ " (Field Change-HDAutoEscalate)";
				}
				else if(strTemp.Contains("BACCHG_"))
				{
					txtAction.Text=objReportDetails.GetDBLabelText(strTemp.Replace("BACCHG_",""))+ " (Field Change-HDAccess)";
				}
				else
				{
					// Any other activity type is printed as its raw code.
					txtAction.Text=strTemp;
				}
				// Setting Text replaces the RTF content loaded from the resources for txtDesc.
				txtDesc.Text="NOTE TEXT: "+Fields["IAC_ISSUE_ACTIVITY_TEXT"].Value.ToString();
			}
		}

		private void GroupFooter1_Format(object sender, System.EventArgs e)
		{
			// A zero total prints the same "000:00:00" placeholder used for an empty ticket,
			// rather than the converted value.
			if(lngTotaltime>0)
			{
				txtTotalTime.Text=objIssues.ConvertToDaysFormat(lngTotaltime);
			}
			else
			{
				txtTotalTime.Text="000:00:00";
			}
		}

		private void RptIssueActions_ReportStart(object sender, System.EventArgs e)
		{
			// Runs before any section is formatted, so the data source chosen below is in place
			// when the detail band starts.
			PageSettings.Orientation =PageOrientation.Default; 
			// set up page properties
			PageSettings.Margins.Left=0.3f;
			PageSettings.Margins.Right=0.3f;
			
			System.Data.DataTable dt=null;
			// The filtered query is used only when selected items are given. The start and end
			// dates are then turned into the numeric form used in the stored dates.
			if(!string.IsNullOrEmpty(gSelectedItems))
			{
				// The two converted dates are passed as strings, alongside the issue number,
				// selected items and activity list.
				dt=objIssues.GetIssueActions(strIssueNo,gSelectedItems,gActivityList,objDateParser.GetNumberFromDate(gActStartDate).ToString(),objDateParser.GetNumberFromDate(gActEndDate).ToString());
			}
			else
			{
				dt=objIssues.GetIssueActions(strIssueNo);
			}
			// With no rows, DataSource is never set, so Detail prints once with these placeholder
			// values and Detail_Format skips its work because Fields is empty.
			if(dt.Rows.Count==0)
			{
				txtAction.Text="----------------";
				txtActionDateTime.Text="----------------";
				txtUserName.Text="----------------";
				txtTimeSpent.Text="000:00:00";
				txtDesc.Text="No Notes exist for this Issue.";
			}
			else
			{
				// Binding the table makes Detail repeat once per row and fills Fields for
				// Detail_Format.
				this.DataSource=dt;
			}
		}
	}
}
