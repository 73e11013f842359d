/*
 * Creates a small table of three issues and a context view in the database, builds a matching
 * query context in code and runs a priority filter through a QueryViewer on a shown form. The
 * viewer loads the query on a worker thread, so the test pumps window messages until the layout
 * list is enabled. It then checks the selected view, the rows returned and the hidden id column.
 * Finally, it raises the grid's double-click on a row and checks that ViewRequested reports that
 * row's id.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Garrario.Common.NativeData;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus.QueryModel;
using Garrario.HelpDeskBus.QueryModel.UI;
using Xunit;

namespace HelpDesk.Tests.UI
{
	// The query viewer (039) runs a query against the database stand-in in the layout of the
	// context's view. Needs an X display.
	[Collection("Database")]
	public class QueryViewerTests
	{
		[Fact]
		public void TheViewerListsTheRowsTheQueryReturnsAndOpensTheDoubleClickedOne()
		{
			DbClient client = new DbClient();
			client.ExecuteSql("CREATE TABLE QVT_ISSUE (QI_ID int NOT NULL PRIMARY KEY, QI_TITLE varchar(40) NULL, QI_PRIORITY int NULL)");
			client.ExecuteSql("INSERT INTO QVT_ISSUE VALUES (1, 'Printer jam', 3)");
			client.ExecuteSql("INSERT INTO QVT_ISSUE VALUES (2, 'Password reset', 1)");
			client.ExecuteSql("INSERT INTO QVT_ISSUE VALUES (3, 'Server down', 5)");
			// The view row ties the layout "Titles" to context 9901, the id of the QueryContext
			// built below. The column row adds column 99012, the Title column. The list later
			// shows this view as "Titles [Public]".
			client.ExecuteSql("INSERT INTO QUERY_MODEL_CONTEXT_VIEWS (QMXV_CONTEXT_VIEW_ID, QMXV_CONTEXT_ID, QMXV_NAME, QMXV_STOCK_SET, QMXV_USER_ID) VALUES (9901, 9901, 'Titles', 1, -999)");
			client.ExecuteSql("INSERT INTO QUERY_MODEL_CONTEXT_VIEW_COLUMNS (QMXVC_COLUMN_ID, QMXVC_CONTEXT_VIEW_ID) VALUES (99012, 9901)");

			Table issues = new Table(9901, "QVT_ISSUE", new Relation[0]);
			Column id = new Column(99011, issues, ColumnType.WholeNumber, "QI_ID", "Id");
			Column title = new Column(99012, issues, ColumnType.Text, "QI_TITLE", "Title");
			Column priority = new Column(99013, issues, ColumnType.WholeNumber, "QI_PRIORITY", "Priority");
			issues.PrimaryColumn = id;
			QueryContext context = new QueryContext(9901, "Test issues", issues, null,
				new QueryContextView("(All Columns)", new List<Column> { id, title, priority }));
			// Priority >= 3 keeps rows 1 and 3 (priorities 3 and 5) and drops row 2 (priority 1),
			// so two rows are expected.
			Query query = new Query(context.StockView.Columns, context,
				new SimpleComparisonOperation(priority, ComparisonType.GreaterThanOrEqual, new WholeNumberOperationValue(3)));
			query.Name = "Urgent";

			QueryViewer viewer = new QueryViewer();
			int requested = 0;
			// ViewRequested passes the id of the record to open, and the handler keeps it for the
			// final check.
			viewer.ViewRequested += (s, e) => requested = e.ID;
			using (Form host = new Form())
			{
				viewer.Dock = DockStyle.Fill;
				host.Controls.Add(viewer);
				host.Show();
				ComboBox views = (ComboBox)viewer.Controls.Find("cboView", true)[0];
				KSDataGrid grid = (KSDataGrid)viewer.Controls.Find("grdResults", true)[0];

				// The query runs on a worker thread; the layout list is enabled again when done.
				viewer.LoadQuery(context, query);
				// The loop waits at most 30 seconds, sleeping 20 ms between rounds, and DoEvents
				// lets the worker's completion reach the controls. One more DoEvents after the
				// loop handles anything queued along with the enabling.
				for (DateTime until = DateTime.Now.AddSeconds(30); !views.Enabled && DateTime.Now < until; Thread.Sleep(20))
				{
					Application.DoEvents();
				}
				Application.DoEvents();

				Assert.True(views.Enabled);
				Assert.Equal("Titles [Public]", views.Text);
				Assert.Equal(2, grid.Rows.Count);
				Assert.Equal("Printer jam", grid.Rows[0].Cells["QI_TITLE"].Value);
				Assert.Equal("Server down", grid.Rows[1].Cells["QI_TITLE"].Value);
				// The view holds only Title, yet QI_ID is present in the grid and hidden, which is
				// what the double-click below reads the id from.
				Assert.True(grid.DisplayLayout.Bands[0].Columns["QI_ID"].Hidden);

				// Double-clicking a row asks to open its record, by the hidden id column.
				DataGridView rows = (DataGridView)grid.Controls[0];
				// OnCellDoubleClick is not public, so it is called by reflection. Column 0, row 1
				// is the second row, "Server down", whose id is 3.
				typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
					.Invoke(rows, new object[] { new DataGridViewCellEventArgs(0, 1) });
				Assert.Equal(3, requested);
			}
		}
	}
}
