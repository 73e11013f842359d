/*
 * Lists issues in a grid through one stored retrieval delegate. Each public entry point (the two
 * ExecuteQuery overloads, OpenFolder and OpenIssues) wraps its lookup in an IssueSource and hands
 * it to Run, which records the user, refills the layout combo and calls RefreshList. RefreshList
 * runs that same delegate again with the selected layout's title and owner. That is how a layout
 * change, the Refresh button and the delete and resolve actions all re-query the original source.
 * Before binding, numeric date columns are turned into text and the grid's captions are looked up
 * through CustomTextCallback. Folder, delete and resolve act on SelectedIssueIDs and raise
 * ListModified, and Export writes the bound table as XML or quoted CSV.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Garrario.Common.DateEngine;
using Garrario.HelpDesk.Common;
using Garrario.HelpDesk.Query;
using Garrario.HelpDesk.QueryManager;
using Garrario.HelpDesk.Tools.Email;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus.ErrorHandling;

namespace Garrario.HelpDesk
{
	/// <summary>
	/// Looks up a label text by its key (the hosting form's GetDBLabelText).
	/// </summary>
	public delegate string CustomTextCallback(string key);
}

namespace Garrario.HelpDesk.UserControls
{
	/// <summary>
	/// The issues a query, a folder or a list of issue numbers selects, in the columns of a list
	/// layout the user picks, with their count. A double click opens an issue; the issues
	/// selected can be filed in a folder, deleted or resolved, and the list exported to a file.
	/// Used by the Query Manager's results tab and by the IssueList window.
	/// </summary>
	public class IssueListControl : UserControl
	{
		private System.ComponentModel.IContainer components = null;
		private KSPanel pnlTop;
		private KSLabel lblResults;
		private KSLabel lblResultCount;
		private KSLabel lblListLayout;
		private KSComboBox cboListLayout;
		private KSLinkLabel lnkListLayouts;
		private KSLinkLabel lnkExport;
		private KSButton btnRefresh;
		private KSButton btnAddToFolder;
		private KSButton btnClose;
		private KSDataGrid grdIssues;
		private ContextMenuStrip cmsIssues;
		private ToolStripMenuItem mnuOpen;
		private ToolStripMenuItem mnuResolve;
		private ToolStripMenuItem mnuDelete;
		private ContextMenuStrip cmsExport;

		/// <summary>
		/// Arguments are the user the list runs for, the layout title and the layout's owner ID
		/// taken from the combo item; the result is bound to the grid as is.
		/// </summary>
		private delegate DataTable IssueSource(int userID, string layoutName, int layoutUserID);
		/// <summary>
		/// Stays null until an entry point calls Run; RefreshList does nothing while it is null.
		/// </summary>
		private IssueSource isSource;
		private int intUserID;
		private string strResultsName = "";
		/// <summary>
		/// When empty, the Export link skips the menu and writes CSV directly.
		/// </summary>
		private List<string> lstExportItems = new List<string>();
		/// <summary>
		/// Set while LoadListLayouts rebuilds the combo, so the SelectedIndexChanged events this
		/// raises do not re-query with a half-built list.
		/// </summary>
		private bool blnLoadingLayouts;

		private string strResultsNameDescriptorText = "Results for";
		private string strResultCountLabelText = "Total Issues:";
		private string strNoDataMessage = "There is no data to export.";
		private string strChooseExportTypeMessage = "Choose an export type.";
		private string strPublicUsersText = "Public";
		private string strDefaultText = "Default";
		private string strUntitledText = "(untitled)";
		/// <summary>
		/// The six delete and resolve texts start empty, so their confirmation and error boxes show
		/// blank text until the host sets them.
		/// </summary>
		private string strDeleteIssuesConfirmationText = "";
		private string strDeleteIssuesErrorText = "";
		private string strDeleteIssuesHeaderText = "";
		private string strResolveIssuesConfirmationText = "";
		private string strResolveIssuesErrorText = "";
		private string strResolveIssuesHeaderText = "";

		/// <summary>
		/// Raised when issues were filed in a folder, deleted or resolved.
		/// </summary>
		public event EventHandler ListModified;

		/// <summary>
		/// Raised by the Close button; the hosting form closes.
		/// </summary>
		public event EventHandler CloseClick;

		public IssueListControl()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.pnlTop = new KSPanel();
			this.lblResults = new KSLabel();
			this.lblResultCount = new KSLabel();
			this.lblListLayout = new KSLabel();
			this.cboListLayout = new KSComboBox();
			this.lnkListLayouts = new KSLinkLabel();
			this.lnkExport = new KSLinkLabel();
			this.btnRefresh = new KSButton();
			this.btnAddToFolder = new KSButton();
			this.btnClose = new KSButton();
			this.grdIssues = new KSDataGrid();
			this.cmsIssues = new ContextMenuStrip(this.components);
			this.mnuOpen = new ToolStripMenuItem();
			this.mnuResolve = new ToolStripMenuItem();
			this.mnuDelete = new ToolStripMenuItem();
			this.cmsExport = new ContextMenuStrip(this.components);
			this.pnlTop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdIssues)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlTop
			// 
			this.pnlTop.Controls.Add(this.btnClose);
			this.pnlTop.Controls.Add(this.btnAddToFolder);
			this.pnlTop.Controls.Add(this.btnRefresh);
			this.pnlTop.Controls.Add(this.lnkExport);
			this.pnlTop.Controls.Add(this.lnkListLayouts);
			this.pnlTop.Controls.Add(this.cboListLayout);
			this.pnlTop.Controls.Add(this.lblListLayout);
			this.pnlTop.Controls.Add(this.lblResultCount);
			this.pnlTop.Controls.Add(this.lblResults);
			this.pnlTop.Dock = DockStyle.Top;
			this.pnlTop.Name = "pnlTop";
			this.pnlTop.Size = new Size(609, 64);
			this.pnlTop.TabIndex = 0;
			// 
			// lblResults
			// 
			this.lblResults.Location = new Point(8, 6);
			this.lblResults.Name = "lblResults";
			this.lblResults.Size = new Size(340, 16);
			this.lblResults.TabIndex = 1;
			// 
			// lblResultCount
			// 
			this.lblResultCount.Location = new Point(352, 6);
			this.lblResultCount.Name = "lblResultCount";
			this.lblResultCount.Size = new Size(160, 16);
			this.lblResultCount.TabIndex = 2;
			// 
			// lblListLayout
			// 
			this.lblListLayout.Location = new Point(8, 35);
			this.lblListLayout.Name = "lblListLayout";
			this.lblListLayout.Size = new Size(72, 16);
			this.lblListLayout.TabIndex = 3;
			this.lblListLayout.Text = "List Layout";
			// 
			// cboListLayout
			// 
			this.cboListLayout.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboListLayout.Location = new Point(84, 32);
			this.cboListLayout.Name = "cboListLayout";
			this.cboListLayout.Size = new Size(160, 22);
			this.cboListLayout.TabIndex = 4;
			this.cboListLayout.SelectedIndexChanged += new EventHandler(this.cboListLayout_SelectedIndexChanged);
			// 
			// lnkListLayouts
			// 
			this.lnkListLayouts.Location = new Point(250, 35);
			this.lnkListLayouts.Name = "lnkListLayouts";
			this.lnkListLayouts.Size = new Size(110, 16);
			this.lnkListLayouts.TabIndex = 5;
			this.lnkListLayouts.TabStop = true;
			this.lnkListLayouts.Text = "Modify List Layout";
			this.lnkListLayouts.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkListLayouts_LinkClicked);
			// 
			// lnkExport
			// 
			this.lnkExport.Location = new Point(364, 35);
			this.lnkExport.Name = "lnkExport";
			this.lnkExport.Size = new Size(52, 16);
			this.lnkExport.TabIndex = 6;
			this.lnkExport.TabStop = true;
			this.lnkExport.Text = "Export";
			this.lnkExport.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkExport_LinkClicked);
			// 
			// btnRefresh
			// 
			this.btnRefresh.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.btnRefresh.Location = new Point(420, 32);
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Size = new Size(60, 24);
			this.btnRefresh.TabIndex = 7;
			this.btnRefresh.Text = "Refresh";
			this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
			// 
			// btnAddToFolder
			// 
			this.btnAddToFolder.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.btnAddToFolder.Location = new Point(484, 32);
			this.btnAddToFolder.Name = "btnAddToFolder";
			this.btnAddToFolder.Size = new Size(60, 24);
			this.btnAddToFolder.TabIndex = 8;
			this.btnAddToFolder.Text = "Add to Folder";
			this.btnAddToFolder.Click += new EventHandler(this.btnAddToFolder_Click);
			// 
			// btnClose
			// 
			this.btnClose.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.btnClose.Location = new Point(548, 32);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new Size(56, 24);
			this.btnClose.TabIndex = 9;
			this.btnClose.Text = "Close";
			this.btnClose.Click += new EventHandler(this.btnClose_Click);
			// 
			// grdIssues
			// 
			this.grdIssues.ContextMenuStrip = this.cmsIssues;
			this.grdIssues.Dock = DockStyle.Fill;
			this.grdIssues.Name = "grdIssues";
			this.grdIssues.TabIndex = 10;
			this.grdIssues.DoubleClickRow += new DoubleClickRowEventHandler(this.grdIssues_DoubleClickRow);
			// 
			// cmsIssues
			// 
			this.cmsIssues.Items.AddRange(new ToolStripItem[] { this.mnuOpen, this.mnuResolve, this.mnuDelete });
			this.cmsIssues.Name = "cmsIssues";
			this.mnuOpen.Name = "mnuOpen";
			this.mnuOpen.Text = "Open";
			this.mnuOpen.Click += new EventHandler(this.mnuOpen_Click);
			this.mnuResolve.Name = "mnuResolve";
			this.mnuResolve.Text = "Resolve Issue(s)";
			this.mnuResolve.Click += new EventHandler(this.mnuResolve_Click);
			this.mnuDelete.Name = "mnuDelete";
			this.mnuDelete.Text = "Delete Issue(s)";
			this.mnuDelete.Click += new EventHandler(this.mnuDelete_Click);
			// 
			// cmsExport
			// 
			this.cmsExport.Name = "cmsExport";
			this.cmsExport.ItemClicked += new ToolStripItemClickedEventHandler(this.cmsExport_ItemClicked);
			// 
			// IssueListControl
			// 
			this.Controls.Add(this.grdIssues);
			this.Controls.Add(this.pnlTop);
			this.Name = "IssueListControl";
			this.Size = new Size(609, 412);
			this.pnlTop.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdIssues)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		#region Properties
		public ComposeMailPreferences ComposeMailPreferences { get; set; }

		/// <summary>
		/// Looks up the column captions and the texts of the control.
		/// </summary>
		public CustomTextCallback CustomTextCallback { get; set; }

		/// <summary>
		/// The export types offered (as QUERY.QUERYMANAGER.EXPORT_TYPES lists them); a type named
		/// XML writes XML, any other comma-separated text.
		/// </summary>
		public List<string> ExportItems
		{
			get { return lstExportItems; }
		}

		/// <summary>
		/// The name the results are shown for (the query, folder or list title).
		/// </summary>
		public string ResultsName
		{
			get { return strResultsName; }
			set { strResultsName = value; ShowResultsName(); }
		}

		public string ResultsNameDescriptorText
		{
			get { return strResultsNameDescriptorText; }
			set { strResultsNameDescriptorText = value; ShowResultsName(); }
		}

		public string ResultCountLabelText
		{
			get { return strResultCountLabelText; }
			set { strResultCountLabelText = value; ShowCount(); }
		}

		public string ListLayoutText
		{
			get { return lblListLayout.Text; }
			set { lblListLayout.Text = value; }
		}

		public string ListLayoutsLinkText
		{
			get { return lnkListLayouts.Text; }
			set { lnkListLayouts.Text = value; }
		}

		public string ExportLinkText
		{
			get { return lnkExport.Text; }
			set { lnkExport.Text = value; }
		}

		public string RefreshButtonText
		{
			get { return btnRefresh.Text; }
			set { btnRefresh.Text = value; }
		}

		public string CloseButtonText
		{
			get { return btnClose.Text; }
			set { btnClose.Text = value; }
		}

		public string AddToFolderButtonText
		{
			get { return btnAddToFolder.Text; }
			set { btnAddToFolder.Text = value; }
		}

		public string NoDataMessage
		{
			get { return strNoDataMessage; }
			set { strNoDataMessage = value; }
		}

		public string ChooseExportTypeMessage
		{
			get { return strChooseExportTypeMessage; }
			set { strChooseExportTypeMessage = value; }
		}

		/// <summary>
		/// Marks the public layouts in the layout list.
		/// </summary>
		public string PublicUsersText
		{
			get { return strPublicUsersText; }
			set { strPublicUsersText = value; }
		}

		/// <summary>
		/// The name shown for the default layout.
		/// </summary>
		public string DefaultText
		{
			get { return strDefaultText; }
			set { strDefaultText = value; }
		}

		/// <summary>
		/// The results name shown when there is none.
		/// </summary>
		public string UntitledText
		{
			get { return strUntitledText; }
			set { strUntitledText = value; ShowResultsName(); }
		}

		public string DeleteIssuesConfirmationText
		{
			get { return strDeleteIssuesConfirmationText; }
			set { strDeleteIssuesConfirmationText = value; }
		}

		public string DeleteIssuesErrorText
		{
			get { return strDeleteIssuesErrorText; }
			set { strDeleteIssuesErrorText = value; }
		}

		public string DeleteIssuesHeaderText
		{
			get { return strDeleteIssuesHeaderText; }
			set { strDeleteIssuesHeaderText = value; mnuDelete.Text = value; }
		}

		public string ResolveIssuesConfirmationText
		{
			get { return strResolveIssuesConfirmationText; }
			set { strResolveIssuesConfirmationText = value; }
		}

		public string ResolveIssuesErrorText
		{
			get { return strResolveIssuesErrorText; }
			set { strResolveIssuesErrorText = value; }
		}

		public string ResolveIssuesHeaderText
		{
			get { return strResolveIssuesHeaderText; }
			set { strResolveIssuesHeaderText = value; mnuResolve.Text = value; }
		}

		/// <summary>
		/// The issues shown.
		/// </summary>
		public DataTable Issues
		{
			get { return grdIssues.DataSource as DataTable; }
		}
		#endregion

		#region Running the list
		/// <summary>
		/// Lists the issues an ad-hoc criteria table selects.
		/// </summary>
		public void ExecuteQuery(DataTable queryTable, int userID)
		{
			// Copying detaches the criteria from the caller's table, so later edits there do not
			// change what a refresh selects.
			DataTable dtCriteria = queryTable.Copy();
			Run(userID, delegate(int intUser, string strLayout, int intLayoutUser)
			{
				return new CustomQueryIssueRetriever(intUser, dtCriteria, intLayoutUser, strLayout).GetDataAsTable(true);
			});
		}

		/// <summary>
		/// Lists the issues a saved query selects.
		/// </summary>
		public void ExecuteQuery(int queryID, int userID)
		{
			Run(userID, delegate(int intUser, string strLayout, int intLayoutUser)
			{
				return new SavedQueryIssueRetriever(intUser, queryID, intLayoutUser, strLayout).GetDataAsTable(true);
			});
		}

		/// <summary>
		/// Lists the issues filed in an issue folder.
		/// </summary>
		public void OpenFolder(int folderID, int userID)
		{
			Run(userID, delegate(int intUser, string strLayout, int intLayoutUser)
			{
				QueryGenerator objGenerator = new QueryGenerator();
				// The folder list takes its sort order from the chosen layout, just as the column
				// set comes from strLayout and intLayoutUser.
				return objGenerator.Execute(objGenerator.BuildIssueListSQLString(folderID, intLayoutUser, strLayout, CustomQueryIssueRetriever.GetOrderBy(intLayoutUser, strLayout)));
			});
		}

		/// <summary>
		/// Lists the given issues.
		/// </summary>
		public void OpenIssues(int[] issueIDs, int userID)
		{
			Run(userID, delegate(int intUser, string strLayout, int intLayoutUser)
			{
				return new Garrario.HelpDesk.Issues.RawIssueRetriever(intUser, intLayoutUser, strLayout, issueIDs).GetDataAsTable(true);
			});
		}

		/// <summary>
		/// The layouts must be loaded first because RefreshList reads the combo's selected item to
		/// pick the layout.
		/// </summary>
		private void Run(int userID, IssueSource source)
		{
			intUserID = userID;
			isSource = source;
			LoadListLayouts();
			RefreshList();
		}

		/// <summary>
		/// Fills the layout list (the default layout, the user's own, then the public ones) and
		/// selects the user's default layout.
		/// </summary>
		private void LoadListLayouts()
		{
			blnLoadingLayouts = true;
			try
			{
				cboListLayout.Items.Clear();
				// The first entry carries owner -999 and title "default", so choosing it passes
				// those values to the issue source.
				cboListLayout.Items.Add(new ListItem("-999", "default", strDefaultText));
				ListLayouts objLayouts = new ListLayouts();
				// The user's own layouts come first, then those saved under owner -999, which are
				// labelled with PublicUsersText.
				foreach (int intOwner in new int[] { intUserID, -999 })
				{
					foreach (DataRow dr in objLayouts.GetSavedProfiles(intOwner).Tables[0].Rows)
					{
						string strTitle = dr["LL_PROFILE_TITLE"].ToString();
						// A layout titled DEFAULT under owner -999, matched case-insensitively, is
						// skipped because the fixed default entry already stands for it. A user's
						// own "Default" is still listed.
						if (-999 == intOwner && "DEFAULT" == strTitle.ToUpper())
						{
							continue;
						}
						cboListLayout.Items.Add(new ListItem(intOwner.ToString(), strTitle, -999 == intOwner ? strTitle + " (" + strPublicUsersText + ")" : strTitle));
					}
				}
				// Index 0 gives a selection even when the user has no saved default or none
				// matches, because RefreshList casts SelectedItem without a null check.
				cboListLayout.SelectedIndex = 0;

				IDataReader drDefault = objLayouts.GetDefaultLayoutForUserID(intUserID);
				if (drDefault.Read())
				{
					foreach (ListItem li in cboListLayout.Items)
					{
						// The match needs both the title and the owner. If several items match,
						// the loop does not stop and the last one stays selected.
						if (li.Value == drDefault["LL_PROFILE_TITLE"].ToString() && li.ItemID == drDefault["LL_USER_ID"].ToString())
						{
							cboListLayout.SelectedItem = li;
						}
					}
				}
				drDefault.Close();
			}
			finally
			{
				blnLoadingLayouts = false;
			}
		}

		/// <summary>
		/// Runs the list again with the chosen layout and shows it.
		/// </summary>
		public void RefreshList()
		{
			if (null == isSource)
			{
				return;
			}
			try
			{
				this.Cursor = Cursors.WaitCursor;
				ListItem liLayout = (ListItem)cboListLayout.SelectedItem;
				// ItemID holds the layout's owner, -999 for the default and public entries.
				int intLayoutUser = Convert.ToInt32(liLayout.ItemID);
				DataTable dtIssues = isSource(intUserID, liLayout.Value, intLayoutUser);
				// Dates are converted before binding so the grid builds string columns for them.
				FormatDates(dtIssues, intLayoutUser, liLayout.Value);

				grdIssues.DataSource = dtIssues;
				grdIssues.DataBind();
				foreach (DataColumn dc in dtIssues.Columns)
				{
					// Captions are keyed by column name; without a callback GetText returns the
					// name unchanged.
					grdIssues.DisplayLayout.Bands[0].Columns[dc.ColumnName].Header.Caption = GetText(dc.ColumnName);
				}
				// The count reads the grid's rows, so it must come after DataBind.
				ShowCount();
			}
			catch (Exception e)
			{
				ErrorLogger.LogErrorWithMsgBox(e.ToString(), "IssueListControl", "RefreshList");
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Shows the layout's date fields (stored as yyyyMMddHHmmss numbers) as dates.
		/// </summary>
		private void FormatDates(DataTable dtIssues, int intLayoutUser, string strLayout)
		{
			// A layout titled DEFAULT, in any case, is always read under owner -999, whatever
			// owner the combo item has.
			DataTable dtLayout = new ListLayouts().GetSelectedListLayout("DEFAULT" == strLayout.ToUpper() ? -999 : intLayoutUser, strLayout);
			DateParser objDateParser = new DateParser();
			// Only the layout fields whose filter type is DateTime are converted.
			foreach (DataRow drField in dtLayout.Select("QF_FILTER_TYPE = 'DateTime'"))
			{
				string strColumn = drField["LL_FIELD_NAME"].ToString();
				// Columns missing from the result, or already strings, are left alone, so a table
				// already formatted is not converted twice.
				if (!dtIssues.Columns.Contains(strColumn) || typeof(string) == dtIssues.Columns[strColumn].DataType)
				{
					continue;
				}
				// A new string column is added rather than retyping the old one, since a
				// DataColumn's DataType cannot be changed once the table holds data.
				DataColumn dcText = new DataColumn(strColumn + "_TEXT", typeof(string));
				dtIssues.Columns.Add(dcText);
				foreach (DataRow dr in dtIssues.Rows)
				{
					// DBNull and 0 both become empty text; any positive number goes through
					// DateParser.
					long lngDate = DBNull.Value == dr[strColumn] ? 0 : Convert.ToInt64(dr[strColumn]);
					dr[dcText] = 0 < lngDate ? objDateParser.GetDateFromNumber(lngDate) : "";
				}
				// The swap keeps the column's name and place. For example, a date column at
				// ordinal 3 is removed, and the text column takes its name and moves to ordinal 3.
				int intOrdinal = dtIssues.Columns[strColumn].Ordinal;
				dtIssues.Columns.Remove(strColumn);
				dcText.ColumnName = strColumn;
				dcText.SetOrdinal(intOrdinal);
			}
			// Accepting the changes leaves the filled rows Unchanged rather than Modified.
			dtIssues.AcceptChanges();
		}

		private string GetText(string key)
		{
			return null == CustomTextCallback ? key : CustomTextCallback(key);
		}

		private void ShowResultsName()
		{
			// For example, with no name set this shows "Results for (untitled)".
			lblResults.Text = strResultsNameDescriptorText + " " + ("" == strResultsName ? strUntitledText : strResultsName);
		}

		private void ShowCount()
		{
			lblResultCount.Text = strResultCountLabelText + " " + grdIssues.Rows.Count;
		}

		/// <summary>
		/// The issue numbers of the selected rows (or of the active row).
		/// </summary>
		private long[] SelectedIssueIDs()
		{
			List<long> lstIDs = new List<long>();
			// The issue number is read from the IS_ISSUE_NO cell, so every layout's result must
			// include that column.
			foreach (UltraGridRow row in grdIssues.Selected.Rows)
			{
				lstIDs.Add(Convert.ToInt64(row.Cells["IS_ISSUE_NO"].Value));
			}
			// With no rows selected, the active row alone is used; with neither, the array is
			// empty and every action using it returns early.
			if (0 == lstIDs.Count && null != grdIssues.ActiveRow)
			{
				lstIDs.Add(Convert.ToInt64(grdIssues.ActiveRow.Cells["IS_ISSUE_NO"].Value));
			}
			return lstIDs.ToArray();
		}
		#endregion

		#region Event handlers
		private void cboListLayout_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!blnLoadingLayouts)
			{
				RefreshList();
			}
		}

		private void btnRefresh_Click(object sender, EventArgs e)
		{
			RefreshList();
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			if (null != CloseClick)
			{
				CloseClick(this, EventArgs.Empty);
			}
		}

		private void OnListModified()
		{
			if (null != ListModified)
			{
				ListModified(this, EventArgs.Empty);
			}
		}

		private void btnAddToFolder_Click(object sender, EventArgs e)
		{
			long[] arrIDs = SelectedIssueIDs();
			if (0 == arrIDs.Length)
			{
				return;
			}
			using (Garrario.HelpDesk.IssueFolders.MoveIssue frmMoveIssue = new Garrario.HelpDesk.IssueFolders.MoveIssue(arrIDs))
			{
				// ListModified is raised only when the dialog returns OK; this list is not
				// re-queried here.
				if (DialogResult.OK == frmMoveIssue.ShowDialog(this))
				{
					OnListModified();
				}
			}
		}

		private void lnkListLayouts_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			using (ListManager frmListManager = new ListManager(intUserID))
			{
				frmListManager.ShowDialog(this);
			}
			// The shown text is saved because LoadListLayouts reselects the user's default. If the
			// layout still exists after the manager closes, the loop below selects it again; if
			// not, the reload's choice stays.
			string strLayout = null == cboListLayout.SelectedItem ? "" : cboListLayout.SelectedItem.ToString();
			LoadListLayouts();
			foreach (ListItem li in cboListLayout.Items)
			{
				if (li.Text == strLayout)
				{
					cboListLayout.SelectedItem = li;
				}
			}
			// This refresh runs even when the selection ended up unchanged, so edits made to the
			// layout itself show.
			RefreshList();
		}

		private void lnkExport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Issues is null when the grid's data source is not a DataTable.
			if (null == Issues || 0 == Issues.Rows.Count)
			{
				MessageBox.Show(this, strNoDataMessage, lnkExport.Text);
				return;
			}
			if (0 == lstExportItems.Count)
			{
				Export("CSV");
				return;
			}
			cmsExport.Items.Clear();
			foreach (string strItem in lstExportItems)
			{
				cmsExport.Items.Add(strItem);
			}
			// The menu opens just below the link, listing the export types in the host's order.
			cmsExport.Show(lnkExport, new Point(0, lnkExport.Height));
		}

		private void cmsExport_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			// The menu is closed first, because Export opens a modal save dialog.
			cmsExport.Close();
			Export(e.ClickedItem.Text);
		}

		/// <summary>
		/// Writes the list to a file the user names: XML for an XML type, comma-separated text
		/// (with the column captions as the first line) for any other.
		/// </summary>
		private void Export(string strType)
		{
			// Any type name containing XML, in any case, writes XML. For example, "XML File"
			// writes XML and "Excel" writes CSV.
			bool blnXml = strType.ToUpper().Contains("XML");
			using (SaveFileDialog dlgSave = new SaveFileDialog())
			{
				dlgSave.Filter = blnXml ? "XML (*.xml)|*.xml" : "CSV (*.csv)|*.csv";
				if (DialogResult.OK != dlgSave.ShowDialog(this))
				{
					return;
				}
				if (blnXml)
				{
					// The XML carries the table's schema, so it can be read back with its column
					// types.
					Issues.WriteXml(dlgSave.FileName, XmlWriteMode.WriteSchema);
					return;
				}
				StringBuilder sbFile = new StringBuilder();
				for (int i = 0; i < Issues.Columns.Count; i++)
				{
					// The header line uses the same caption lookup as the grid, not the raw column
					// names.
					sbFile.Append(0 == i ? "" : ",").Append(CsvField(GetText(Issues.Columns[i].ColumnName)));
				}
				sbFile.AppendLine();
				foreach (DataRow dr in Issues.Rows)
				{
					for (int i = 0; i < Issues.Columns.Count; i++)
					{
						// Values are written as ToString text, so converted date columns export as
						// formatted dates.
						sbFile.Append(0 == i ? "" : ",").Append(CsvField(dr[i].ToString()));
					}
					sbFile.AppendLine();
				}
				File.WriteAllText(dlgSave.FileName, sbFile.ToString());
			}
		}

		private static string CsvField(string strValue)
		{
			// Every field is quoted and inner quotes are doubled. For example, ab"c becomes
			// "ab""c".
			return "\"" + strValue.Replace("\"", "\"\"") + "\"";
		}

		private void grdIssues_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
		{
			OpenIssue(Convert.ToInt32(e.Row.Cells["IS_ISSUE_NO"].Value));
		}

		private void mnuOpen_Click(object sender, EventArgs e)
		{
			foreach (long lngID in SelectedIssueIDs())
			{
				OpenIssue((int)lngID);
			}
		}

		/// <summary>
		/// Brings the issue's window forward, or opens the issue in a new one.
		/// </summary>
		private void OpenIssue(int intIssueID)
		{
			Form frmMain = this.FindForm().MdiParent;
			// An existing window is looked for only when the MDI parent is a ControlParser;
			// otherwise a new window always opens.
			Form frmOpen = frmMain is ControlParser ? ApplicationUtils.CheckIssueWindowOpen((ControlParser)frmMain, intIssueID) : null;
			if (null != frmOpen)
			{
				ApplicationUtils.SetFocusOnPreExistingWindow(frmOpen);
				return;
			}
			Garrario.HelpDesk.Issues.IssueManagement frmIssue = new Garrario.HelpDesk.Issues.IssueManagement();
			// The ID joins the hour, minute, second and millisecond digits without padding. For
			// example, 9:05:07.042 gives "9"+"5"+"7"+"42", which is 95742.
			frmIssue.IssueManagementWindowID = Convert.ToInt32(DateTime.Now.Hour.ToString() + DateTime.Now.Minute.ToString() + DateTime.Now.Second.ToString() + DateTime.Now.Millisecond.ToString());
			frmIssue.IssueID = intIssueID;
			frmIssue.MdiParent = frmMain;
			frmIssue.Show();
		}

		private void mnuDelete_Click(object sender, EventArgs e)
		{
			long[] arrIDs = SelectedIssueIDs();
			if (0 == arrIDs.Length)
			{
				return;
			}
			if (!CommonUtils.UserHasPermission("Issue.Delete"))
			{
				MessageBox.Show(this, GetText("GLOBAL_NO_PRIV"), strDeleteIssuesHeaderText);
				return;
			}
			if (DialogResult.OK != MessageBox.Show(this, strDeleteIssuesConfirmationText, strDeleteIssuesHeaderText, MessageBoxButtons.OKCancel))
			{
				return;
			}
			Garrario.HelpDeskBus.Issues.Issue objIssue = new Garrario.HelpDeskBus.Issues.Issue();
			bool blnAllDone = true;
			foreach (long lngID in arrIDs)
			{
				DataTable dtIssue = objIssue.GetIssueSchemaForSpecificIssueNo((int)lngID);
				// The && skips the update when the issue row is missing, and that issue counts as
				// a failure. The loop still tries every remaining issue.
				blnAllDone &= 0 < dtIssue.Rows.Count && objIssue.UpdateIssueDetails(new DataRow[] { dtIssue.Rows[0] }, null, null, null, null, "DELETE");
			}
			if (!blnAllDone)
			{
				MessageBox.Show(this, strDeleteIssuesErrorText, strDeleteIssuesHeaderText);
			}
			// The list is re-queried and ListModified is raised even when some deletions failed.
			RefreshList();
			OnListModified();
		}

		/// <summary>
		/// Closes the selected issues, resolved now by the user the list was run for.
		/// </summary>
		private void mnuResolve_Click(object sender, EventArgs e)
		{
			long[] arrIDs = SelectedIssueIDs();
			if (0 == arrIDs.Length)
			{
				return;
			}
			if (!CommonUtils.UserHasPermission("Issue.Complete"))
			{
				MessageBox.Show(this, GetText("GLOBAL_NO_PRIV"), strResolveIssuesHeaderText);
				return;
			}
			if (DialogResult.OK != MessageBox.Show(this, strResolveIssuesConfirmationText, strResolveIssuesHeaderText, MessageBoxButtons.OKCancel))
			{
				return;
			}
			Garrario.HelpDeskBus.Issues.Issue objIssue = new Garrario.HelpDeskBus.Issues.Issue();
			// Every resolved issue gets the same timestamp, in DateParser's numeric form.
			long lngNow = new DateParser().GetNumberFromDate(DateTime.Now.ToString());
			bool blnAllDone = true;
			foreach (long lngID in arrIDs)
			{
				DataTable dtIssue = objIssue.GetIssueSchemaForSpecificIssueNo((int)lngID);
				if (0 == dtIssue.Rows.Count)
				{
					blnAllDone = false;
					continue;
				}
				DataRow drIssue = dtIssue.Rows[0];
				// The status stored is whatever the callback returns for GLOBAL_STATUS_CLOSED, or
				// the key itself when no callback is set.
				drIssue["IS_STATUS"] = GetText("GLOBAL_STATUS_CLOSED");
				drIssue["IS_RESOLVED_DATETIME"] = lngNow;
				// Resolution is recorded under the user ID passed to the entry point that ran the
				// list.
				drIssue["IS_RESOLVED_BY_USER_ID"] = intUserID;
				drIssue["IS_UPDATE_DATETIME"] = lngNow;
				drIssue["IS_UPDATE_USER_ID"] = intUserID;
				blnAllDone &= objIssue.UpdateIssueDetails(new DataRow[] { drIssue }, null, null, null, null, "MODIFY");
			}
			if (!blnAllDone)
			{
				MessageBox.Show(this, strResolveIssuesErrorText, strResolveIssuesHeaderText);
			}
			// As with delete, the list is re-queried and ListModified raised even after partial
			// failure.
			RefreshList();
			OnListModified();
		}
		#endregion
	}
}
