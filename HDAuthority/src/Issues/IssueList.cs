using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Garrario.HelpDesk.QueryManager;
using Garrario.HelpDesk.Tools.Email;
using Garrario.HelpDesk.UserControls;

namespace Garrario.HelpDesk.Issues
{
	/// <summary>
	/// A window listing issues: those of a fixed query of the main window, an issue, customer,
	/// company or asset window (ExecuteHardCodedQuery), of a saved query (ExecuteQuery), of an
	/// issue folder (OpenFolder) or given by number (OpenIssues), for the logged-on user.
	/// </summary>
	public class IssueList : MdiFreeFloatChildTemplate
	{
		private System.ComponentModel.Container components = null;
		private IssueListControl issueListControl;

		public IssueList()
		{
			InitializeComponent();

			issueListControl.ComposeMailPreferences = ComposeMailPreferences.GetCurrentComposeMailPreferences(false, "", "", "");
			issueListControl.CustomTextCallback = new CustomTextCallback(GetDBLabelText);
			issueListControl.ListModified += new EventHandler(this.issueListControl_ListModified);
			issueListControl.CloseClick += new EventHandler(this.issueListControl_CloseClick);

			issueListControl.ListLayoutText = GetDBLabelText("QUERY.QUERYMANAGER.LISTLAYOUT");
			issueListControl.ResultCountLabelText = GetDBLabelText("QUERY.QUERYMANAGER.TOTALISSUES");
			issueListControl.ResultsNameDescriptorText = GetStaticLabelText("RESULTSFOR");
			issueListControl.ExportLinkText = GetDBLabelText("BTN_EXPORT");
			issueListControl.RefreshButtonText = GetDBLabelText("BTN_REFRESH");
			issueListControl.CloseButtonText = GetDBLabelText("BTN_CLOSE");
			issueListControl.AddToFolderButtonText = GetDBLabelText("BTN_ADD_TO_FOLDER");
			issueListControl.NoDataMessage = GetDBLabelText("QUERY.QUERYRESULTS.MSG_NO_DATA");
			issueListControl.ChooseExportTypeMessage = GetDBLabelText("QUERY.QUERYRESULTS.MSG_CHOOSE_EXPORT_TYPE");
			issueListControl.ListLayoutsLinkText = GetDBLabelText("QUERY.QUERYMANAGER.MODIFYLISTLAYOUT");
			issueListControl.PublicUsersText = GetDBLabelText("QUERY.QUERYMANAGER.PUBLIC");
			issueListControl.DefaultText = GetDBLabelText("QUERY.QUERYMANAGER.DEFAULT");
			issueListControl.UntitledText = GetDBLabelText("QUERY.QUERYMANAGER.UNTITLED_QUERY");
			issueListControl.DeleteIssuesConfirmationText = GetDBLabelText("ISSUES_DELETE_CONFIRM");
			issueListControl.DeleteIssuesErrorText = GetDBLabelText("ISSUES_DELETE_ERROR");
			issueListControl.DeleteIssuesHeaderText = GetDBLabelText("ISSUES_DELETE_HEADER");
			issueListControl.ResolveIssuesConfirmationText = GetDBLabelText("ISSUES_RESOLVE_CONFIRM");
			issueListControl.ResolveIssuesErrorText = GetDBLabelText("ISSUES_RESOLVE_ERROR");
			issueListControl.ResolveIssuesHeaderText = GetDBLabelText("ISSUES_RESOLVE_HEADER");
			issueListControl.ExportItems.AddRange(GetDBLabelText("QUERY.QUERYMANAGER.EXPORT_TYPES").Split(','));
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
			this.issueListControl = new IssueListControl();
			this.SuspendLayout();
			// 
			// issueListControl
			// 
			this.issueListControl.BackColor = Color.WhiteSmoke;
			this.issueListControl.Dock = DockStyle.Fill;
			this.issueListControl.Location = new Point(0, 0);
			this.issueListControl.Name = "issueListControl";
			this.issueListControl.Size = new Size(609, 412);
			this.issueListControl.TabIndex = 0;
			// 
			// IssueList
			// 
			this.BackColor = Color.WhiteSmoke;
			this.ClientSize = new Size(609, 412);
			this.Controls.Add(this.issueListControl);
			this.KeyPreview = true;
			this.MinimumSize = new Size(400, 250);
			this.Name = "IssueList";
			this.Text = "";
			this.TextChanged += new EventHandler(this.IssueList_TextChanged);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// One of the fixed lists: the main window's issue combo (0 my open, 1 my overdue open, 2
		/// mine from today, 3 all overdue open, 4 all from today), the issue and customer windows'
		/// history (1-5 the customer's, 8-12 the company's: all, open, closed, pending,
		/// suspended), the company and asset windows' (0-4 the same five) — as AdHocQuery
		/// defines them for the calling form, about the object with the given id.
		/// </summary>
		public void ExecuteHardCodedQuery(int QueryIndex, string CallingForm, string QueryText, long ObjectID)
		{
			DataTable dtQuery = new AdHocQuery().HardCodedQueryValues(QueryIndex, CallingForm, QueryText, Security.Login.gintUserID, ObjectID);
			this.Text = QueryText;
			issueListControl.ExecuteQuery(dtQuery, Security.Login.gintUserID);
		}

		/// <summary>
		/// The issues of a saved query.
		/// </summary>
		public void ExecuteQuery(int QueryID)
		{
			issueListControl.ExecuteQuery(QueryID, Security.Login.gintUserID);
		}

		/// <summary>
		/// The issues filed in an issue folder.
		/// </summary>
		public void OpenFolder(int FolderID, string Title)
		{
			this.Text = Title;
			issueListControl.OpenFolder(FolderID, Security.Login.gintUserID);
		}

		/// <summary>
		/// The given issues.
		/// </summary>
		public void OpenIssues(string Title, int[] IssueIDs)
		{
			this.Text = Title;
			issueListControl.OpenIssues(IssueIDs, Security.Login.gintUserID);
		}

		/// <summary>
		/// Keeps this window's size and place for the next issue list.
		/// </summary>
		public void SaveFormDimensions()
		{
			StoreWindowDimensions();
		}

		private void IssueList_TextChanged(object sender, EventArgs e)
		{
			issueListControl.ResultsName = this.Text;
		}

		private void issueListControl_ListModified(object sender, EventArgs e)
		{
			if (this.MdiParent is HelpDeskMain)
			{
				((HelpDeskMain)this.MdiParent).RebuildIssueFolderTreeview();
			}
		}

		private void issueListControl_CloseClick(object sender, EventArgs e)
		{
			CancelForm();
		}
	}
}
