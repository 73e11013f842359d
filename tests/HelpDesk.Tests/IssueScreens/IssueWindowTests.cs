/*
 * Drives the Admin main window through Desk, the way a user would. Tests open screens by menu key,
 * set private controls by reflection, press buttons, and then check both the windows and the rows
 * read back with direct SQL. Each test builds its own Desk and disposes it afterwards. The
 * issue-screens database is created once and kept for every test, so each test's data carries its
 * own text prefix and its queries select by that text. A click that opens a modal window blocks
 * until that window closes, so the answer for it is registered with Desk.When before the click.
 * Message boxes without an answer are recorded in Desk.Messages and closed with their first
 * button.
 */
using System;
using System.Windows.Forms;
using Garrario.HelpDesk.Issues;
using HelpDesk.Tests.Database;
using HelpDesk.Tests.Issues;
using Garrario.HelpDesk.Query;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Xunit;

namespace HelpDesk.Tests.IssueScreens
{
	[Collection("Database")]
	public class IssueWindowTests : IDisposable
	{
		readonly Desk desk;

		public IssueWindowTests(DatabaseFixture fixture)
		{
			desk = new Desk(fixture);
		}

		public void Dispose()
		{
			desk.Dispose();
		}

		static object Scalar(string sql, params object[] values)
		{
			return Desk.Db.ExecuteScalar(sql, values);
		}

		/// <summary>Adds a priority through its list's Add window; its id.</summary>
		int AddPriority(string name, string dueHours)
		{
			// The window does not return the new id, so it is read back by name; each priority
			// name must be unique in the shared database.
			desk.Launch("menusetupissuepriorities");
			Desk.Click(desk.Window<Garrario.HelpDesk.IssueTables.PriorityList>(), "btnAdd");
			Garrario.HelpDesk.IssueTables.Priority priority = desk.Window<Garrario.HelpDesk.IssueTables.Priority>();
			Desk.Field<Control>(priority, "txtPriority").Text = name;
			Desk.Field<Control>(priority, "txtDueHours").Text = dueHours;
			Desk.Click(priority, "btnOK");
			return Convert.ToInt32(Scalar("SELECT IP_PRIORITY_ID FROM ISSUE_PRIORITIES WHERE IP_PRIORITY_NAME = @p0", name));
		}

		[Fact]
		public void TemplateGeneratesAnIssueWithItsActivityAndOpensIt()
		{
			desk.Launch("menuIssueTemplate");
			IssueTemplateList list = desk.Window<IssueTemplateList>();
			Desk.Click(list, "btnAdd");
			IssueTemplate template = desk.Window<IssueTemplate>();
			Desk.Field<Control>(template, "txtSummary").Text = "Tpl printer toner low";
			Desk.Click(template, "btnOK");
			// A template window that closes on OK has saved the template. If it stays open, the
			// recorded messages become the failure text.
			Assert.True(template.IsDisposed, string.Join(" | ", Desk.Messages));

			// The list is brought back to the front and its events are allowed to run before its
			// grid rows are read.
			list.Activate();
			Desk.Pump();
			UltraGrid grid = Desk.Field<UltraGrid>(list, "grdIssueTemplate");
			foreach (UltraGridRow row in grid.Rows)
				if (row.Cells["IT_SUMMARY"].Text == "Tpl printer toner low")
					row.Selected = true;
			Desk.Click(list, "btnGenerateIssue");

			// MAX picks the newest issue with this summary in the database that the tests share.
			int no = Convert.ToInt32(Scalar("SELECT MAX(IS_ISSUE_NO) FROM ISSUES WHERE IS_SUMMARY = 'Tpl printer toner low'"));
			Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM ISSUE_ACTIVITIES WHERE IAC_ISSUE_NO = @p0", no)));
			// The generated issue is opened for the user, and its window must show that same
			// number.
			Assert.Equal(no, desk.Window<IssueManagement>().IssueID);
		}

		[Fact]
		public void TemplateWithADuePriorityGeneratesAnIssueWithADueDate()
		{
			int id = AddPriority("Tpl pri two hours", "2");

			desk.Launch("menuIssueTemplate");
			IssueTemplateList list = desk.Window<IssueTemplateList>();
			Desk.Click(list, "btnAdd");
			IssueTemplate template = desk.Window<IssueTemplate>();
			Desk.Field<Control>(template, "txtSummary").Text = "Tpl backup failed";
			// The combo's value is the priority id that AddPriority read back.
			Desk.Field<ComboBox>(template, "cboPriority").SelectedValue = id;
			Desk.Click(template, "btnOK");
			Assert.True(template.IsDisposed, string.Join(" | ", Desk.Messages));

			list.Activate();
			Desk.Pump();
			foreach (UltraGridRow row in Desk.Field<UltraGrid>(list, "grdIssueTemplate").Rows)
				if (row.Cells["IT_SUMMARY"].Text == "Tpl backup failed")
					row.Selected = true;
			Desk.Click(list, "btnGenerateIssue");

			// The due date is stored as a number, and 0 means none, so any other value shows that
			// the priority's due hours were applied.
			Assert.NotEqual(0L, Convert.ToInt64(Scalar("SELECT MAX(IS_DUE_DATE) FROM ISSUES WHERE IS_SUMMARY = 'Tpl backup failed'")));
		}
			// The issue of that number opened as a user opens it: Open Issue, its number, Open.
		IssueManagement Open(int no)
		{
			desk.Launch("menuOpenIssue");
			IssueSearch search = desk.Window<IssueSearch>();
			Desk.Field<Control>(search, "txtIssueNumber").Text = no.ToString();
			Desk.Click(search, "btnOpen");
			IssueManagement issue = desk.Window<IssueManagement>();
			// Callers rely on this check that the search opened the issue of the typed number.
			Assert.Equal(no, issue.IssueID);
			return issue;
		}

		[Fact]
		public void IssueSearchListsByTextAndOpensByNumber()
		{
			// The second issue does not match the search text, so the search has to filter and not
			// just list everything.
			int no = IssueTests.NewIssue("Srch keyboard keys sticky", "Open");
			IssueTests.NewIssue("Srch mouse wheel", "Open");
			desk.Launch("menuOpenIssue");
			IssueSearch search = desk.Window<IssueSearch>();
			Desk.Field<Control>(search, "txtSearchText").Text = "keys sticky";
			Desk.Click(search, "btnSearch");
			System.Data.DataTable found = Desk.Field<Garrario.HelpDesk.UserControls.IssueListControl>(search, "issueListControl").Issues;
			// Exactly one issue must be listed: the one whose summary holds the text.
			Assert.Equal(new object[] { no }, Array.ConvertAll(found.Select(), r => (object)Convert.ToInt32(r["IS_ISSUE_NO"])));

			Open(no);
		}

		[Fact]
		public void IssueEditedAndSavedRecordsItsFieldChange()
		{
			// The summary is among the fields whose changes are recorded (Setup > Options).
			new Garrario.HelpDesk.BusCommon.SetupOptions().SaveSysActivitityFields(new[] { "IS_SUMMARY" });
			int no = IssueTests.NewIssue("Edt screen dim", "Open");
			IssueManagement issue = Open(no);
			Desk.Field<Control>(issue, "txtSummary").Text = "Edt screen dark";
			Desk.Click(issue, "btnSaveTool");
			Assert.Equal("Edt screen dark", Scalar("SELECT IS_SUMMARY FROM ISSUES WHERE IS_ISSUE_NO = @p0", no));
			// Saving adds one field-change activity for the summary, named after its column.
			Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM ISSUE_ACTIVITIES WHERE IAC_ISSUE_NO = @p0 AND IAC_ACTIVITY_TYPE = 'FLDCHG_IS_SUMMARY'", no)));
		}

		[Fact]
		public void HistoryNoteAddedToAnIssue()
		{
			int no = IssueTests.NewIssue("Nte laptop battery", "Open");
			IssueManagement issue = Open(no);
			// HistoryNote opens modally from btnAddNote, so its answer has to be waiting before
			// the click.
			Desk.When<HistoryNote>(delegate(HistoryNote note)
			{
				Desk.Field<Control>(note, "txaNote").Text = "Nte battery replaced";
				Desk.Click(note, "btnOK");
			});
			Desk.Click(issue, "btnAddNote");
			Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM ISSUE_ACTIVITIES WHERE IAC_ISSUE_NO = @p0 AND IAC_ISSUE_ACTIVITY_TEXT = 'Nte battery replaced'", no)));
		}

		[Fact]
		public void HistoryNoteThatFailsToSaveStaysOpenWithItsText()
		{
			int no = IssueTests.NewIssue("Nte fan noisy", "Open");
			IssueManagement issue = Open(no);
			bool open = false;
			Desk.When<HistoryNote>(delegate(HistoryNote note)
			{
				// Another note takes the sequence this one was given, so its insert fails.
				Desk.Db.ExecuteSql("INSERT INTO ISSUE_ACTIVITIES (IAC_ISSUE_NO, IAC_ISSUE_ACTIVITY_SEQ) VALUES (@p0, @p1)", no, note.HistoryInfo["IAC_ISSUE_ACTIVITY_SEQ"]);
				Desk.Field<Control>(note, "txaNote").Text = "Nte fan cleaned";
				// Clicked once this answer is over, so that the error's message box is answered.
				note.BeginInvoke((MethodInvoker)delegate
				{
					Desk.Click(note, "btnOK");
					// open is true only if the note is still showing after OK and still holds the
					// typed text. Cancel then closes it so the outer click can return.
					open = note.Visible && "Nte fan cleaned" == Desk.Field<Control>(note, "txaNote").Text;
					if (open)
						Desk.Click(note, "btnCancel");
				});
			});
			Desk.Click(issue, "btnAddNote");
			Assert.True(open, string.Join(" | ", Desk.Messages));
			// The failed save has to have shown a message box, which was recorded when it was
			// answered.
			Assert.NotEmpty(Desk.Messages);
		}

		[Fact]
		public void IssueOfACustomerShowsTheCustomersDepartmentAndLocation()
		{
			int no = IssueTests.NewIssue("Cst docking station", "Open");
			// The fixed ids keep the department, location and customer joined to each other;
			// company 0 is used throughout.
			Desk.Db.ExecuteSql("INSERT INTO DEPARTMENTS (DP_DEPARTMENT_ID, DP_COMPANY_ID, DP_DEPARTMENT_NAME) VALUES (7301, 0, 'Cst Accounts')");
			Desk.Db.ExecuteSql("INSERT INTO LOCATIONS (LC_LOCATION_ID, LC_COMPANY_ID, LC_LOCATION_NAME) VALUES (7301, 0, 'Cst Floor 3')");
			Desk.Db.ExecuteSql("INSERT INTO CUSTOMERS (CM_CUSTOMER_ID, CM_FULL_NAME, CM_COMPANY_ID, CM_LOCATION_ID, CM_DEPARTMENT_ID, CM_INACTIVE) VALUES (7301, 'Cst Customer', 0, 7301, 7301, 0)");
			// The customer is attached by direct update, so the window has to reach the department
			// and location through the customer's own ids.
			Desk.Db.ExecuteSql("UPDATE ISSUES SET IS_CUSTOMER_ID = 7301 WHERE IS_ISSUE_NO = " + no);
			IssueManagement issue = Open(no);
			Assert.Equal("Cst Accounts", Desk.Field<Control>(issue, "txtCustomerDepartment").Text);
			Assert.Equal("Cst Floor 3", Desk.Field<Control>(issue, "txtCustomerLocation").Text);
		}

		[Fact]
		public void IssueOfAnAssetShowsItsManufacturersModel()
		{
			IssueManagement issue = Open(IssueTests.NewIssueOfBoltsModelOne("Mdl box hums", 7401));
			Assert.Equal("Bolt", Desk.Field<Control>(issue, "txtManufacturer").Text);
			Assert.Equal("Bolt One", Desk.Field<Control>(issue, "txtAssetModel").Text);
		}
			// What a single left click on a node of one of the main window's trees does.
		void ClickNode(string tree, UltraTreeNode node)
		{
			// OnMouseUp is protected, so it is called by reflection after the node is selected.
			node.Selected = true;
			Desk.Call(Desk.Field<UltraTree>(desk.Main, tree), "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
		}

		static int[] Listed(IssueList list)
		{
			System.Data.DataTable issues = Desk.Field<Garrario.HelpDesk.UserControls.IssueListControl>(list, "issueListControl").Issues;
			return Array.ConvertAll(issues.Select(), r => Convert.ToInt32(r["IS_ISSUE_NO"]));
		}

		[Fact]
		public void QuerySavedInTheQueryWindowListsItsIssuesFromTheMainWindow()
		{
			int no = IssueTests.NewIssue("Qry router reboots", "Open");
			IssueTests.NewIssue("Qry printer offline", "Open");
			desk.Launch("menuQuery");
			QueryManager queries = desk.Window<QueryManager>();
			Desk.Click(queries, "btnNewQuery");
			ListBox available = Desk.Field<ListBox>(queries, "lstQueryAvailable");
			foreach (Garrario.HelpDesk.Common.ListItem item in available.Items)
				if (item.ItemID == "IS_SUMMARY")
					available.SelectedItem = item;
			Desk.When<QuerySearch>(delegate(QuerySearch search)
			{
				Desk.Field<Control>(search, "txtSearchFor").Text = "router";
				Desk.Click(search, "btnOK");
			});
			Desk.Click(queries, "btnCondition");
			Desk.When<QueryFile>(delegate(QueryFile file)
			{
				Desk.Field<Control>(file, "txtFileName").Text = "Qry routers";
				ComboBox category = Desk.Field<ComboBox>(file, "ddQueryCategory");
				category.SelectedIndex = category.Items.Count - 1;
				Desk.Click(file, "btnSave");
			});
			Desk.Click(queries, "btnSaveAs");

			// Only the children of the first node under the private root are searched for the
			// saved query.
			foreach (UltraTreeNode node in desk.Main.ultTreeQueries.Nodes["PrivateRoot"].Nodes[0].Nodes)
				if (node.Text == "Qry routers")
					ClickNode("ultTreeQueries", node);
			// Only the issue that matches "router" is listed, so the saved condition filtered the
			// issues.
			Assert.Equal(new[] { no }, Listed(desk.Window<IssueList>()));
		}

		[Fact]
		public void IssueFolderListsItsIssuesFromTheMainWindow()
		{
			int no = IssueTests.NewIssue("Fld projector bulb", "Open");
			IssueTests.NewIssue("Fld projector cable", "Open");
			Garrario.Common.NativeData.DbClient db = Desk.Db;
			Garrario.HelpDeskBus.IssueFolders.IssueFolder folders = new Garrario.HelpDeskBus.IssueFolders.IssueFolder(db.ConnectionString, db.Dbtype);
			long folder = folders.AddIssueFolder("Fld Projectors", 0, 1);
			folders.AddIssueToFolder(folder, no);
			// The tree is rebuilt so that it holds a node, keyed "kynode#" plus the id, for the
			// folder just added in the database.
			desk.Main.RebuildIssueFolderTreeview();

			// Only the issue put in the folder appears, not the other one with a similar summary.
			ClickNode("ulttreeIssueFolders", Desk.Field<UltraTree>(desk.Main, "ulttreeIssueFolders").GetNodeByKey("kynode#" + folder));
			Assert.Equal(new[] { no }, Listed(desk.Window<IssueList>()));
		}

		[Fact]
		public void IssueFolderRenamedFromItsMenuOrInPlaceKeepsAnApostrophe()
		{
			Garrario.Common.NativeData.DbClient db = Desk.Db;
			long folder = new Garrario.HelpDeskBus.IssueFolders.IssueFolder(db.ConnectionString, db.Dbtype).AddIssueFolder("Fld Plans", 0, 1);
			desk.Main.RebuildIssueFolderTreeview();
			UltraTree tree = Desk.Field<UltraTree>(desk.Main, "ulttreeIssueFolders");
			// The node is selected first, so that the context menu's command acts on this folder.
			tree.GetNodeByKey("kynode#" + folder).Selected = true;

			// The context menu's Rename Folder, the new name typed in its window.
			Desk.When<Garrario.HelpDesk.IssueFolders.RenameFolder>(delegate(Garrario.HelpDesk.IssueFolders.RenameFolder rename)
			{
				Desk.Field<Control>(rename, "ulttxtFolder").Text = "Fld Bob's plans";
				Desk.Click(rename, "ultbtnOk");
			});
			UltraToolbarsManager menu = Desk.Field<UltraToolbarsManager>(desk.Main, "ulttoolmanContextMenu");
			// The menu's click handler is called directly with the rename tool, as a menu click
			// would call it.
			Desk.Call(desk.Main, "ulttoolmanContextMenu_ToolClick", menu, new ToolClickEventArgs(menu.Tools["kypopbtnRenameFolder"]));
			// The apostrophe has to be kept both in the stored name and on the tree node.
			Assert.Equal("Fld Bob's plans", Scalar("SELECT IFL_DESCRIPTION FROM ISSUE_FOLDERS WHERE IFL_FOLDER_ID = @p0", folder));
			Assert.Equal("Fld Bob's plans", tree.GetNodeByKey("kynode#" + folder).Text);

			// The name edited on the node itself.
			UltraTreeNode edited = tree.GetNodeByKey("kynode#" + folder);
			// The before and after label-edit handlers wrap the text change, as an in-place edit
			// would.
			Desk.Call(desk.Main, "ulttreeIssueFolders_BeforeLabelEdit", tree, new CancelableNodeEventArgs(edited));
			edited.Text = "Fld Ann's plans";
			Desk.Call(desk.Main, "ulttreeIssueFolders_AfterLabelEdit", tree, new NodeEventArgs(edited));
			Assert.Equal("Fld Ann's plans", Scalar("SELECT IFL_DESCRIPTION FROM ISSUE_FOLDERS WHERE IFL_FOLDER_ID = @p0", folder));
		}
			[Fact]
		public void NewIssueWindowIsRefusedUnderTheEvaluationLicence()
		{
			// The seeded evaluation licence does not validate: the window's issue-count check says
			// so and no issue is made.
			object issues = Scalar("SELECT COUNT(*) FROM ISSUES");
			desk.Launch("menuNewIssue");
			// The check is shown as a message box, so its text is the first one recorded.
			Assert.Equal("The license is not valid. Please enter a valid license.", Desk.Messages[0]);
			Assert.Equal(issues, Scalar("SELECT COUNT(*) FROM ISSUES"));
		}

		[Fact]
		public void TemplateWithoutSummaryIsRefusedWithItsMessage()
		{
			desk.Launch("menuIssueTemplate");
			Desk.Click(desk.Window<IssueTemplateList>(), "btnAdd");
			IssueTemplate template = desk.Window<IssueTemplate>();
			Desk.Click(template, "btnOK");
			// Only this one message may appear, and the window stays open so the user can fix the
			// summary.
			Assert.Equal(new[] { "Please enter the template's summary." }, Desk.Messages.ToArray());
			Assert.False(template.IsDisposed);
		}

		[Fact]
		public void PriorityAddedInItsListSetsTheDueDateInOperatingHours()
		{
			// Open Monday to Friday, 9:00 to 17:00 (minutes after midnight, as the Operating Hours
			// window stores them).
			new Garrario.HelpDeskBus.IssueTables.OperatingHour().CheckOperatingHoursTableForRecords();
			// 540 and 1020 are 9 × 60 and 17 × 60, so each weekday is open for 480 minutes, or 8
			// hours.
			Desk.Db.ExecuteSql("UPDATE OPERATING_HOURS SET OH_START_TIME = 540, OH_END_TIME = 1020 WHERE OH_DAY_OF_WEEK NOT IN ('Saturday', 'Sunday')");
			int id = AddPriority("Pri twelve hours", "12");

			// Received on a Friday (the window shows dates only): eight hours that day, the weekend
			// closed, four more on Monday.
			IssueManagement issue = Open(IssueTests.NewIssue("Pri server down", "Open"));
			Desk.Field<Control>(issue, "calReceived").Text = new DateTime(2026, 12, 11).ToString();
			Desk.Field<ComboBox>(issue, "cboPriority").SelectedValue = id;
			// 12 hours: 8 are used on Friday and the remaining 4 end at 13:00 on Monday. The field
			// shows only the date, so it reads as Monday at midnight.
			Assert.Equal(new DateTime(2026, 12, 14), Convert.ToDateTime(Desk.Field<Control>(issue, "calDateDue").Text));
		}

		[Fact]
		public void PriorityListOpensWithShowInactiveLeftChecked()
		{
			string form = typeof(Garrario.HelpDesk.IssueTables.PriorityList).ToString();
			// The stored choice lasts beyond this test, so the finally block sets it back for the
			// tests that open this list later.
			Garrario.HelpDesk.Common.CommonUtils.WriteInactiveValue(form, "chkInactive", true);
			try
			{
				desk.Launch("menusetupissuepriorities");
				Assert.True(Desk.Field<CheckBox>(desk.Window<Garrario.HelpDesk.IssueTables.PriorityList>(), "chkInactive").Checked);
			}
			finally
			{
				Garrario.HelpDesk.Common.CommonUtils.WriteInactiveValue(form, "chkInactive", false);
			}
		}

		[Fact]
		public void SubStatusAddedInItsListAndDeactivated()
		{
			desk.Launch("menusetupissuesubstatuses");
			Garrario.HelpDesk.IssueTables.IssueSubStatusList list = desk.Window<Garrario.HelpDesk.IssueTables.IssueSubStatusList>();
			ListBox subStatuses = Desk.Field<ListBox>(list, "lstSubStatus");
			// Sub-statuses are listed and added under the status chosen here.
			Desk.Field<ComboBox>(list, "cboStatus").SelectedValue = 1;
			Desk.Click(list, "btnAdd");
			Garrario.HelpDesk.IssueTables.IssueSubStatus subStatus = desk.Window<Garrario.HelpDesk.IssueTables.IssueSubStatus>();
			Desk.Field<Control>(subStatus, "txtSubStatus").Text = "Sub waiting on vendor";
			Desk.Click(subStatus, "btnOK");
			list.Activate();
			Desk.Pump();
			int id = Convert.ToInt32(Scalar("SELECT IST_SUBSTATUS_ID FROM ISSUE_SUBSTATUSES WHERE IST_NAME = 'Sub waiting on vendor'"));
			subStatuses.SelectedValue = id;
			// The new sub-status is in the list, so selecting it by id works.
			Assert.Equal(id, subStatuses.SelectedValue);

			Desk.Click(list, "btnModify");
			subStatus = desk.Window<Garrario.HelpDesk.IssueTables.IssueSubStatus>();
			Desk.Field<CheckBox>(subStatus, "chkInactive").Checked = true;
			Desk.Click(subStatus, "btnOK");
			list.Activate();
			Desk.Pump();
			Assert.Equal(1, Convert.ToInt32(Scalar("SELECT IST_INACTIVE FROM ISSUE_SUBSTATUSES WHERE IST_SUBSTATUS_ID = @p0", id)));
			subStatuses.SelectedValue = id;
			// Once inactive, it is no longer in the list, so setting SelectedValue to its id does
			// not select it.
			Assert.NotEqual(id, subStatuses.SelectedValue);
		}
	}
}
