/*
 * Drives a tree, a toolbar menu and a web chart through the calls the screens make, then checks
 * the events they raise or the image they draw. Each test builds its own control, so no state is
 * shared between tests. The toolbar test must close its BeginInit/EndInit pair before the menu
 * strip is inspected.
 */
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Xunit;
using WebChart = Infragistics.WebUI.UltraWebChart.UltraChart;

namespace HelpDesk.Tests.Infragistics
{
	// The Infragistics replacement (stubs/Infragistics) as the screens drive it. Needs an X display.
	public class ControlsTests
	{
		[Fact]
		public void SelectingANodeRaisesTheTreeEventsUnlessBeforeSelectCancels()
		{
			UltraTree tree = new UltraTree();
			// The child node is later found anywhere in the tree by GetNodeByKey, while the second
			// root is found by indexing only the root collection.
			UltraTreeNode folders = new UltraTreeNode("kynode*0", "System Folders");
			folders.Nodes.Add("kynode*1", "Open");
			tree.Nodes.AddRange(new UltraTreeNode[] { folders, new UltraTreeNode("kynode#0", "Personal") });
			string selected = null;
			bool cancel = false;
			// Both handlers read the captured locals, so setting cancel later changes what
			// BeforeSelect answers without subscribing again.
			tree.BeforeSelect += (s, e) => e.Cancel = cancel;
			tree.AfterSelect += (s, e) => selected = e.NewSelections[0].Key;

			// Selection is made through the node's own Selected property, and it still has to pass
			// through BeforeSelect and AfterSelect on the tree.
			tree.GetNodeByKey("kynode*1").Selected = true;
			Assert.Equal("kynode*1", selected);
			Assert.Same(folders.Nodes[0], tree.SelectedNodes[0]);

			// With cancel set, the second selection must stop before AfterSelect: selected keeps
			// the first key, and ActiveNode stays on the first node.
			cancel = true;
			tree.Nodes["kynode#0"].Selected = true;
			Assert.Equal("kynode*1", selected);
			Assert.Equal("kynode*1", tree.ActiveNode.Key);
		}

		[Fact]
		public void MenuItemClickReachesToolClickWithTheToolKey()
		{
			// Set up as the designer does: the toolbar and the menus hold instances, tied by key
			// to the root tools added to the manager last.
			Panel container = new Panel();
			UltraToolbarsDockArea top = new UltraToolbarsDockArea();
			UltraToolbarsManager manager = new UltraToolbarsManager();
			// Everything up to EndInit follows designer order. The assertions below only hold once
			// EndInit has tied each instance on the bar and in the menu to the root tool with the
			// same key.
			manager.BeginInit();
			top.DockedPosition = DockedPosition.Top;
			top.ToolbarsManager = manager;
			container.Controls.Add(top);
			manager.DockWithinContainer = container;
			UltraToolbar bar = new UltraToolbar("ulttoolbarGarrario");
			bar.NonInheritedTools.AddRange(new ToolBase[] { new PopupMenuTool("menuFile") });
			manager.Toolbars.AddRange(new UltraToolbar[] { bar });
			// The bare menuFile instance on the toolbar gets its caption from this root tool of
			// the same key.
			PopupMenuTool file = new PopupMenuTool("menuFile");
			file.SharedProps.Caption = "&File";
			file.Tools.AddRange(new ToolBase[] { new ButtonTool("menunewissue") });
			ButtonTool newIssue = new ButtonTool("menunewissue");
			newIssue.SharedProps.Caption = "New Issue";
			manager.Tools.AddRange(new ToolBase[] { file, newIssue });
			manager.EndInit();
			string clicked = null;
			manager.ToolClick += (s, e) => clicked = e.Tool.Key;

			// The cast expects the dock area's first child to be a ToolStrip whose first item is
			// the File menu, and it throws if that layout changes.
			ToolStripMenuItem menu = (ToolStripMenuItem)((ToolStrip)top.Controls[0]).Items[0];
			Assert.Equal("&File", menu.Text);
			ToolStripItem item = menu.DropDownItems[0];
			Assert.Equal("New Issue", item.Text);
			item.PerformClick();
			Assert.Equal("menunewissue", clicked);

			// Hiding the root tool must also hide the menu item built from its instance.
			// Visibility follows the key after EndInit and is not fixed when the strip is built.
			newIssue.SharedProps.Visible = false;
			Assert.False(item.Available);
		}

		[Fact]
		public void WebChartSavesTheBoundDataAsAnImage()
		{
			// One row holds two numeric values, alice's 4 and bob's 9, and their bar areas are
			// compared below.
			DataTable table = new DataTable();
			table.Columns.Add("alice", typeof(double));
			table.Columns.Add("bob", typeof(double));
			table.Columns.Add("Title", typeof(string));
			table.Rows.Add(4.0, 9.0, "No Of Issues");
			WebChart chart = new WebChart();
			chart.ChartType = ChartType.ColumnChart;
			// The bars are told apart only by exact ARGB matches with these two palette colours.
			chart.ColorModel.CustomPalette = new Color[] { Color.OrangeRed, Color.BlueViolet };
			chart.DataSource = table;
			chart.DataBind();
			MemoryStream stream = new MemoryStream();
			chart.SaveTo(stream, RenderingType.Image);

			// Read back as the reports do, without rewinding the stream.
			using (Bitmap image = new Bitmap(Image.FromStream(stream)))
			{
				// No size is set anywhere, so this checks the chart's default image size.
				Assert.Equal(new Size(400, 300), image.Size);
				int orange = 0, violet = 0;
				for (int x = 0; x < image.Width; x++)
					for (int y = 0; y < image.Height; y++)
					{
						int argb = image.GetPixel(x, y).ToArgb();
						if (argb == Color.OrangeRed.ToArgb()) orange++;
						if (argb == Color.BlueViolet.ToArgb()) violet++;
					}
				// bob's column (9) is taller than alice's (4).
				Assert.True(orange > 0);
				// Integer arithmetic floors orange * 3 / 2. For example, 1000 orange pixels need
				// more than 1500 violet ones, a margin that the 9-to-4 ratio of the values clears.
				Assert.True(violet > orange * 3 / 2);
			}
		}
	}
}
