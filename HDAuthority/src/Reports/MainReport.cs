/*
 * Lets the user browse the report catalogue, set the shared filters, and run, add, edit, delete or
 * design reports. MainReport_Load builds the two data objects from the ConnectionString and DbType
 * settings, fills the filter lists and calls LoadTree. Each change to reports or categories calls
 * LoadTree again to rebuild the tree from the database. Viewing goes through SetPicks, then an
 * optional computer query for CI Reports, then the dialogs of GetReportParameters, then a new
 * ReportView; a .rpt file goes to CrystalViewer instead. The static picks are process-wide, so
 * each run overwrites what the last one left.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Garrario.HelpDesk.Security;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus.BusConstants;
using Garrario.HelpDeskBus.ErrorHandling;
using Garrario.HelpDeskBus.Reports;

namespace Garrario.HelpDesk.Reports
{
	/// <summary>
	/// The report window of the Reports menu: the report catalogue (REPORT_CATEGORIES and
	/// REPORT_DESCRIPTION) as a tree with the user's own categories (made, renamed and removed
	/// through CategoryDetails), the filters every report shares (query, status, date range,
	/// active records), and the picks of the parameter dialogs, held in the static fields below
	/// that the dialogs and ReportView read.
	/// </summary>
	public class MainReport : Garrario.HelpDesk.MdiFreeFloatChildTemplate
	{
		#region Picks shared with the parameter dialogs and ReportView
		/// <summary>
		/// The report node's key minus its three-letter prefix, so "kyR42" gives "42"; ViewReport
		/// converts it to an int.
		/// </summary>
		public static string ReportDescId = "";
		public static string SelectedNodeKey = "";
		/// <summary>The category EditReport selects; an int, as its list's RC_CATEGORY_ID values are.</summary>
		public static int SelectedEditCategory;
		/// <summary>
		/// Either "All Data" or a query's WHERE text; SetPicks sets it again from cboQuery on every
		/// run.
		/// </summary>
		public static string QueryCombo = "All Data";
		/// <summary>
		/// A key of cboDateFilter: "AllDate" or one of the issue date column names added in
		/// MainReport_Load.
		/// </summary>
		public static string DateFilter = "AllDate";
		/// <summary>
		/// Text from DateTime.ToString in the current culture; SetPicks replaces both dates with
		/// midnight of the picked days.
		/// </summary>
		public static string StartDate = DateTime.Today.ToString();
		public static string EndDate = DateTime.Today.ToString();
		public static string Status = "All";
		/// <summary>0 active records only, 1 inactive only, 2 all.</summary>
		public static int Inactive = 0;
		public static string SelectedItems = "";
		public static string activitylist = "";
		public static string actstartdate = "";
		public static string actenddate = "";
		public static int actdisplaytime = 0;
		public static string version = "";
		public static string group = "";
		public static int TopX = 0;
		public static float Percentage = 0;
		public static string GroupSelected = " ";
		/// <summary>Row count from which the dialogs ask before running a report.</summary>
		public static int reportWarnThreshold = 500;
		/// <summary>
		/// The single designer window; btnDesign_Click creates one only while this is null.
		/// </summary>
		public static ReportDesigner frmDesigner;
		#endregion

		/// <summary>
		/// The WHERE text of the last chosen query, kept here because btnQuery_Click resets
		/// QueryCombo before each query dialog; SetPicks copies it back whenever cboQuery's second
		/// entry is selected.
		/// </summary>
		private string strQueryText = "All Data";
		private ReportDetails objReportDetails;
		private CategoryDetails objCategoryDetails;

		#region Designer Components
		private System.ComponentModel.Container components = null;
		private KSTreeView tvReports;
		private KSLabel lblQuery;
		private KSComboBox cboQuery;
		private KSButton btnQuery;
		private KSLabel lblStatus;
		private KSComboBox cboStatus;
		private KSLabel lblDateFilter;
		private KSComboBox cboDateFilter;
		private KSLabel lblStartDate;
		private DateTimePicker dtpStartDate;
		private KSLabel lblEndDate;
		private DateTimePicker dtpEndDate;
		private KSLabel lblInactive;
		private KSComboBox cboInactive;
		private KSButton btnView;
		private KSButton btnAdd;
		private KSButton btnEdit;
		private KSButton btnDelete;
		private KSButton btnDesign;
		private KSButton btnClose;
		private KSTextBox txtCategory;
		private KSButton btnAddCategory;
		private OpenFileDialog dlgOpenFile;
		#endregion

		public MainReport()
		{
			InitializeComponent();
		}

		#region Private Methods
		private void LoadTextFromResourceFiles()
		{
			this.Text = GetStaticLabelText("MAINREPORT");
			lblQuery.Text = GetStaticLabelText("QUERY");
			lblStatus.Text = GetDBLabelText("IS_STATUS");
			lblDateFilter.Text = GetStaticLabelText("DATEFILTER");
			lblStartDate.Text = GetStaticLabelText("STARTDATE");
			lblEndDate.Text = GetStaticLabelText("ENDDATE");
			lblInactive.Text = GetDBLabelText("ACTIVEINACTIVE");
			btnView.Text = GetStaticLabelText("VIEW");
			btnAdd.Text = GetStaticLabelText("ADD");
			btnEdit.Text = GetStaticLabelText("EDIT");
			btnDelete.Text = GetStaticLabelText("DELETE");
			btnDesign.Text = GetStaticLabelText("DESIGN");
			btnClose.Text = GetDBLabelText("BTN_CLOSE");
			btnAddCategory.Text = GetStaticLabelText("ADDCATEGORY");
		}

		/// <summary>
		/// Fills the tree: one node a category ("kyC" + id) the user may see, holding its reports
		/// ("kyR" + id, tagged with RD_LOCATION).
		/// </summary>
		private void LoadTree()
		{
			// Cleared first so that a reload after an add, edit or delete shows the current
			// catalogue instead of adding to the old nodes.
			tvReports.Nodes.Clear();
			DataTable dtCategories = objReportDetails.GetCategories(Login.gintUserID);
			foreach (DataRow drCategory in dtCategories.Rows)
			{
				UltraTreeNode nodCategory = tvReports.Nodes.Add("kyC" + drCategory["RC_CATEGORY_ID"], drCategory["RC_CATEGORY_NAME"].ToString());
				// One query per category, for the reports the logged-in user may see in it.
				DataTable dtReports = objReportDetails.GetReportDescriptions(Convert.ToInt64(drCategory["RC_CATEGORY_ID"]), Login.gintUserID);
				foreach (DataRow drReport in dtReports.Rows)
				{
					UltraTreeNode nodReport = nodCategory.Nodes.Add("kyR" + drReport["RD_DESCRIPTION_ID"], drReport["RD_REPORT_DESCRIPTION"].ToString());
					// The tag holds the file path that ViewReport, btnEdit_Click and
					// btnDesign_Click read.
					nodReport.Tag = drReport["RD_LOCATION"].ToString();
				}
				nodCategory.Expanded = true;
			}
		}

		private UltraTreeNode SelectedReportNode
		{
			get
			{
				UltraTreeNode nodSelected = tvReports.ActiveNode;
				// Null both for no selection and for a category node, so callers treat these two
				// cases alike.
				return (nodSelected != null && nodSelected.Key.StartsWith("kyR")) ? nodSelected : null;
			}
		}

		/// <summary>
		/// Takes the shared filters from the screen into the static picks the dialogs and the
		/// report read.
		/// </summary>
		private void SetPicks(UltraTreeNode nodReport)
		{
			SelectedNodeKey = nodReport.Key;
			// Both prefixes, "kyR" and "kyC", are three characters long, so Substring(3) leaves
			// only the id.
			ReportDescId = nodReport.Key.Substring(3);
			// Index 0 is "All Data", and so is -1 when nothing is selected; index 1 is the single
			// saved query.
			QueryCombo = cboQuery.SelectedIndex <= 0 ? "All Data" : strQueryText;
			Status = cboStatus.Text;
			// Key is the column the report filters on; Value is only the label shown to the user.
			DateFilter = ((KeyValuePair<string, string>)cboDateFilter.SelectedItem).Key;
			// Date drops the time of day, e.g. 3:15 PM on a day becomes 00:00 of that day.
			StartDate = dtpStartDate.Value.Date.ToString();
			EndDate = dtpEndDate.Value.Date.ToString();
			// "All" gives 2, "Active" 0 and "Inactive" 1, as SelectCompanyCustomer maps them.
			Inactive = cboInactive.SelectedIndex == 0 ? 2 : cboInactive.SelectedIndex - 1;
			// The activity range starts out equal to the general range.
			actstartdate = StartDate;
			actenddate = EndDate;
			// Cleared so that the picks from the previous report's dialogs do not carry over into
			// this one.
			SelectedItems = "";
			activitylist = "";
		}

		/// <summary>
		/// Shows the parameter dialogs the report needs, in order; false when one is not
		/// accepted.
		/// </summary>
		private bool GetReportParameters(int ReportId)
		{
			// IDs with no case here need no dialog and fall through to true. The numbers given to
			// each dialog's constructor are passed on as they are.
			switch (ReportId)
			{
				case 1:
				case 2:
					return Accepted(new SelectType(5));
				case 3:
					// && short-circuits: the second dialog opens only after the first is accepted,
					// and cancelling either stops the report.
					return Accepted(new SelectType(2)) && Accepted(new SelectionWindowForGraphReports(2));
				case 26:
					return Accepted(new SelectType(2)) && Accepted(new SelectionWindowForGraphReports(1));
				case 24:
					return Accepted(new SelectionWindowForGraphReports(1));
				case 25:
					return Accepted(new SelectionWindowForGraphReports(2));
				case 27:
				case 30:
					return Accepted(new SelectType(3));
				case 42:
					return Accepted(new SelectType(4));
				case 78:
					return Accepted(new SelectType(2));
				case 66:
					return Accepted(new SelectType(1));
				case 406:
					return Accepted(new SelectType(6));
				case 4:
				case 48:
					return Accepted(new SelectCompanyCustomer(2));
				case 5:
					return Accepted(new SelectCompanyCustomer(5));
				case 55:
				case 58:
					return Accepted(new SelectCompanyCustomer(3));
				case 59:
				case 105:
					return Accepted(new SelectCompanyCustomer(1));
				case 106:
					return Accepted(new SelectCompanyCustomer(6));
				case 13:
					// The activity-type dialog opens only once the version dialog is accepted.
					return Accepted(new SelectReportVersion("1")) && Accepted(new SelectReportActivityTypes());
				case 57:
					return Accepted(new SelectReportVersion("2"));
				case 22:
				case 31:
					return Accepted(new SelectActivitiesAndTechnicians());
				case 52:
					return Accepted(new SelectIssueType(1));
				case 53:
					return Accepted(new SelectIssueType(2));
				case 77:
					return Accepted(new SelectTrackingField((int)ePrincipalType.ISSUE));
			}
			return true;
		}

		private bool Accepted(Form frmDialog)
		{
			// The using disposes the dialog once it closes, whatever its result.
			using (frmDialog)
			{
				return frmDialog.ShowDialog(this) == DialogResult.OK;
			}
		}

		/// <summary>
		/// Runs the selected report: the computer query for the asset reports that take one, the
		/// report's parameter dialogs, then the report window (or the Crystal viewer for a .rpt).
		/// </summary>
		private void ViewReport()
		{
			UltraTreeNode nodReport = SelectedReportNode;
			if (nodReport == null)
			{
				KSMessageBox("MSG_MAINREPORT_MESSAGE_SELECTREPORT", this.Text);
				return;
			}
			SetPicks(nodReport);
			string strLocation = nodReport.Tag.ToString();
			// A .rpt in any letter case goes to CrystalViewer without the query or parameter
			// dialogs, although SetPicks has already overwritten the picks.
			if (strLocation.ToLower().EndsWith(".rpt"))
			{
				CrystalViewer frmCrystal = new CrystalViewer();
				frmCrystal.ReportFile = strLocation;
				frmCrystal.MdiParent = this.MdiParent;
				frmCrystal.Show();
				return;
			}
			// ReportDescId comes from a "kyR" key, so it holds the numeric id.
			int intReportId = Convert.ToInt32(ReportDescId);
			List<int> lstComputers = null;
			// The query is offered only when the location starts with "CI Reports"
			// (case-sensitive) and the database marks the report eligible; otherwise lstComputers
			// stays null.
			if (strLocation.StartsWith("CI Reports") && objReportDetails.IsQueryEligible(intReportId))
			{
				using (QueryManager frmQuery = new QueryManager(1))
				{
					if (frmQuery.ShowDialog(this) != DialogResult.OK)
						return;
					// Copied into a new list while the dialog is still open, before the using
					// disposes it.
					lstComputers = new List<int>(frmQuery.IDList);
				}
			}
			// Cancelling any parameter dialog ends the run without opening a report window.
			if (!GetReportParameters(intReportId))
				return;
			ReportView frmView = new ReportView();
			frmView.IDList = lstComputers;
			frmView.MdiParent = this.MdiParent;
			frmView.Show();
		}
		#endregion

		#region Events
		private void MainReport_Load(object sender, EventArgs e)
		{
			try
			{
				LoadTextFromResourceFiles();
				// An unset or empty setting keeps the default of 500. A non-numeric value makes
				// Convert.ToInt32 throw, and the catch reports it, skipping the remaining setup,
				// the tree included.
				string strWarnThreshold = ConfigurationManager.AppSettings["ReportWarnThreshold"];
				if (!string.IsNullOrEmpty(strWarnThreshold))
					reportWarnThreshold = Convert.ToInt32(strWarnThreshold);
				objReportDetails = new ReportDetails(ConfigurationManager.AppSettings["ConnectionString"], ConfigurationManager.AppSettings["DbType"]);
				objCategoryDetails = new CategoryDetails(ConfigurationManager.AppSettings["ConnectionString"], ConfigurationManager.AppSettings["DbType"]);
				// "All Data" stays at index 0; btnQuery_Click keeps at most one saved query after
				// it.
				cboQuery.Items.Add("All Data");
				cboQuery.SelectedIndex = 0;
				// SetPicks passes the shown text straight into Status.
				cboStatus.Items.AddRange(new object[] { "All", "Open", "Closed", "Pending", "Suspended" });
				cboStatus.SelectedIndex = 0;
				// Shows the Value label while SetPicks reads the Key.
				cboDateFilter.DisplayMember = "Value";
				cboDateFilter.Items.Add(new KeyValuePair<string, string>("AllDate", GetStaticLabelText("ALLDATES")));
				cboDateFilter.Items.Add(new KeyValuePair<string, string>("IS_RECEIVED_DATETIME", GetStaticLabelText("DATERECEIVED")));
				cboDateFilter.Items.Add(new KeyValuePair<string, string>("IS_RESOLVED_DATETIME", GetStaticLabelText("DATERESOLVED")));
				cboDateFilter.Items.Add(new KeyValuePair<string, string>("IS_DUE_DATE", GetStaticLabelText("DUEDATE")));
				cboDateFilter.SelectedIndex = 0;
				// The order All, Active, Inactive matches the index mapping in SetPicks; the
				// default index 1, Active, gives Inactive 0.
				cboInactive.Items.AddRange(new object[] { GetStaticLabelText("ALL"), GetStaticLabelText("ACTIVE"), GetStaticLabelText("INACTIVE") });
				cboInactive.SelectedIndex = 1;
				// The default range runs from the first day of the current year to today.
				dtpStartDate.Value = new DateTime(DateTime.Today.Year, 1, 1);
				dtpEndDate.Value = DateTime.Today;
				// Loaded last, because LoadTree needs objReportDetails created above.
				LoadTree();
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "MainReport", "MainReport_Load");
			}
		}

		private void tvReports_AfterSelect(object sender, SelectEventArgs e)
		{
			UltraTreeNode nodSelected = tvReports.ActiveNode;
			UltraTreeNode nodReport = SelectedReportNode;
			// View is enabled only for a report node; categories disable it.
			btnView.Enabled = nodReport != null;
			// Only the reports and categories users added themselves (RD_RIGHTS, RC_RIGHTS set) can
			// be edited or removed; a category's name goes to the category box, to be renamed.
			bool blnOwn = nodReport != null ? objReportDetails.GetReportRight(Convert.ToInt64(nodReport.Key.Substring(3)))
				: nodSelected != null && objReportDetails.GetCategoryRight(Convert.ToInt64(nodSelected.Key.Substring(3)));
			// A category name fills the box only when the user owns that category; a report
			// selection leaves the box as it was.
			if (blnOwn && nodReport == null)
				txtCategory.Text = nodSelected.Text;
			btnEdit.Enabled = blnOwn;
			btnDelete.Enabled = blnOwn;
		}

		private void tvReports_DoubleClick(object sender, EventArgs e)
		{
			// Double-clicking a category does nothing.
			if (SelectedReportNode != null)
				btnView_Click(sender, e);
		}

		private void btnView_Click(object sender, EventArgs e)
		{
			try
			{
				ViewReport();
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "MainReport", "btnView_Click");
			}
		}

		private void btnQuery_Click(object sender, EventArgs e)
		{
			try
			{
				using (QueryManager frmQuery = new QueryManager(0))
				{
					// The dialog writes the query's WHERE text into QueryCombo.
					QueryCombo = "All Data";
					// Because QueryCombo was reset just above, an unchanged "All Data" after OK
					// means no query was picked, and the list stays as it was.
					if (frmQuery.ShowDialog(this) == DialogResult.OK && QueryCombo != "All Data")
					{
						strQueryText = QueryCombo;
						// Removes any earlier saved query, so index 1 always matches the single
						// strQueryText.
						while (cboQuery.Items.Count > 1)
							cboQuery.Items.RemoveAt(1);
						cboQuery.Items.Add(frmQuery.QueryTitle);
						cboQuery.SelectedIndex = 1;
					}
				}
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "MainReport", "btnQuery_Click");
			}
		}

		/// <summary>
		/// Adds a report layout (.rpx) or Crystal report (.rpt) file to a category.
		/// </summary>
		private void btnAdd_Click(object sender, EventArgs e)
		{
			try
			{
				// EditReport lists only the categories users made: one is needed first.
				if (!objReportDetails.IsUserCategoryExists(Login.gintUserID))
				{
					KSMessageBox("MSG_MAINREPORT_MESSAGE_ADDCATEGORY", this.Text);
					return;
				}
				dlgOpenFile.Filter = "Report Files (*.rpx;*.rpt)|*.rpx;*.rpt";
				if (dlgOpenFile.ShowDialog(this) != DialogResult.OK)
					return;
				UltraTreeNode nodSelected = tvReports.ActiveNode;
				// Preselects the active node's category: a report's parent, or the category
				// itself; with nothing selected, 0. E.g. active node "kyR17" under "kyC3" gives 3.
				SelectedEditCategory = nodSelected == null ? 0 : Convert.ToInt32((nodSelected.Parent ?? nodSelected).Key.Substring(3));
				using (EditReport frmEdit = new EditReport())
				{
					frmEdit.txtActiveReport.Text = dlgOpenFile.FileName;
					frmEdit.ShowDialog(this);
				}
				// Nothing is stored while CategoryID is "-999"; any other value is parsed as the
				// target category.
				if (EditReport.CategoryID != "-999")
				{
					// EditReport doubles the quotes, and ReportDetails doubles them again.
					objReportDetails.AddReportDescription(EditReport.Description.Replace("''", "'"), Convert.ToInt64(EditReport.CategoryID), Login.gintUserID, EditReport.Path);
					LoadTree();
				}
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "MainReport", "btnAdd_Click");
			}
		}

		private void btnEdit_Click(object sender, EventArgs e)
		{
			try
			{
				UltraTreeNode nodReport = SelectedReportNode;
				if (nodReport == null)
				{
					// A category: renamed to the name in the category box.
					if (tvReports.ActiveNode != null && txtCategory.Text.Trim() != "")
					{
						// This button is enabled only when tvReports_AfterSelect found the
						// category to be the user's own; an empty box leaves the name unchanged.
						objCategoryDetails.RenameCategory(tvReports.ActiveNode.Key.Substring(3), txtCategory.Text.Trim());
						LoadTree();
					}
					return;
				}
				// A report node's parent is always a category, as LoadTree builds it, so its id
				// preselects EditReport's list.
				SelectedEditCategory = Convert.ToInt32(nodReport.Parent.Key.Substring(3));
				using (EditReport frmEdit = new EditReport())
				{
					frmEdit.txtActiveReport.Text = nodReport.Tag.ToString();
					frmEdit.txtDesc.Text = nodReport.Text;
					frmEdit.ShowDialog(this);
				}
				if (EditReport.CategoryID != "-999")
				{
					objReportDetails.EditReportDescription(EditReport.Description.Replace("''", "'"), Convert.ToInt64(EditReport.CategoryID), Login.gintUserID, Convert.ToInt64(nodReport.Key.Substring(3)));
					LoadTree();
				}
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "MainReport", "btnEdit_Click");
			}
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			try
			{
				UltraTreeNode nodReport = SelectedReportNode;
				if (nodReport == null)
				{
					// A category goes with the reports filed under it.
					UltraTreeNode nodCategory = tvReports.ActiveNode;
					if (nodCategory != null && KSMessageBox("MSG_MAINREPORT_MESSAGE_CONFIRM_DELETE_CATEGORY", this.Text, MessageBoxButtons.YesNo) == DialogResult.Yes)
					{
						// The category's reports are deleted first, by category id, then the
						// category itself.
						objReportDetails.DeleteReportDescriptionByCategory(Convert.ToInt64(nodCategory.Key.Substring(3)));
						objCategoryDetails.DeleteCategory(nodCategory.Key.Substring(3));
						LoadTree();
					}
					return;
				}
				// A report is removed only after a Yes, then the tree is reloaded.
				if (KSMessageBox("MSG_MAINREPORT_MESSAGE_CONFIRM_DELETE", this.Text, MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					objReportDetails.DeleteReportDescription(Convert.ToInt64(nodReport.Key.Substring(3)));
					LoadTree();
				}
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "MainReport", "btnDelete_Click");
			}
		}

		/// <summary>
		/// Opens the report designer (one at a time), with the selected report's layout file when
		/// it is one.
		/// </summary>
		private void btnDesign_Click(object sender, EventArgs e)
		{
			try
			{
				if (frmDesigner == null)
				{
					frmDesigner = new ReportDesigner();
					frmDesigner.MdiParent = this.MdiParent;
					frmDesigner.Show();
				}
				UltraTreeNode nodReport = SelectedReportNode;
				// A path whose file no longer exists just brings the designer forward without
				// opening anything.
				if (nodReport != null && System.IO.File.Exists(nodReport.Tag.ToString()))
					frmDesigner.OpenReportFileFromTree(nodReport.Tag.ToString());
				frmDesigner.Focus();
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "MainReport", "btnDesign_Click");
			}
		}

		/// <summary>
		/// Makes a category of the user's own (RC_RIGHTS 1) of the name in the category box.
		/// </summary>
		private void btnAddCategory_Click(object sender, EventArgs e)
		{
			try
			{
				// An empty or blank name is ignored without a message.
				if (txtCategory.Text.Trim() == "")
					return;
				// GetCategoryId supplies the new id, turned to text for AddCategory.
				objCategoryDetails.AddCategory(objCategoryDetails.GetCategoryId().ToString(), txtCategory.Text.Trim(), Login.gintUserID);
				LoadTree();
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "MainReport", "btnAddCategory_Click");
			}
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			CancelForm();
		}
		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Places the tree on the left and the filter rows and buttons on the right; View, Edit and
		/// Delete start disabled until tvReports_AfterSelect enables them, and Esc triggers Close
		/// as the CancelButton.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainReport));
			this.tvReports = new Garrario.HelpDesk.UIControls.KSTreeView();
			this.lblQuery = new Garrario.HelpDesk.UIControls.KSLabel();
			this.cboQuery = new Garrario.HelpDesk.UIControls.KSComboBox();
			this.btnQuery = new Garrario.HelpDesk.UIControls.KSButton();
			this.lblStatus = new Garrario.HelpDesk.UIControls.KSLabel();
			this.cboStatus = new Garrario.HelpDesk.UIControls.KSComboBox();
			this.lblDateFilter = new Garrario.HelpDesk.UIControls.KSLabel();
			this.cboDateFilter = new Garrario.HelpDesk.UIControls.KSComboBox();
			this.lblStartDate = new Garrario.HelpDesk.UIControls.KSLabel();
			this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
			this.lblEndDate = new Garrario.HelpDesk.UIControls.KSLabel();
			this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
			this.lblInactive = new Garrario.HelpDesk.UIControls.KSLabel();
			this.cboInactive = new Garrario.HelpDesk.UIControls.KSComboBox();
			this.btnView = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnAdd = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnEdit = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnDelete = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnDesign = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnClose = new Garrario.HelpDesk.UIControls.KSButton();
			this.txtCategory = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.btnAddCategory = new Garrario.HelpDesk.UIControls.KSButton();
			this.dlgOpenFile = new System.Windows.Forms.OpenFileDialog();
			this.SuspendLayout();
			// 
			// tvReports
			// 
			this.tvReports.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
			this.tvReports.Location = new System.Drawing.Point(8, 8);
			this.tvReports.Name = "tvReports";
			this.tvReports.Size = new System.Drawing.Size(360, 392);
			this.tvReports.TabIndex = 0;
			this.tvReports.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.tvReports_AfterSelect);
			this.tvReports.DoubleClick += new System.EventHandler(this.tvReports_DoubleClick);
			// 
			// labels and their fields, one row each
			// 
			this.lblQuery.Location = new System.Drawing.Point(380, 12);
			this.lblQuery.Size = new System.Drawing.Size(90, 16);
			this.lblQuery.Name = "lblQuery";
			this.lblQuery.Text = "Query";
			this.cboQuery.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboQuery.Location = new System.Drawing.Point(476, 8);
			this.cboQuery.Name = "cboQuery";
			this.cboQuery.Size = new System.Drawing.Size(152, 21);
			this.cboQuery.TabIndex = 1;
			this.btnQuery.Location = new System.Drawing.Point(632, 8);
			this.btnQuery.Name = "btnQuery";
			this.btnQuery.Size = new System.Drawing.Size(28, 21);
			this.btnQuery.TabIndex = 2;
			this.btnQuery.Text = "...";
			this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
			this.lblStatus.Location = new System.Drawing.Point(380, 44);
			this.lblStatus.Size = new System.Drawing.Size(90, 16);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Text = "Status";
			this.cboStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboStatus.Location = new System.Drawing.Point(476, 40);
			this.cboStatus.Name = "cboStatus";
			this.cboStatus.Size = new System.Drawing.Size(184, 21);
			this.cboStatus.TabIndex = 3;
			this.lblDateFilter.Location = new System.Drawing.Point(380, 76);
			this.lblDateFilter.Size = new System.Drawing.Size(90, 16);
			this.lblDateFilter.Name = "lblDateFilter";
			this.lblDateFilter.Text = "Date Filter";
			this.cboDateFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboDateFilter.Location = new System.Drawing.Point(476, 72);
			this.cboDateFilter.Name = "cboDateFilter";
			this.cboDateFilter.Size = new System.Drawing.Size(184, 21);
			this.cboDateFilter.TabIndex = 4;
			this.lblStartDate.Location = new System.Drawing.Point(380, 108);
			this.lblStartDate.Size = new System.Drawing.Size(90, 16);
			this.lblStartDate.Name = "lblStartDate";
			this.lblStartDate.Text = "Start Date";
			this.dtpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpStartDate.Location = new System.Drawing.Point(476, 104);
			this.dtpStartDate.Name = "dtpStartDate";
			this.dtpStartDate.Size = new System.Drawing.Size(184, 20);
			this.dtpStartDate.TabIndex = 5;
			this.lblEndDate.Location = new System.Drawing.Point(380, 140);
			this.lblEndDate.Size = new System.Drawing.Size(90, 16);
			this.lblEndDate.Name = "lblEndDate";
			this.lblEndDate.Text = "End Date";
			this.dtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpEndDate.Location = new System.Drawing.Point(476, 136);
			this.dtpEndDate.Name = "dtpEndDate";
			this.dtpEndDate.Size = new System.Drawing.Size(184, 20);
			this.dtpEndDate.TabIndex = 6;
			this.lblInactive.Location = new System.Drawing.Point(380, 172);
			this.lblInactive.Size = new System.Drawing.Size(90, 16);
			this.lblInactive.Name = "lblInactive";
			this.lblInactive.Text = "Active/Inactive";
			this.cboInactive.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboInactive.Location = new System.Drawing.Point(476, 168);
			this.cboInactive.Name = "cboInactive";
			this.cboInactive.Size = new System.Drawing.Size(184, 21);
			this.cboInactive.TabIndex = 7;
			// 
			// buttons
			// 
			this.btnView.Enabled = false;
			this.btnView.Location = new System.Drawing.Point(380, 216);
			this.btnView.Name = "btnView";
			this.btnView.Size = new System.Drawing.Size(88, 23);
			this.btnView.TabIndex = 8;
			this.btnView.Text = "View";
			this.btnView.Click += new System.EventHandler(this.btnView_Click);
			this.btnAdd.Location = new System.Drawing.Point(476, 216);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(88, 23);
			this.btnAdd.TabIndex = 9;
			this.btnAdd.Text = "Add";
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			this.btnEdit.Enabled = false;
			this.btnEdit.Location = new System.Drawing.Point(572, 216);
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Size = new System.Drawing.Size(88, 23);
			this.btnEdit.TabIndex = 10;
			this.btnEdit.Text = "Edit";
			this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
			this.btnDelete.Enabled = false;
			this.btnDelete.Location = new System.Drawing.Point(380, 248);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(88, 23);
			this.btnDelete.TabIndex = 11;
			this.btnDelete.Text = "Delete";
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			this.btnDesign.Location = new System.Drawing.Point(476, 248);
			this.btnDesign.Name = "btnDesign";
			this.btnDesign.Size = new System.Drawing.Size(88, 23);
			this.btnDesign.TabIndex = 12;
			this.btnDesign.Text = "Design";
			this.btnDesign.Click += new System.EventHandler(this.btnDesign_Click);
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Location = new System.Drawing.Point(572, 248);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(88, 23);
			this.btnClose.TabIndex = 13;
			this.btnClose.Text = "Close";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			this.txtCategory.Location = new System.Drawing.Point(380, 281);
			this.txtCategory.MaxLength = 128;
			this.txtCategory.Name = "txtCategory";
			this.txtCategory.Size = new System.Drawing.Size(184, 20);
			this.txtCategory.TabIndex = 14;
			this.btnAddCategory.Location = new System.Drawing.Point(572, 280);
			this.btnAddCategory.Name = "btnAddCategory";
			this.btnAddCategory.Size = new System.Drawing.Size(88, 23);
			this.btnAddCategory.TabIndex = 15;
			this.btnAddCategory.Text = "Add Category";
			this.btnAddCategory.Click += new System.EventHandler(this.btnAddCategory_Click);
			// 
			// MainReport
			// 
			this.AcceptButton = this.btnView;
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(672, 408);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.tvReports, this.lblQuery, this.cboQuery, this.btnQuery, this.lblStatus, this.cboStatus,
				this.lblDateFilter, this.cboDateFilter, this.lblStartDate, this.dtpStartDate, this.lblEndDate,
				this.dtpEndDate, this.lblInactive, this.cboInactive, this.btnView, this.btnAdd, this.btnEdit,
				this.btnDelete, this.btnDesign, this.btnClose, this.txtCategory, this.btnAddCategory});
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "MainReport";
			this.Text = "Reports";
			this.Load += new System.EventHandler(this.MainReport_Load);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
