/*
 * Shows an UltraGrid in a real Form, binds it to a small priorities table, and checks the grid's
 * events along with the DataGridView it hosts as its first child. Show docks the grid, shows the
 * form and pumps messages before it runs the test body, so every binding happens on a created,
 * visible control. Priorities gives each test its own table, so no test sees another's edits.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace HelpDesk.Tests.Infragistics
{
	// The screens bind their grids to tables, set the columns in InitializeLayout, and act on the
	// row events; these tests open a grid in a window (an X display is needed).
	public class UltraGridTests
	{
		/// <summary>
		/// Returns a fresh table on each call, with ids 1 to 3 for Low, High and Urgent.
		/// AcceptChanges marks the rows Unchanged, so a single edit later shows up as Modified.
		/// </summary>
		static DataTable Priorities()
		{
			DataTable t = new DataTable("ISSUE_PRIORITIES");
			t.Columns.Add("IP_PRIORITY_ID", typeof(int));
			t.Columns.Add("IP_PRIORITY_NAME", typeof(string));
			t.Rows.Add(1, "Low");
			t.Rows.Add(2, "High");
			t.Rows.Add(3, "Urgent");
			t.AcceptChanges();
			return t;
		}

		/// <summary>
		/// If test throws, Close is skipped, but the using block still disposes the form together
		/// with the grid it holds.
		/// </summary>
		static void Show(Control grid, Action test)
		{
			using (Form form = new Form())
			{
				grid.Dock = DockStyle.Fill;
				form.Controls.Add(grid);
				form.Show();
				Application.DoEvents();
				test();
				form.Close();
			}
		}

		[Fact]
		public void BoundGridShowsItsRowsAndRaisesRowEvents()
		{
			UltraGrid grid = new UltraGrid();
			List<string> events = new List<string>();
			// This runs once before any InitializeRow, and the column settings made here must
			// reach the hosted view's columns.
			grid.InitializeLayout += delegate(object s, InitializeLayoutEventArgs e)
			{
				events.Add("layout");
				e.Layout.Bands[0].Columns["IP_PRIORITY_ID"].Hidden = true;
				e.Layout.Bands[0].Columns["IP_PRIORITY_NAME"].Header.Caption = "Priority";
			};
			grid.InitializeRow += delegate(object s, InitializeRowEventArgs e) { events.Add("row " + e.Row.Cells["IP_PRIORITY_NAME"].Text); };
			// The count is read inside the handler, so the logged number is the selection size at
			// the moment the event fires.
			grid.AfterSelectChange += delegate { events.Add("select " + grid.Selected.Rows.Count); };
			grid.AfterRowActivate += delegate { events.Add("activate " + grid.ActiveRow.Index); };
			// RowSelect makes a cell click select the whole row, matching the row-level events
			// this test listens for.
			grid.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
			Show(grid, delegate
			{
				DataTable table = Priorities();
				grid.DataSource = table;
				DataGridView view = (DataGridView)grid.Controls[0];
				Assert.Equal(3, view.Rows.Count);
				Assert.False(view.Columns["IP_PRIORITY_ID"].Visible);
				Assert.Equal("Priority", view.Columns["IP_PRIORITY_NAME"].HeaderText);
				Assert.Equal("High", view.Rows[1].Cells["IP_PRIORITY_NAME"].FormattedValue);
				// The expected order is one layout event, then one InitializeRow per table row in
				// table order.
				Assert.Equal(new[] { "layout", "row Low", "row High", "row Urgent" }, events.ToArray());

				events.Clear();
				// Selecting and then activating must each raise only their own event, in that
				// order.
				grid.Rows[2].Selected = true;
				grid.ActiveRow = grid.Rows[2];
				Assert.Equal(new[] { "select 1", "activate 2" }, events.ToArray());
				Assert.Equal(3, Convert.ToInt32(grid.Selected.Rows[0].Cells["IP_PRIORITY_ID"].Value));

				// A row added to the table shows in the grid and is initialized.
				events.Clear();
				table.Rows.Add(4, "Critical");
				Assert.Equal(4, view.Rows.Count);
				Assert.Contains("row Critical", events);
			});
		}

		[Fact]
		public void CancelledDeleteKeepsTheRows()
		{
			UltraGrid grid = new UltraGrid();
			// The delete is cancelled exactly when one row is being removed, so a single selected
			// row survives and a two-row selection goes through.
			grid.BeforeRowsDeleted += delegate(object s, BeforeRowsDeletedEventArgs e) { e.Cancel = e.Rows.Length == 1; };
			Show(grid, delegate
			{
				DataTable table = Priorities();
				grid.DataSource = table;
				grid.Rows[0].Selected = true;
				// A false return reports the cancelled delete, and the table still has all three
				// rows.
				Assert.False(grid.DeleteSelectedRows(false));
				Assert.Equal(3, table.Rows.Count);
				// Row 0 is still selected, so this makes two selected rows. The handler lets that
				// through, and only Urgent is left.
				grid.Rows[1].Selected = true;
				Assert.True(grid.DeleteSelectedRows(false));
				Assert.Equal(1, grid.Rows.Count);
				Assert.Equal("Urgent", grid.Rows[0].Cells["IP_PRIORITY_NAME"].Text);
			});
		}

		[Fact]
		public void EditedCellIsWrittenToTheTable()
		{
			UltraGrid grid = new UltraGrid();
			UltraGridCell updated = null;
			grid.AfterCellUpdate += delegate(object s, CellEventArgs e) { updated = e.Cell; };
			Show(grid, delegate
			{
				DataTable table = Priorities();
				grid.DataSource = table;
				DataGridView view = (DataGridView)grid.Controls[0];
				// The edit is made on the hosted view's cell. It must reach the bound DataRow and
				// raise AfterCellUpdate carrying the grid's own row object.
				view.Rows[1].Cells["IP_PRIORITY_NAME"].Value = "Normal";
				Assert.Equal("Normal", table.Rows[1]["IP_PRIORITY_NAME"]);
				Assert.Same(grid.Rows[1], updated.Row);
				Assert.Equal(DataRowState.Modified, table.Rows[1].RowState);
			});
		}
	}
}
