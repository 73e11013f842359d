/*
 * Finds help-desk issues in a floating MDI child window, either by issue number or by text in the
 * summary. The constructor connects the embedded issue list to the mail preferences, to the label
 * lookup and to this form's close. On load, every caption is filled from label lookups. Open
 * checks the number and either brings forward an issue window that is already open or creates one.
 * Search turns the text into a one-row ad hoc filter table and runs it through the list for the
 * logged-in user.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Garrario.HelpDesk.Common;
using Garrario.HelpDesk.QueryManager;
using Garrario.HelpDesk.Tools.Email;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDesk.UserControls;

namespace Garrario.HelpDesk.Issues
{
	/// <summary>
	/// Finds issues: Open shows the issue of the number typed; Search lists the issues whose
	/// summary holds the text typed, from which an issue opens with a double click.
	/// </summary>
	public class IssueSearch : MdiFreeFloatChildTemplate
	{
		private System.ComponentModel.IContainer components = null;
		private KSPanel pnlSearch;
		private KSLabel lblIssueNumber;
		private KSTextBox txtIssueNumber;
		private KSButton btnOpen;
		private KSLabel lblSearchText;
		private KSTextBox txtSearchText;
		private KSButton btnSearch;
		private IssueListControl issueListControl;

		private int intIssueSearchWindowID;

		public int IssueSearchWindowID
		{
			get { return intIssueSearchWindowID; }
			set { intIssueSearchWindowID = value; }
		}

		public IssueSearch()
		{
			InitializeComponent();
			issueListControl.ComposeMailPreferences = ComposeMailPreferences.GetCurrentComposeMailPreferences(false, "", "", "");
			// The list control gets its own captions through this form's database label lookup.
			issueListControl.CustomTextCallback = new CustomTextCallback(GetDBLabelText);
			issueListControl.CloseClick += new EventHandler(this.issueListControl_CloseClick);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.pnlSearch = new KSPanel();
			this.lblIssueNumber = new KSLabel();
			this.txtIssueNumber = new KSTextBox();
			this.btnOpen = new KSButton();
			this.lblSearchText = new KSLabel();
			this.txtSearchText = new KSTextBox();
			this.btnSearch = new KSButton();
			this.issueListControl = new IssueListControl();
			this.pnlSearch.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlSearch
			// 
			this.pnlSearch.Controls.Add(this.btnSearch);
			this.pnlSearch.Controls.Add(this.txtSearchText);
			this.pnlSearch.Controls.Add(this.lblSearchText);
			this.pnlSearch.Controls.Add(this.btnOpen);
			this.pnlSearch.Controls.Add(this.txtIssueNumber);
			this.pnlSearch.Controls.Add(this.lblIssueNumber);
			this.pnlSearch.Dock = DockStyle.Top;
			this.pnlSearch.Name = "pnlSearch";
			this.pnlSearch.Size = new Size(609, 64);
			this.pnlSearch.TabIndex = 0;
			// 
			// lblIssueNumber
			// 
			this.lblIssueNumber.Location = new Point(8, 11);
			this.lblIssueNumber.Name = "lblIssueNumber";
			this.lblIssueNumber.Size = new Size(100, 16);
			this.lblIssueNumber.TabIndex = 1;
			this.lblIssueNumber.Text = "Issue Number";
			// 
			// txtIssueNumber
			// 
			this.txtIssueNumber.Location = new Point(112, 8);
			this.txtIssueNumber.Name = "txtIssueNumber";
			this.txtIssueNumber.Size = new Size(120, 20);
			this.txtIssueNumber.TabIndex = 2;
			// 
			// btnOpen
			// 
			this.btnOpen.Location = new Point(240, 6);
			this.btnOpen.Name = "btnOpen";
			this.btnOpen.Size = new Size(80, 24);
			this.btnOpen.TabIndex = 3;
			this.btnOpen.Text = "Open";
			this.btnOpen.Click += new EventHandler(this.btnOpen_Click);
			// 
			// lblSearchText
			// 
			this.lblSearchText.Location = new Point(8, 39);
			this.lblSearchText.Name = "lblSearchText";
			this.lblSearchText.Size = new Size(100, 16);
			this.lblSearchText.TabIndex = 4;
			this.lblSearchText.Text = "Summary";
			// 
			// txtSearchText
			// 
			this.txtSearchText.Location = new Point(112, 36);
			this.txtSearchText.Name = "txtSearchText";
			this.txtSearchText.Size = new Size(320, 20);
			this.txtSearchText.TabIndex = 5;
			// 
			// btnSearch
			// 
			this.btnSearch.Location = new Point(440, 34);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new Size(80, 24);
			this.btnSearch.TabIndex = 6;
			this.btnSearch.Text = "Search";
			this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
			// 
			// issueListControl
			// 
			this.issueListControl.Dock = DockStyle.Fill;
			this.issueListControl.Name = "issueListControl";
			this.issueListControl.TabIndex = 7;
			// 
			// IssueSearch
			// 
			this.ClientSize = new Size(609, 440);
			this.Controls.Add(this.issueListControl);
			this.Controls.Add(this.pnlSearch);
			this.KeyPreview = true;
			this.Name = "IssueSearch";
			this.Load += new EventHandler(this.IssueSearch_Load);
			this.pnlSearch.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private void IssueSearch_Load(object sender, EventArgs e)
		{
			this.Text = GetStaticLabelText("Caption");
			this.lblIssueNumber.Text = GetDBLabelText("IS_ISSUE_NO");
			this.lblSearchText.Text = GetDBLabelText("IS_SUMMARY");
			this.btnOpen.Text = GetDBLabelText("BTN_OPEN");
			this.btnSearch.Text = GetDBLabelText("BTN_SEARCH");
			issueListControl.ResultCountLabelText = GetDBLabelText("QUERY.QUERYMANAGER.TOTALISSUES");
			issueListControl.ResultsNameDescriptorText = GetStaticLabelText("RESULTSFOR");
			issueListControl.ListLayoutText = GetDBLabelText("QUERY.QUERYMANAGER.LISTLAYOUT");
			issueListControl.ListLayoutsLinkText = GetDBLabelText("QUERY.QUERYMANAGER.MODIFYLISTLAYOUT");
			issueListControl.DefaultText = GetDBLabelText("QUERY.QUERYMANAGER.DEFAULT");
			issueListControl.PublicUsersText = GetDBLabelText("QUERY.QUERYMANAGER.PUBLIC");
			issueListControl.ExportLinkText = GetDBLabelText("BTN_EXPORT");
			issueListControl.RefreshButtonText = GetDBLabelText("BTN_REFRESH");
			issueListControl.CloseButtonText = GetDBLabelText("BTN_CLOSE");
			issueListControl.AddToFolderButtonText = GetDBLabelText("BTN_ADD_TO_FOLDER");
			// Enter runs Search, and Search hands over to Open when only a number has been typed.
			this.AcceptButton = btnSearch;
		}

		/// <summary>
		/// Brings forward or opens the issue of the number typed.
		/// </summary>
		private void btnOpen_Click(object sender, EventArgs e)
		{
			int intIssueNo;
			// TryParse fails on empty, non-numeric or out-of-range text. The short-circuit means
			// existence is only checked for a number that parsed.
			if (!int.TryParse(txtIssueNumber.Text.Trim(), out intIssueNo) || !new Garrario.HelpDeskBus.Issues.Issue().CheckIssueExists(intIssueNo))
			{
				KSMessageBox("MSG_ISSUE_NOT_FOUND", this.Text);
				txtIssueNumber.Focus();
				return;
			}
			// When the MDI parent is not a ControlParser, no lookup takes place and a new window
			// always opens.
			Form frmOpen = this.MdiParent is ControlParser ? ApplicationUtils.CheckIssueWindowOpen((ControlParser)this.MdiParent, intIssueNo) : null;
			if (null != frmOpen)
			{
				ApplicationUtils.SetFocusOnPreExistingWindow(frmOpen);
				return;
			}
			IssueManagement frmIssue = new IssueManagement();
			// The ID joins hour, minute, second and millisecond without padding. For example,
			// 9:05:07.042 gives "9"+"5"+"7"+"42" = 95742, and the largest case, 23:59:59.999,
			// gives 235959999, which still fits in an int.
			frmIssue.IssueManagementWindowID = Convert.ToInt32(DateTime.Now.Hour.ToString() + DateTime.Now.Minute.ToString() + DateTime.Now.Second.ToString() + DateTime.Now.Millisecond.ToString());
			frmIssue.IssueID = intIssueNo;
			frmIssue.MdiParent = this.MdiParent;
			frmIssue.Show();
		}

		/// <summary>
		/// Lists the issues whose summary holds the text typed.
		/// </summary>
		private void btnSearch_Click(object sender, EventArgs e)
		{
			// With no search text, a typed number opens that issue. With both boxes empty, nothing
			// happens.
			if ("" == txtSearchText.Text.Trim())
			{
				if ("" != txtIssueNumber.Text.Trim())
				{
					btnOpen_Click(sender, e);
				}
				return;
			}
			DataTable dtQuery = new AdHocQuery().CreateAdHocQueryTable();
			DataRow dr = dtQuery.NewRow();
			// Every column is first filled with an empty string, so the row carries no unset
			// values besides the four filter fields set below.
			foreach (DataColumn dc in dtQuery.Columns)
			{
				dr[dc] = "";
			}
			dr["FilterTag"] = "IS_SUMMARY";
			dr["FilterType"] = "text";
			dr["ListIndex"] = "0";
			dr["SQD_STRING_VALUE1"] = txtSearchText.Text.Trim();
			dtQuery.Rows.Add(dr);
			// The search text is shown in single quotes as the name of the result set.
			issueListControl.ResultsName = "'" + txtSearchText.Text.Trim() + "'";
			issueListControl.ExecuteQuery(dtQuery, Security.Login.gintUserID);
		}

		private void issueListControl_CloseClick(object sender, EventArgs e)
		{
			CancelForm();
		}
	}
}
