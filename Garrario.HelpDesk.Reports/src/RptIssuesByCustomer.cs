/*
 * Builds an ActiveReports report that lists issue counts per customer under company headings, with
 * an optional Infragistics chart rendered as an image at the top. Callers set the write-only
 * filter properties and then run the report. The ReportStart handler reads those properties,
 * queries the business layer into a DataTable, configures and renders the chart, binds the fields
 * and picks which sections show. FetchData walks that table with a shared row index that
 * DataInitialize resets. Detail_Format and GroupFooter3_Format share a running count that is
 * summed per row, then printed and cleared at each footer.
 */
namespace Garrario.HelpDesk.Reports
{
    #region Namespaces

    using System;
    using System.Data;
    using System.ComponentModel;
    using System.IO;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Drawing.Design;
    using DataDynamics.ActiveReports;
    using DataDynamics.ActiveReports.Document;
    using System.Drawing;
    using Garrario.Common.DateEngine;
    using System.Collections;
    using System.Configuration;
    using Garrario.HelpDesk.BusCommon;
    using Garrario.HelpDeskBus.Reports;
    using Infragistics.WebUI.UltraWebChart;
    using Infragistics.UltraChart.Shared.Styles;
    using System.Collections.Generic;
    using Infragistics.UltraChart.Resources.Appearance;
    #endregion

    /// <summary>
    /// Report of issue counts per customer, grouped by company, with an optional chart. Set the
    /// filter properties before running, because ReportStart reads them to query the data and lay
    /// out the sections.
    /// </summary>
    public class RptIssuesByCustomer : ActiveReport3
    {
        #region Auto Generated

        /// <summary>
        /// The sections are added to Sections in nested order at the end of InitializeComponent.
        /// GroupHeader1 and GroupFooter1 are the outermost pair, GroupHeader2 and GroupFooter2 wrap
        /// the company block, and GroupHeader3 and GroupFooter3 sit innermost around Detail.
        /// </summary>
        private PageHeader PageHeader;
        private Detail Detail;
        private PageFooter PageFooter;
        private System.ComponentModel.Container components = null;
        private GroupHeader GroupHeader1;
        private GroupFooter GroupFooter1;
        private GroupHeader GroupHeader2;
        private GroupFooter GroupFooter2;
        private GroupHeader GroupHeader3;
        private GroupFooter GroupFooter3;
        private TextBox txtTitle;
        private TextBox txtMessage;
        private TextBox txtCustomer;
        private TextBox txtIssueNo;
        private Label lblTotal;
        private TextBox txtTot;
        private TextBox txtCompany;
        private Label lblCustomer;
        private Label lblIssueNo;
        private Line line1;
        private Line line2;
        private Label label1;
        private TextBox txtTotalIssues;
        private Label lblMostRecentReceived;
        private TextBox txtMostRecentReceived;
        private Label lblAccountNumber;
        private TextBox txtAccountNumber;

        #endregion

        protected override void Dispose(bool disposing)
        {
            // The null check lets Dispose run whether or not the container was ever created, and
            // base.Dispose is reached in every case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region ActiveReports Designer generated code
        /// <summary>
        /// Creates every control and section, sets their layout in inches on 8.5 by 11 paper, and
        /// wires FetchData, DataInitialize and ReportStart. No data fields are bound here, because
        /// ReportStart sets each DataField after the query has run. The BeginInit and EndInit calls
        /// bracket all the property settings so each control applies them as one batch.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptIssuesByCustomer));
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.txtTitle = new DataDynamics.ActiveReports.TextBox();
            this.txtMessage = new DataDynamics.ActiveReports.TextBox();
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.txtCustomer = new DataDynamics.ActiveReports.TextBox();
            this.txtIssueNo = new DataDynamics.ActiveReports.TextBox();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.lblTotal = new DataDynamics.ActiveReports.Label();
            this.txtTot = new DataDynamics.ActiveReports.TextBox();
            this.line1 = new DataDynamics.ActiveReports.Line();
            this.GroupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
            this.txtCompany = new DataDynamics.ActiveReports.TextBox();
            this.GroupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
            this.line2 = new DataDynamics.ActiveReports.Line();
            this.GroupHeader3 = new DataDynamics.ActiveReports.GroupHeader();
            this.lblCustomer = new DataDynamics.ActiveReports.Label();
            this.lblIssueNo = new DataDynamics.ActiveReports.Label();
            this.GroupFooter3 = new DataDynamics.ActiveReports.GroupFooter();
            this.label1 = new DataDynamics.ActiveReports.Label();
            this.txtTotalIssues = new DataDynamics.ActiveReports.TextBox();
            this.lblMostRecentReceived = new DataDynamics.ActiveReports.Label();
            this.txtMostRecentReceived = new DataDynamics.ActiveReports.TextBox();
            this.lblAccountNumber = new DataDynamics.ActiveReports.Label();
            this.txtAccountNumber = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIssueNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIssueNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalIssues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMostRecentReceived)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMostRecentReceived)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAccountNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // PageHeader
            // 
            this.PageHeader.CanShrink = true;
            this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtTitle,
            this.txtMessage});
            this.PageHeader.Height = 0.51944456F;
            this.PageHeader.Name = "PageHeader";
            // 
            // txtTitle
            // 
            this.txtTitle.Border.BottomColor = System.Drawing.Color.Black;
            this.txtTitle.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTitle.Border.LeftColor = System.Drawing.Color.Black;
            this.txtTitle.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTitle.Border.RightColor = System.Drawing.Color.Black;
            this.txtTitle.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTitle.Border.TopColor = System.Drawing.Color.Black;
            this.txtTitle.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTitle.Height = 0.25F;
            this.txtTitle.Left = 0.4375F;
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Style = "color: #0000C0; ddo-char-set: 0; text-align: center; font-weight: bold; ";
            this.txtTitle.Text = null;
            this.txtTitle.Top = 0F;
            this.txtTitle.Width = 6.8125F;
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
            this.txtMessage.Left = 2.3125F;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Style = "color: Red; ddo-char-set: 0; text-align: center; font-weight: bold; background-co" +
                "lor: White; vertical-align: middle; ";
            this.txtMessage.Text = null;
            this.txtMessage.Top = 0.3125F;
            this.txtMessage.Width = 3.0625F;
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtCustomer,
            this.txtIssueNo,
            this.txtAccountNumber});
            this.Detail.Height = 0.25F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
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
            this.txtCustomer.Height = 0.2F;
            this.txtCustomer.Left = 0.1875F;
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
            this.txtCustomer.Text = "Customer";
            this.txtCustomer.Top = 0.02083333F;
            this.txtCustomer.Width = 2.8125F;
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
            this.txtIssueNo.Left = 3.375F;
            this.txtIssueNo.Name = "txtIssueNo";
            this.txtIssueNo.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
            this.txtIssueNo.Text = null;
            this.txtIssueNo.Top = 0.02083333F;
            this.txtIssueNo.Width = 1F;
            // 
            // PageFooter
            // 
            this.PageFooter.Height = 0F;
            this.PageFooter.Name = "PageFooter";
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.CanShrink = true;
            this.GroupHeader1.Height = 0.7708333F;
            this.GroupHeader1.KeepTogether = true;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.BackColor = System.Drawing.Color.White;
            this.GroupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblTotal,
            this.txtTot,
            this.line1});
            this.GroupFooter1.Height = 0.5104167F;
            this.GroupFooter1.KeepTogether = true;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // lblTotal
            // 
            this.lblTotal.Border.BottomColor = System.Drawing.Color.Black;
            this.lblTotal.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTotal.Border.LeftColor = System.Drawing.Color.Black;
            this.lblTotal.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTotal.Border.RightColor = System.Drawing.Color.Black;
            this.lblTotal.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTotal.Border.TopColor = System.Drawing.Color.Black;
            this.lblTotal.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTotal.Height = 0.1875F;
            this.lblTotal.HyperLink = null;
            this.lblTotal.Left = 0.1875F;
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblTotal.Text = "Total Number Of Issues :";
            this.lblTotal.Top = 0.0625F;
            this.lblTotal.Width = 1.5F;
            // 
            // txtTot
            // 
            this.txtTot.Border.BottomColor = System.Drawing.Color.Black;
            this.txtTot.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTot.Border.LeftColor = System.Drawing.Color.Black;
            this.txtTot.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTot.Border.RightColor = System.Drawing.Color.Black;
            this.txtTot.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTot.Border.TopColor = System.Drawing.Color.Black;
            this.txtTot.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtTot.Height = 0.1875F;
            this.txtTot.Left = 1.635417F;
            this.txtTot.Name = "txtTot";
            this.txtTot.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
            this.txtTot.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
            this.txtTot.SummaryType = DataDynamics.ActiveReports.SummaryType.SubTotal;
            this.txtTot.Text = null;
            this.txtTot.Top = 0.0625F;
            this.txtTot.Width = 1.5F;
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
            this.line1.Left = 0.1875F;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0.28125F;
            this.line1.Width = 7.531263F;
            this.line1.X1 = 0.1875F;
            this.line1.X2 = 7.718763F;
            this.line1.Y1 = 0.28125F;
            this.line1.Y2 = 0.28125F;
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.BackColor = System.Drawing.Color.White;
            this.GroupHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtCompany});
            this.GroupHeader2.Height = 0.2909722F;
            this.GroupHeader2.KeepTogether = true;
            this.GroupHeader2.Name = "GroupHeader2";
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
            this.txtCompany.Height = 0.2F;
            this.txtCompany.Left = 0.1875F;
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.txtCompany.Text = null;
            this.txtCompany.Top = 0.0625F;
            this.txtCompany.Width = 2.8125F;
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.Height = 0.01041667F;
            this.GroupFooter2.KeepTogether = true;
            this.GroupFooter2.Name = "GroupFooter2";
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
            this.line2.Left = 0.1875F;
            this.line2.LineWeight = 0.5F;
            this.line2.Name = "line2";
            this.line2.Top = 0.3020833F;
            this.line2.Width = 7.531262F;
            this.line2.X1 = 0.1875F;
            this.line2.X2 = 7.718762F;
            this.line2.Y1 = 0.3020833F;
            this.line2.Y2 = 0.3020833F;
            // 
            // GroupHeader3
            // 
            this.GroupHeader3.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblCustomer,
            this.lblIssueNo,
            this.lblAccountNumber});
            this.GroupHeader3.Height = 0.3020833F;
            this.GroupHeader3.KeepTogether = true;
            this.GroupHeader3.Name = "GroupHeader3";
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
            this.lblCustomer.Left = 0.1875F;
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblCustomer.Text = "Customer Name";
            this.lblCustomer.Top = 0.0625F;
            this.lblCustomer.Width = 1.375F;
            // 
            // lblIssueNo
            // 
            this.lblIssueNo.Border.BottomColor = System.Drawing.Color.Black;
            this.lblIssueNo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblIssueNo.Border.LeftColor = System.Drawing.Color.Black;
            this.lblIssueNo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblIssueNo.Border.RightColor = System.Drawing.Color.Black;
            this.lblIssueNo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblIssueNo.Border.TopColor = System.Drawing.Color.Black;
            this.lblIssueNo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblIssueNo.Height = 0.1875F;
            this.lblIssueNo.HyperLink = null;
            this.lblIssueNo.Left = 3.375F;
            this.lblIssueNo.Name = "lblIssueNo";
            this.lblIssueNo.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblIssueNo.Text = "Number of Issues";
            this.lblIssueNo.Top = 0.0625F;
            this.lblIssueNo.Width = 1.125F;
            // 
            // GroupFooter3
            // 
            this.GroupFooter3.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.label1,
            this.txtTotalIssues,
            this.line2,
            this.lblMostRecentReceived,
            this.txtMostRecentReceived});
            this.GroupFooter3.Height = 0.3333333F;
            this.GroupFooter3.KeepTogether = true;
            this.GroupFooter3.Name = "GroupFooter3";
            this.GroupFooter3.Format += new System.EventHandler(this.GroupFooter3_Format);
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
            this.label1.Height = 0.1875F;
            this.label1.HyperLink = null;
            this.label1.Left = 0.1875F;
            this.label1.Name = "label1";
            this.label1.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.label1.Text = "Total Issues :";
            this.label1.Top = 0.08333334F;
            this.label1.Width = 0.8125F;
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
            this.txtTotalIssues.Height = 0.2F;
            this.txtTotalIssues.Left = 1F;
            this.txtTotalIssues.Name = "txtTotalIssues";
            this.txtTotalIssues.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
            this.txtTotalIssues.Text = null;
            this.txtTotalIssues.Top = 0.08333334F;
            this.txtTotalIssues.Width = 1F;
            // 
            // lblMostRecentReceived
            // 
            this.lblMostRecentReceived.Border.BottomColor = System.Drawing.Color.Black;
            this.lblMostRecentReceived.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblMostRecentReceived.Border.LeftColor = System.Drawing.Color.Black;
            this.lblMostRecentReceived.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblMostRecentReceived.Border.RightColor = System.Drawing.Color.Black;
            this.lblMostRecentReceived.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblMostRecentReceived.Border.TopColor = System.Drawing.Color.Black;
            this.lblMostRecentReceived.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblMostRecentReceived.Height = 0.2F;
            this.lblMostRecentReceived.HyperLink = null;
            this.lblMostRecentReceived.Left = 2.395833F;
            this.lblMostRecentReceived.Name = "lblMostRecentReceived";
            this.lblMostRecentReceived.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblMostRecentReceived.Text = "Most Recent Received :";
            this.lblMostRecentReceived.Top = 0.08333334F;
            this.lblMostRecentReceived.Width = 1.5F;
            // 
            // txtMostRecentReceived
            // 
            this.txtMostRecentReceived.Border.BottomColor = System.Drawing.Color.Black;
            this.txtMostRecentReceived.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtMostRecentReceived.Border.LeftColor = System.Drawing.Color.Black;
            this.txtMostRecentReceived.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtMostRecentReceived.Border.RightColor = System.Drawing.Color.Black;
            this.txtMostRecentReceived.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtMostRecentReceived.Border.TopColor = System.Drawing.Color.Black;
            this.txtMostRecentReceived.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtMostRecentReceived.Height = 0.1875F;
            this.txtMostRecentReceived.Left = 3.770833F;
            this.txtMostRecentReceived.Name = "txtMostRecentReceived";
            this.txtMostRecentReceived.Style = "font-size: 9pt; font-family: Tahoma; ";
            this.txtMostRecentReceived.Text = null;
            this.txtMostRecentReceived.Top = 0.08333334F;
            this.txtMostRecentReceived.Width = 2F;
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
            this.lblAccountNumber.Left = 4.875F;
            this.lblAccountNumber.Name = "lblAccountNumber";
            this.lblAccountNumber.Style = "font-weight: bold; font-size: 8pt; font-family: Tahoma; ";
            this.lblAccountNumber.Text = "Account Number";
            this.lblAccountNumber.Top = 0.0625F;
            this.lblAccountNumber.Visible = false;
            this.lblAccountNumber.Width = 1.375F;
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
            this.txtAccountNumber.Text = null;
            this.txtAccountNumber.Top = 0.021F;
            this.txtAccountNumber.Visible = false;
            this.txtAccountNumber.Width = 1F;
            // 
            // RptIssuesByCustomer
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.75F;
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.GroupHeader1);
            this.Sections.Add(this.GroupHeader2);
            this.Sections.Add(this.GroupHeader3);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GroupFooter3);
            this.Sections.Add(this.GroupFooter2);
            this.Sections.Add(this.GroupFooter1);
            this.Sections.Add(this.PageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; f" +
                        "ont-size: 10pt; color: Black; ", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic;" +
                        " ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Tahoma; font-s" +
                        "ize: 9pt; font-weight: bold; ", "Tahoma(9,B)"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-family: Tahoma; font-s" +
                        "ize: 9pt; font-weight: normal; ", "Tahoma(9)"));
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport3.FetchEventHandler(this.RptIssuesByCustomer_FetchData);
            this.DataInitialize += new System.EventHandler(this.RptIssuesByCustomer_DataInitialize);
            this.ReportStart += new System.EventHandler(this.PageHeader_Format);
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIssueNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIssueNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalIssues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMostRecentReceived)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMostRecentReceived)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAccountNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        /// <summary>
        /// There is one chart per report object. It is never placed on a page itself: ReportStart
        /// configures it and saves it to an image.
        /// </summary>
        Infragistics.WebUI.UltraWebChart.UltraChart ultraChart1 = new UltraChart();

        public RptIssuesByCustomer()
        {
            InitializeComponent();
            // This handler does the query and the layout. It is attached after
            // InitializeComponent, so it runs after PageHeader_Format, which the designer code
            // also hooks to ReportStart and which is empty.
            this.ReportStart += new EventHandler(RptIssuesByCustomer_ReportStart);
            // Without this hook, intTotalIssues never grows and txtTotalIssues always prints 0.
            this.Detail.Format += new EventHandler(Detail_Format);
        }

        #region Public Variables

        /// <summary>
        /// Write-only. The value is passed unchanged as the last argument of GetIssuesByCustomer,
        /// and it stays 0 if never set.
        /// </summary>
        public long CompanyId
        {
            set { vlngCompanyId = value; }
        }

        /// <summary>
        /// Takes 0 for active customers or 1 for inactive ones. Any other value leaves the status
        /// word out of the title, but the value is still passed unchanged to the query.
        /// </summary>
        public int Inactive
        {
            set { vInactive = value; }
        }
        /// <summary>
        /// Takes "AllDate" or one of the column names IS_RECEIVED_DATETIME, IS_RESOLVED_DATETIME or
        /// IS_DUE_DATE. Anything else gives a title with no date label.
        /// </summary>
        public string DateFilter
        {
            set { vDateFilter = value; }
        }

        /// <summary>
        /// The start date is parsed twice. Convert.ToDateTime parses it for the title, but only
        /// when DateFilter is not "AllDate". DateParser parses it for the lower query bound on
        /// every run.
        /// </summary>
        public string StartDate
        {
            set { vStartDate = value; }
        }

        /// <summary>
        /// The end date is handled the same way as StartDate, and GetNumberFromEndOfDate turns it
        /// into the upper query bound.
        /// </summary>
        public string EndDate
        {
            set { vEndDate = value; }
        }

        /// <summary>
        /// "0" shows only the chart, "1" shows only the table, and any other value shows both.
        /// </summary>
        public string GraphView
        {
            set { vGraphView = value; }
        }

        /// <summary>
        /// "7" is a 3D pie and "8" is a 3D doughnut, both bound to the raw rows. "0" to "6" are
        /// axis charts fed from a pivoted table. "5" and "6" both give a line chart.
        /// </summary>
        public string GraphType
        {
            set { vGraphType = value; }
        }

        /// <summary>
        /// Holds the query result. ReportStart binds it as the report and chart source, and
        /// FetchData compares index against its row count.
        /// </summary>
        private DataTable dtIssues;
        private string vDateFilter = null;
        private string vStartDate = null;
        private string vEndDate = null;
        /// <summary>
        /// Null unless set, which matches neither case in the view switch, so both the chart and
        /// the table show.
        /// </summary>
        private string vGraphView = null;
        /// <summary>
        /// Null unless set. Null is not "7" or "8", so the axis-chart path runs, and the switch
        /// matches no case, which leaves chartType at the enum's default value.
        /// </summary>
        private string vGraphType = null;
        /// <summary>
        /// Defaults to 0, so an unset value gives an "Active" title.
        /// </summary>
        private int vInactive;
        private long vlngCompanyId;
        #endregion

        #region Events

        /// <summary>
        /// Despite its name, the designer code hooks this to ReportStart. It does nothing, so all
        /// start-up work happens in RptIssuesByCustomer_ReportStart.
        /// </summary>
        private void PageHeader_Format(object sender, System.EventArgs eArgs)
        {

        }

        /// <summary>
        /// Runs once before any data is read. The title and query come first, and the chart is
        /// built only when rows exist. Field bindings and DataSource are set here because FetchData
        /// reads dtIssues as soon as fetching begins.
        /// </summary>
        private void RptIssuesByCustomer_ReportStart(object sender, System.EventArgs e)
        {
            try
            {
                String cstring;
                String strDbType;
                string vInactiveText = "";
                string strDateFilter = "";
                // Both keys are read from the application configuration and passed straight to the
                // Issues constructor. A missing key yields null.
                cstring = ConfigurationSettings.AppSettings["ConnectionString"];
                strDbType = ConfigurationSettings.AppSettings["DbType"];

                //Retrieve the ACS Customizations
                SysParms syParams = new SysParms();
                try
                {
                    // A missing or unparsable parameter makes the conversion throw, and the catch
                    // below turns that into false. Then the account number column stays hidden.
                    bIsACSCustomization = Convert.ToBoolean(syParams.GetSystemParm("SP_ACS_customization"));
                }
                catch
                {
                    bIsACSCustomization = false;
                }
                finally
                {
                    syParams = null;
                }

                // Margins of 0.5 and 0.2 inches leave 8.5 - 0.7 = 7.8 inches, just over the
                // 7.75-inch PrintWidth set in InitializeComponent.
                this.PageSettings.Orientation = PageOrientation.Default;
                this.PageSettings.Margins.Left = 0.5f;
                this.PageSettings.Margins.Right = 0.2f;
                // Hidden by default. Only the empty-result branch below shows it.
                txtMessage.Visible = false;
                
                // For example, 1 gives the title "Issues by Inactive Customers", while 2 gives
                // "Issues by  Customers" with two spaces.
                if (vInactive == 0)
                {
                    vInactiveText = "Active";
                }
                else if (vInactive == 1)
                {
                    vInactiveText = "Inactive";
                }
                // With "AllDate", no dates are parsed for the title, but StartDate and EndDate
                // still go to DateParser for the query.
                if (vDateFilter == "AllDate")
                {
                    txtTitle.Text = "Issues by " + vInactiveText + " Customers";
                }
                else
                {
                    if (vDateFilter == "IS_RECEIVED_DATETIME")
                    {
                        strDateFilter = "Received Date";
                    }
                    else if (vDateFilter == "IS_RESOLVED_DATETIME")
                    {
                        strDateFilter = "Resolved Date";
                    }
                    else if(vDateFilter=="IS_DUE_DATE")
                    {
                        strDateFilter = "Due Date";
                    }
                    // Convert.ToDateTime throws on an unparsable date. The outer catch rethrows
                    // it, so the report fails instead of printing a partial title.
                    txtTitle.Text = "Issues by " + vInactiveText + " Customers and having " + strDateFilter + " in the range " + Convert.ToDateTime(vStartDate).ToShortDateString() + " through  " + Convert.ToDateTime(vEndDate).ToShortDateString();
                }
                DateParser d = new DateParser();
                // Built from the two configuration strings read above.
                Garrario.HelpDeskBus.Reports.Issues issues = new Garrario.HelpDeskBus.Reports.Issues(cstring,strDbType);

                // The bounds go in as numbers from DateParser, taken from the start of the first
                // day and the end of the last day, so both end dates are included in full.
                dtIssues = issues.GetIssuesByCustomer(vDateFilter,
                                                 d.GetNumberFromStartOfDate(vStartDate).ToString(),
                                                 d.GetNumberFromEndOfDate(vEndDate).ToString(), vInactive, vlngCompanyId);
                // The chart, bindings and data source are set up only when the query returns rows.
                // The final else branch covers an empty table.
                if (dtIssues.Rows.Count > 0)
                {
                    // The pie and doughnut take the rows as they are, so they need no pivot and no
                    // axis range.
                    if (vGraphType == "7" || vGraphType == "8")
                    {
                        if (vGraphType == "7")
                        {
                            ultraChart1.ChartType = ChartType.PieChart3D;
                        }
                        else if (vGraphType == "8")
                        {
                            ultraChart1.ChartType = ChartType.DoughnutChart3D;
                            // These rotation values tilt only the 3D doughnut. The pie keeps the
                            // chart's default rotation.
                            ultraChart1.Transform3D.XRotation = 144;
                            ultraChart1.Transform3D.YRotation = 70;
                            ultraChart1.Transform3D.ZRotation = 0;
                        }
                    }
                    else
                    {
                        // Starts at the enum's default value, which stays in place for any type
                        // outside "0" to "6".
                        ChartType chartType = new ChartType();
                        switch (vGraphType)
                        {
                            case "0":
                                chartType = ChartType.ColumnChart3D;
                                // Only the 3D column type sets a rotation here. The other axis
                                // types keep the chart's default.
                                ultraChart1.Transform3D.XRotation = 144;
                                ultraChart1.Transform3D.YRotation = 35;
                                ultraChart1.Transform3D.ZRotation = 0;
                                break;
                            case "1":
                                chartType = ChartType.ColumnChart;
                                break;
                            case "2":
                                chartType = ChartType.BarChart3D;
                                break;
                            case "3":
                                chartType = ChartType.AreaChart;
                                break;
                            case "4":
                                chartType = ChartType.AreaChart3D;
                                break;
                            case "5":
                                chartType = ChartType.LineChart;
                                break;
                            case "6":
                                chartType = ChartType.LineChart;
                                break;
                        }
                        ultraChart1.ChartType = chartType;
                        // The palette applies only to the axis charts. The pie and doughnut keep
                        // the chart's default colours.
                        ultraChart1.ColorModel.CustomPalette = new Color[] { Color.OrangeRed, Color.BlueViolet, Color.YellowGreen, Color.Violet };
                    }

                    if (vGraphType == "7" || vGraphType == "8")
                    {
                        ultraChart1.DataSource = dtIssues;
                    }
                    else
                    {
                        
                        // This pivots the rows into one row with a column per distinct customer
                        // name, holding that customer's ISSUENO. For example, rows (A,3), (B,5),
                        // (A,2) give columns A=3, B=5 and Title. Only the first row of a duplicate
                        // name counts.
                        DataTable dt = new DataTable();
                        // arr gets one ISSUENO string per new column, in the same order, so arr[i]
                        // pairs with column i.
                        ArrayList arr = new ArrayList();
                        foreach (DataRow dRow in dtIssues.Rows)
                        {
                            if (!dt.Columns.Contains(dRow["CM_FULL_NAME"].ToString()))
                            {
                                dt.Columns.Add(dRow["CM_FULL_NAME"].ToString(), typeof(double));
                                arr.Add(dRow["ISSUENO"].ToString());
                            }
                        }
                        // Title must be added last. The loop below treats the last column as the
                        // label and fills every other column by position from arr.
                        dt.Columns.Add("Title", typeof(string));
                        DataRow row = dt.NewRow();
                        for (int i = 0; i < dt.Columns.Count; i++)
                        {
                            if (i != dt.Columns.Count - 1)
                            {
                                // The string is converted to the column's double type when it is
                                // assigned.
                                row[i] = arr[i].ToString();
                            }
                            else if (vGraphType == "1")
                            {
                                // Only the column chart labels its single row "Users". The other
                                // axis types use "No Of Issues".
                                row[i] = "Users";
                            }
                            else
                            {
                                row[i] = "No Of Issues";
                            }
                        }
                        dt.Rows.Add(row);
                        // The filter ISSUENO >= 1 skips rows with zero issues. If no row matches,
                        // Compute returns DBNull and ToString gives an empty string, which the
                        // else branch handles.
                        string vMax = dtIssues.Compute("max(ISSUENO)", "ISSUENO >= 1").ToString();
                        if (vMax!="")//If the value of vMax not empty code will get executed, This code decide that the value and depends on whatever value is returned it sets the Maximum Range of the Chart Axis.
                        {
                            // The 3D bar and 3D area charts draw their values on the Z axis, and
                            // the other axis charts use Y. That is why the range and the hidden
                            // labels swap between the two branches.
                            if (vGraphType == "2" || vGraphType == "4")
                            {
                                // Rounds the maximum, then moves up to the next multiple of 10
                                // above it. For example, 47 gives 50, 50 gives 60, and 3.6 rounds
                                // to 4 and gives 10.
                                ultraChart1.Axis.Z.RangeMax = (Convert.ToInt32(Math.Round( Convert.ToDouble(vMax))) / 10) * 10 + 10;
                                // Custom makes the chart use RangeMax instead of scaling the axis
                                // from the data.
                                ultraChart1.Axis.Z.RangeType = AxisRangeType.Custom;
                                ultraChart1.Axis.Y2.Labels.Visible = false;
                            }
                            else
                            {
                                ultraChart1.Axis.Y.RangeMax = (Convert.ToInt32(Math.Round(Convert.ToDouble(vMax))) / 10) * 10 + 10;
                                ultraChart1.Axis.Y.RangeType = AxisRangeType.Custom;
                                ultraChart1.Axis.Z.Labels.Visible = false;
                            }
                        }
                        else
                        {
                            if (vGraphType == "2" || vGraphType == "4")
                            {
                                // With no count of 1 or more, the axis is fixed at 1 so it still
                                // has a usable range.
                                ultraChart1.Axis.Z.RangeMax = 1;
                                ultraChart1.Axis.Z.RangeType = AxisRangeType.Custom;
                                ultraChart1.Axis.Y2.Labels.Visible = false;
                            }
                            else
                            {
                                ultraChart1.Axis.Y.RangeMax = 1;
                                ultraChart1.Axis.Y.RangeType = AxisRangeType.Custom;
                                ultraChart1.Axis.Z.Labels.Visible = false;
                            }
                        }
                        // The pivoted one-row table becomes the chart source, while the report
                        // itself still binds dtIssues below.
                        ultraChart1.DataSource = dt;
                        // Called only on the axis-chart path, so the pie and doughnut get no axis
                        // titles.
                        LoadTitle();
                    }
                    // DataBind runs after the type, ranges and source are set, so the rendered
                    // image reflects all of them.
                    ultraChart1.DataBind();
                    ultraChart1.Legend.Visible = true;
                    ultraChart1.Legend.Location = LegendLocation.Bottom;
                    // The chart is rendered as a 700 by 700 pixel image, which is then placed in
                    // Pic1.
                    ultraChart1.Height = System.Web.UI.WebControls.Unit.Pixel(700);
                    ultraChart1.Width = System.Web.UI.WebControls.Unit.Pixel(700);
                    DataDynamics.ActiveReports.Picture Pic1 = new DataDynamics.ActiveReports.Picture();

                    // The chart is rendered to an image and placed as a picture in GroupHeader1.
                    // The size and negative location are the values that place it on the page.
                    Pic1.Size = new SizeF(20f, 10f);
                    Pic1.Location = new PointF(-6.2f,-1);

                    System.IO.MemoryStream m = new System.IO.MemoryStream();
                    // SaveTo writes to the stream without rewinding it, so the stream is rewound
                    // before Image.FromStream reads it.
                    ultraChart1.SaveTo(m, Infragistics.UltraChart.Shared.Styles.RenderingType.Image);
                    m.Position = 0;
                    Pic1.Image = System.Drawing.Image.FromStream(m);
                    // GroupHeader1 is the outermost group header, so the chart image prints above
                    // all the company blocks.
                    GroupHeader1.Controls.Add(Pic1);

                    // These DataField names must match the column names returned by
                    // GetIssuesByCustomer, because binding is by name.
                    txtCustomer.DataField = "CM_FULL_NAME";
                    // The account number column shows only when the SP_ACS_customization parameter
                    // converted to true.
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
                    txtIssueNo.DataField = "ISSUENO";
                    // DistinctField is set to the same field as DataField.
                    txtIssueNo.DistinctField = "ISSUENO";
                    // txtTot is a SubTotal that runs over All, so GroupFooter1 shows the ISSUENO
                    // sum for the whole report.
                    txtTot.DataField = "ISSUENO";
                    txtCompany.DataField = "CO_COMPANY_NAME";
                    txtMostRecentReceived.DataField = "RECENT_RECEIVED";

                    // GroupHeader2 breaks on company name, so each change in CO_COMPANY_NAME
                    // between consecutive rows starts a new company block.
                    GroupHeader2.DataField = "CO_COMPANY_NAME";
                    // From here the engine reads dtIssues row by row and raises FetchData for each
                    // row.
                    this.DataSource = dtIssues;

                    // Every section is shown first, and then only the ones the view hides are
                    // turned off. This stops a hidden state from an earlier setting from carrying
                    // over.
                    GroupHeader2.Visible = true;
                    GroupHeader3.Visible = true;
                    GroupFooter1.Visible = true;
                    GroupFooter3.Visible = true;
                    Detail.Visible = true;
                    GroupHeader1.Visible = true;

                    // For example, "0" leaves PageHeader, GroupHeader1 and GroupFooter2 showing,
                    // so only the title and chart print. "1" hides only the chart header.
                    switch (vGraphView)
                    {
                        case "0":
                            GroupHeader2.Visible = false;
                            GroupHeader3.Visible = false;
                            GroupFooter1.Visible = false;
                            GroupFooter3.Visible = false;
                            Detail.Visible = false;
                            break;
                        case "1":
                            GroupHeader1.Visible = false;
                            break;
                    }
                }
                else
                {
                    // With no rows, no chart is built or bound. Only the page header and the
                    // message print.
                    txtMessage.Visible = true;
                    txtMessage.Text = "No matching data for the report";
                    // GroupHeader1 stays visible but holds no picture, since none is added on this
                    // path.
                    GroupHeader2.Visible = false;
                    GroupHeader3.Visible = false;
                    Detail.Visible = false;
                    GroupFooter3.Visible = false;
                    GroupFooter1.Visible = false;
                }
                
            }
            catch (Exception loExp)
            {
                // Any failure in the handler propagates to the caller that runs the report.
                throw loExp;
            }
        }
        /// <summary>
        /// Sets the axis titles for the axis charts. For the 3D bar and 3D area types, the left
        /// title keeps whatever text it already had but is still made visible.
        /// </summary>
        private void LoadTitle()
        {
            if (vGraphType != "2" && vGraphType != "4")
            {
                ultraChart1.TitleLeft.Text = "No Of Issues";
            }
            ultraChart1.TitleLeft.HorizontalAlign = System.Drawing.StringAlignment.Center;
            ultraChart1.TitleLeft.Visible = true;

            // The bottom title is "Users" for every axis chart type.
            ultraChart1.TitleBottom.Text = "Users";
            ultraChart1.TitleBottom.HorizontalAlign = System.Drawing.StringAlignment.Center;
            ultraChart1.TitleBottom.Visible = true;
        }
        /// <summary>
        /// Row counter shared by FetchData and DataInitialize. Its initial 0 is replaced by -1
        /// before the first fetch.
        /// </summary>
        private int index = 0;
        
        /// <summary>
        /// index is -1 after DataInitialize and goes up by one per fetch. EOF is set once index
        /// reaches Count - 1. For example, with 3 rows index goes -1, 0, 1, 2, and the fourth fetch
        /// ends the data.
        /// </summary>
        private void RptIssuesByCustomer_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport3.FetchEventArgs eArgs)
        {
            try
            {
                // The check runs before the increment, so the fetch that would step past the last
                // row reports EOF instead.
                if (index >= dtIssues.Rows.Count - 1)
                {
                    eArgs.EOF = true;
                }
                else
                {
                    eArgs.EOF = false;
                    ++index;
                    // In this branch index was below Count - 1 and index starts at -1, so the
                    // table has at least one row here.
                    if (dtIssues.Rows.Count > 0)
                    {
                        // An empty field is left as it is. A value that is not a whole number
                        // makes Convert.ToInt64 throw, and the catch rethrows it.
                        if (Fields["RECENT_RECEIVED"].Value.ToString() != "")
                        {
                            DateParser d = new DateParser();
                            // RECENT_RECEIVED holds a DateParser number. It is replaced in place
                            // by a formatted string such as 03/07/2024 02:15 PM before the footer
                            // shows it.
                            Fields["RECENT_RECEIVED"].Value = Convert.ToDateTime(d.GetDateFromNumber(Convert.ToInt64(Fields["RECENT_RECEIVED"].Value))).ToString("MM/dd/yyyy hh:mm tt");
                        }
                    }
                }
            }
            catch (Exception loExp)
            {
                throw loExp;
            }
        }
        /// <summary>
        /// Shared by Detail_Format and GroupFooter3_Format. It is not reset at report start, only
        /// at each footer.
        /// </summary>
        private int intTotalIssues = 0;

        /// <summary>
        /// This adds the issue count of the row just bound to txtIssueNo to the customer running
        /// total, so the last row of each group is counted too. An empty or null text adds nothing.
        /// </summary>
        private void Detail_Format(object sender, System.EventArgs e)
        {
            if (txtIssueNo.Text != "" && txtIssueNo.Text != null)
            {
                // Convert.ToInt32 throws on text that is not a whole number, such as "2.5", and
                // that stops the report.
                intTotalIssues += Convert.ToInt32(txtIssueNo.Text);
            }
        }
        /// <summary>
        /// This shows the total gathered by Detail_Format for the customer group, then resets it to 0
        /// so the next group starts from zero.
        /// </summary>
        private void GroupFooter3_Format(object sender, System.EventArgs e)
        {
            // For example, rows with 3 and 5 issues before this footer print 8, and then the count
            // returns to 0.
            txtTotalIssues.Text = intTotalIssues.ToString();
            intTotalIssues = 0;
        }

        private void RptIssuesByCustomer_DataInitialize(object sender, EventArgs e)
        {
            // This resets the row counter before the data starts, so FetchData counts from the
            // first row each run.
            index = -1;
        }

        /// <summary>
        /// Set in ReportStart from the system parameter. It stays false unless that conversion
        /// succeeds.
        /// </summary>
        private bool bIsACSCustomization = false;
        #endregion
    }
}
