/*
 * Shows a Crystal Reports file in an MDI child form after pointing the report's tables at the
 * database named in the configured connection string. The constructor builds the viewer control
 * apart from the designer layout. If that throws FileNotFoundException, the form becomes a small
 * fixed-size notice with a download link and a Close button instead. Callers set ReportFile, and
 * optionally IsIssueTicket and intIssueNo, before the form loads. On Load the report is opened and
 * given an Access file path or SQL Server credentials parsed from configuration. It is then
 * optionally narrowed to one issue, refreshed and handed to the viewer.
 */
#region Namespaces
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Configuration;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using Garrario.Common.Utilities.CryptTools;
using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus;
using Garrario.HelpDeskBus.ErrorHandling;
#endregion

namespace Garrario.HelpDesk.Reports
{
    public class CrystalViewer : MdiFreeFloatChildTemplate
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Created only in InitializeCrystal; it stays null if that method throws before the
        /// assignment completes.
        /// </summary>
        private CrystalReportViewer crystalReportViewer1;
        private string strReportFile;
        private string strConnString;
        /// <summary>
        /// Read in CrystalViewer_Load, so both fields must be set before the form is shown for the
        /// issue filter to apply.
        /// </summary>
        public bool IsIssueTicket = false;
        public int intIssueNo = 0;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region " Windows Form Designer generated code "

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CrystalViewer));
            this.SuspendLayout();
            // 
            // CrystalViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(826, 538);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CrystalViewer";
            this.Text = "Crystal Report Viewer";
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Initializes CrystalReport component. Throws System.IO.FileNotFoundException if Crystal Report is not installed on the system.
        /// </summary>
        /// <remarks>
        /// This is in a separate function from InitializeComponent since we don't want .net to change only this part.
        /// </remarks>
        private void InitializeCrystal()
        {
            // 
            // crystalReportViewer1
            //             
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            // Docking properties and the Load handler are applied after the viewer is constructed,
            // so an exception from construction skips the rest of this method, including the Load
            // subscription.
            this.SuspendLayout();

            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crystalReportViewer1.Location = new System.Drawing.Point(0, 0);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.SelectionFormula = "";
            this.crystalReportViewer1.Size = new System.Drawing.Size(826, 538);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            this.Controls.Add(this.crystalReportViewer1);
            // The report is loaded on Load rather than here, so ReportFile and the issue fields
            // can still be assigned after construction.
            this.Load += new EventHandler(CrystalViewer_Load);
            this.ResumeLayout(false);
        }

        public CrystalViewer()
        {
            InitializeComponent();

            try
            {
                InitializeCrystal();
            }
            catch (System.IO.FileNotFoundException exc)
            {//When Crystal Reports engine is not installed we wish to display helpful error message to the user.
                ErrorLogger.LogError(exc.ToString(), "Reports.CrystalViewer", "CrystalViewer()");

                // Label texts are looked up by key; the link text follows the message on a new
                // line.
                string msg = this.GetDBLabelText("CRYSTAL_NOT_FOUND_MESSAGE");
                string linkTxt = this.GetDBLabelText("CRYSTAL_DOWNLOAD_MESSAGE");
                string buttonTxt = this.GetDBLabelText("BTN_CLOSE");

                KSLinkLabel lblLink = new KSLinkLabel();
                lblLink.TextAlign = ContentAlignment.MiddleCenter;
                lblLink.Dock = DockStyle.Fill;
                lblLink.Padding = new Padding(15, 0, 15, 0);
                lblLink.Text = msg + Environment.NewLine;
                lblLink.Text += linkTxt;
                lblLink.Links.Clear();
                // The link area starts right after the message and the line break, for example at
                // 11 for a 9-character message followed by the two-character Windows newline, and
                // spans only the download text.
                lblLink.Links.Add(msg.Length + Environment.NewLine.Length, linkTxt.Length);
                lblLink.LinkClicked += new LinkLabelLinkClickedEventHandler(lblCrystalLink_LinkClicked);

                KSButton btnClose = new KSButton();
                btnClose.Text = buttonTxt;
                btnClose.Dock = DockStyle.Right;
                btnClose.Margin = new Padding(0);
                btnClose.Click += new EventHandler(btnClose_Click);

                KSPanel panel = new KSPanel();
                panel.Dock = DockStyle.Bottom;
                panel.Height = btnClose.Height + 5;
                panel.Padding = new Padding(0, 0, 5, 5);
                panel.Margin = new Padding(0);
                panel.Controls.Add(btnClose);

                this.Size = new Size(500, 150);
                // Setting the minimum and maximum to the same size keeps the notice from being
                // resized.
                this.MinimumSize = this.Size;
                this.MaximumSize = this.Size;
                this.MinimizeBox = false;
                this.MaximizeBox = false;

                this.Controls.Add(panel);
                this.Controls.Add(lblLink);
                // Docking lays out controls from the back of the z-order, so bringing the Fill
                // label to the front lets the bottom panel take its strip first and the label fill
                // the rest.
                lblLink.BringToFront();
            }
        }

        public string ConnectionString
        {
            set { this.strConnString = value; }
        }

        public string ReportFile
        {
            set { this.strReportFile = value; }
        }

        /// <summary>
        /// Returns the text between "Data Source=" and the next semicolon, which for Access is the
        /// database file path.
        /// </summary>
        private string GetMSAccessPath()
        {
            strConnString = ConfigurationManager.AppSettings["ConnectionString"];
            string strEncryptMode = ConfigurationManager.AppSettings["EncryptMode"];
            // A missing EncryptMode setting is treated as not encrypted.
            if (strEncryptMode != null && strEncryptMode.ToLower().Trim() == "true")
            {
                strConnString = Crypting.Decrypt(strConnString);
            }
            int nStartPos = 0;
            int nEndpos = 0;

            nStartPos = strConnString.IndexOf("Data Source=", 0) + "Data Source=".Length;
            nEndpos = strConnString.IndexOf(";", nStartPos);

            // For "Provider=X;Data Source=hd.mdb;" the start is 11 + 12 = 23 and the semicolon is
            // at 29, giving "hd.mdb"; the value must be followed by a semicolon, or the length
            // goes negative and Substring throws.
            return strConnString.Substring(nStartPos, nEndpos - nStartPos);
        }

        /// <summary>
        /// Parses the server, catalog, user and password from the configured connection string into
        /// the caller's variables; each value must end with a semicolon.
        /// </summary>
        private void GetSqlServerDetails(ref string strServer, ref string strDatabase, ref string strUser, ref string strPassword)
        {
            int nStartPos = 0;
            int nEndPos = 0;
            strConnString = ConfigurationManager.AppSettings["ConnectionString"];
            // Here the EncryptMode setting must exist, since it is read without a null check.
            if (ConfigurationManager.AppSettings["EncryptMode"].ToLower().Trim() == "true")
            {
                strConnString = Crypting.Decrypt(strConnString);
            }
            nStartPos = strConnString.IndexOf("Data Source=", 0) + "Data Source=".Length;


            nEndPos = strConnString.IndexOf(";", nStartPos);
            strServer = strConnString.Substring(nStartPos, nEndPos - nStartPos);
            // Without "Catalog=" the database argument keeps whatever value the caller passed in,
            // an empty string from CrystalViewer_Load.
            if (strConnString.IndexOf("Catalog=", 0) != -1)
            {
                nStartPos = strConnString.IndexOf("Catalog=", 0) + "Catalog=".Length;
                nEndPos = strConnString.IndexOf(";", nStartPos);
                strDatabase = strConnString.Substring(nStartPos, nEndPos - nStartPos);
            }

            // Takes the first "ID=" in the string, so it expects the user ID to be the first key
            // ending in those characters.
            nStartPos = strConnString.IndexOf("ID=", 0) + "ID=".Length;
            nEndPos = strConnString.IndexOf(";", nStartPos);
            strUser = strConnString.Substring(nStartPos, nEndPos - nStartPos);

            nStartPos = strConnString.IndexOf("Password=", 0) + "Password=".Length;
            nEndPos = strConnString.IndexOf(";", nStartPos);
            strPassword = strConnString.Substring(nStartPos, nEndPos - nStartPos);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void CrystalViewer_Load(object sender, EventArgs e)
        {
            CrystalDecisions.Shared.TableLogOnInfo logonInfo = new CrystalDecisions.Shared.TableLogOnInfo();
            ReportDocument rptdocument = new ReportDocument();
            rptdocument.Load(strReportFile);

            string strServer = "";
            string strDatabase = "";
            string strUserId = "";
            string strPassword = "";
            // The Access branch uses the file path as both server and database name and also moves
            // each table's location to that path.
            if (HelpDeskGlobal.IsMSAccess())
            {
                ConnectionInfo connectionInfo = new ConnectionInfo();
                TableLogOnInfo tableLogonInfo = new TableLogOnInfo();

                strServer = GetMSAccessPath();
                connectionInfo.ServerName = strServer;
                connectionInfo.DatabaseName = strServer;

                foreach (CrystalDecisions.CrystalReports.Engine.Table table in rptdocument.Database.Tables)
                {
                    tableLogonInfo = table.LogOnInfo;
                    tableLogonInfo.ConnectionInfo = connectionInfo;
                    table.ApplyLogOnInfo(tableLogonInfo);
                    table.Location = strServer;
                }
            }
            else
            {
                // The connection is set on the first data source connection only, and then on
                // every table's own logon info as well.
                GetSqlServerDetails(ref strServer, ref strDatabase, ref strUserId, ref strPassword);
                rptdocument.DataSourceConnections[0].SetConnection(strServer, strDatabase, strUserId, strPassword);

                foreach (CrystalDecisions.CrystalReports.Engine.Table table in rptdocument.Database.Tables)
                {
                    logonInfo = table.LogOnInfo;
                    logonInfo.ConnectionInfo.ServerName = strServer;
                    logonInfo.ConnectionInfo.DatabaseName = strDatabase;
                    logonInfo.ConnectionInfo.UserID = strUserId;
                    logonInfo.ConnectionInfo.Password = strPassword;
                    table.ApplyLogOnInfo(logonInfo);
                }
            }

            if (IsIssueTicket)
            {
                // An existing formula is wrapped in parentheses and combined with AND:
                // "{ISSUES.STATUS} = 1" and issue 42 give "( {ISSUES.STATUS} = 1 ) AND
                // {ISSUES.IS_ISSUE_NO} = 42".
                if (string.IsNullOrEmpty(rptdocument.DataDefinition.RecordSelectionFormula))
                {
                    rptdocument.DataDefinition.RecordSelectionFormula = "{ISSUES.IS_ISSUE_NO} = " + intIssueNo;
                }
                else
                {
                    rptdocument.DataDefinition.RecordSelectionFormula = "( " + rptdocument.DataDefinition.RecordSelectionFormula + " ) AND {ISSUES.IS_ISSUE_NO} = " + intIssueNo;
                }
            }

            // Refreshing after the logon and formula changes makes the viewer fetch data with
            // them.
            rptdocument.Refresh();
            crystalReportViewer1.ReportSource = rptdocument;
        }


        private void lblCrystalLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The download address is read by key like the other label texts and opened with the
            // system's default handler.
            string linkURL = this.GetDBLabelText("CRYSTAL_DOWNLOAD_URL");
            System.Diagnostics.Process.Start(linkURL); //Open crystal download site
        }
    }
}
