using System;
using System.Collections.Generic;
using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDesk.DashBoard;
using Garrario.HelpDesk.Security;
using Garrario.HelpDeskBus.Dashboard;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDesk.UserControls;
using HelpDesk.Tests.Issues;
using Xunit;
using static HelpDesk.Tests.ToolScreens.MainWindow;

namespace HelpDesk.Tests.ToolScreens
{
	/// <summary>
	/// The dashboard as the Tools menu opens it: a gauge widget defined in the widget collection
	/// on a predefined query, put on the user's dashboard in the designer, and the dashboard
	/// showing the count of the query's issues.
	/// </summary>
	[Collection("Database")]
	public class DashboardScreenTests : ScreenTest
	{
		[Fact]
		public void GaugeOnTheDashboardShowsTheCountOfItsQuery()
		{
			int n = Next();
			Open();
			// Two issues opened and closed the same day (the predefined query's issues).
			int[] closed = { IssueTests.NewIssue("Dsh printer " + n, "Closed"), IssueTests.NewIssue("Dsh scanner " + n, "Closed") };
			foreach (int no in closed)
			{
				Db.ExecuteSql("UPDATE ISSUES SET IS_RESOLVED_DATETIME = IS_RECEIVED_DATETIME WHERE IS_ISSUE_NO = " + no);
			}
			System.Data.DataTable issues = new Garrario.HelpDeskBus.Dashboard.Dashboard().GetIssuesByQueryTypeAndQueryID(1, 1, 0);
			foreach (int no in closed)
			{
				Assert.Single(issues.Select("IS_ISSUE_NO = " + no));
			}

			WidgetCollection widgets = Launch<WidgetCollection>("menudefinewidgets");
			var tree = Field<global::Infragistics.Win.UltraWinTree.UltraTree>(widgets, "tvwWidgets");
			// The Public node picked (from the Private one, the tree opening on Public).
			tree.Nodes[1].Selected = true;
			tree.ActiveNode = tree.Nodes[0];
			tree.Nodes[0].Selected = true;
			Modal<WidgetCategory>(delegate { Click(widgets, "btnAddCategory"); }, delegate(WidgetCategory category)
			{
				Field<KSTextBox>(category, "txtDescription").Text = "Dsh desk " + n;
				Click(category, "btnOK");
			});
			foreach (global::Infragistics.Win.UltraWinTree.UltraTreeNode node in tree.Nodes[0].Nodes)
			{
				if (node.Text == "Dsh desk " + n)
				{
					tree.ActiveNode = node;
					node.Selected = true;
				}
			}
			Pump();
			Field<KSRadioButton>(widgets, "rdoQuery").Checked = true;
			Modal<DefineGaugeWidget>(delegate { Click(widgets, "btnAddWidget"); }, delegate(DefineGaugeWidget gauge)
			{
				Field<KSTextBox>(gauge, "txtTitle").Text = "Dsh same day " + n;
				Field<KSRadioButton>(gauge, "rdoPredefinedQuery").Checked = true;
				Choose(Field<KSComboBox>(gauge, "cboQuery"), "Open and Closed Same Day");
				Click(gauge, "btnOK");
			});
			widgets.Close();

			DashboardDesigner designer = Launch<DashboardDesigner>("menudesigndashboard");
			Modal<SelectWidget>(delegate { Click(designer, "btnAddWidget"); }, delegate(SelectWidget select)
			{
				KSDataGrid list = Field<KSDataGrid>(select, "grdWidgets");
				foreach (global::Infragistics.Win.UltraWinGrid.UltraGridRow row in list.Rows)
				{
					if (row.Cells[1].Text == "Dsh same day " + n)
					{
						list.ActiveRow = row;
					}
				}
				Click(select, "btnOK");
			});
			Field<KSTextBox>(designer, "txtNoOfWidgetsAcross").Text = "1";
			Click(designer, "btnOK");

			DashboardView dashboard = Launch<DashboardView>("menuviewdashboard");
			Gauge shown = Field<List<IssueWidgetControl>>(dashboard, "listWidgets").Find(w => w.Title == "Dsh same day " + n) as Gauge;
			Assert.Equal(issues.Rows.Count, shown.GaugeValue);
			dashboard.Close();
		}

		[Fact]
		public void AGaugePastItsAlertLevelShowsTheDesktopAlertWhichClosesByItself()
		{
			int n = Next();
			Garrario.HelpDesk.HelpDeskMain main = Open();
			foreach (int no in new[] { IssueTests.NewIssue("Dsh modem " + n, "Closed"), IssueTests.NewIssue("Dsh router " + n, "Closed") })
			{
				Db.ExecuteSql("UPDATE ISSUES SET IS_RESOLVED_DATETIME = IS_RECEIVED_DATETIME WHERE IS_ISSUE_NO = " + no);
			}
			// A gauge on the same-day query with a desktop alert past one issue, on the user's dashboard.
			Widgets gauge = new Widgets { WidgetTitle = "Dsh alert " + n, WidgetType = 2, QueryType = 1, QueryID = 1, GaugeType = 2, LinearGaugeType = "", SetRange = "", SpecificEmailAddress = "", AlertLevel = 1, DesktopNotificationAlert = 1 };
			gauge.InsertGauge();
			System.Data.DataTable layout = new System.Data.DataTable();
			foreach (string column in new[] { "WGL_WIDGET_TYPE", "WGL_WIDGET_ID", "WGL_HEIGHT", "WGL_WIDTH", "WGL_SEQ_NO" })
			{
				layout.Columns.Add(column, typeof(long));
			}
			layout.Rows.Add(2, gauge.WidgetID, 100, 100, 1);
			new Garrario.HelpDeskBus.Dashboard.Dashboard { UserID = Login.gintUserID, WidgetsPerRow = 1 }.SaveDashboardWidgets(layout);
			UserOptions options = new UserOptions();
			options.SaveUserOption("DashBoard_Timer", 1, "1", Login.gintUserID);
			options.SaveUserOption("Alert_Duration", 1, "1", Login.gintUserID);
			try
			{
				// The alert check the main window starts at its load, on a pool thread.
				Call(main, "StartAlertDelegate");
				DesktopNotificationPopup popup = null;
				for (int i = 0; i < 100 && (popup == null || !popup.Visible); i++)
				{
					Pump();
					popup = Newest<DesktopNotificationPopup>();
				}
				Assert.True(popup != null && popup.Visible, "no desktop alert shown");
				Assert.Contains("'Dsh alert " + n + "'", popup.Controls[0].Text);
				for (int i = 0; i < 100 && !popup.IsDisposed; i++)
				{
					Pump();
				}
				Assert.True(popup.IsDisposed, "the desktop alert did not close");
			}
			finally
			{
				// The check goes on every minute: from now on it finds no refresh rate and checks nothing.
				options.SaveUserOption("DashBoard_Timer", 1, "0", Login.gintUserID);
			}
		}
	}
}
