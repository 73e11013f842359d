// A replacement written for this project: DataDynamics.ActiveReports.Viewer, the Windows Forms
// control that shows a report's pages. A tool bar (print, first/previous/next/last page, zoom)
// sits over a scrolling area where the current page is painted at the zoom chosen; the viewer
// follows its Document as pages are added. The table of contents and the ruler are kept as
// settings only.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DataDynamics.ActiveReports.Viewer
{
	public enum ViewType { Normal, Continuous, Multipage }

	/// <summary>The page view settings of the viewer.</summary>
	public class ReportViewer
	{
		private Viewer owner;
		private int currentPage;

		internal ReportViewer(Viewer owner)
		{
			this.owner = owner;
			Zoom = 1f;
		}

		/// <summary>The page shown, counted from 0.</summary>
		public int CurrentPage
		{
			get { return currentPage; }
			set
			{
				currentPage = value;
				owner.ShowPage();
			}
		}

		public float Zoom { get; set; }
		public int MultiplePageCols { get; set; }
		public int MultiplePageRows { get; set; }
		public ViewType ViewType { get; set; }
		public bool RulerVisible { get; set; }
		public Color BackColor { get; set; }
	}

	public class Viewer : UserControl
	{
		private Document.Document document;
		private ReportViewer reportViewer;
		private ToolStrip toolbar;
		private TreeView tableOfContents;
		private Panel area;
		private PageBox pageBox;
		private ToolStripLabel pageLabel;

		/// <summary>The control the current page is painted on.</summary>
		private class PageBox : Control
		{
			public Viewer Owner;

			public PageBox()
			{
				DoubleBuffered = true;
			}

			protected override void OnPaint(PaintEventArgs e)
			{
				Document.Page page = Owner.Page;
				if (page != null)
					page.Draw(e.Graphics, new RectangleF(0, 0, Width - 1, Height - 1));
			}
		}

		public Viewer()
		{
			reportViewer = new ReportViewer(this);
			tableOfContents = new TreeView();
			toolbar = new ToolStrip();
			toolbar.Items.Add("Print", null, delegate { if (document.Pages.Count > 0) document.Print(); });
			toolbar.Items.Add(new ToolStripSeparator());
			toolbar.Items.Add("|<", null, delegate { reportViewer.CurrentPage = 0; });
			toolbar.Items.Add("<", null, delegate { reportViewer.CurrentPage = reportViewer.CurrentPage - 1; });
			pageLabel = new ToolStripLabel();
			toolbar.Items.Add(pageLabel);
			toolbar.Items.Add(">", null, delegate { reportViewer.CurrentPage = reportViewer.CurrentPage + 1; });
			toolbar.Items.Add(">|", null, delegate { reportViewer.CurrentPage = document.Pages.Count - 1; });
			toolbar.Items.Add(new ToolStripSeparator());
			toolbar.Items.Add("Zoom out", null, delegate { reportViewer.Zoom = Math.Max(0.25f, reportViewer.Zoom - 0.25f); ShowPage(); });
			toolbar.Items.Add("Zoom in", null, delegate { reportViewer.Zoom = Math.Min(4f, reportViewer.Zoom + 0.25f); ShowPage(); });
			area = new Panel();
			area.Dock = DockStyle.Fill;
			area.AutoScroll = true;
			area.BackColor = SystemColors.AppWorkspace;
			pageBox = new PageBox();
			pageBox.Owner = this;
			pageBox.Location = new Point(10, 10);
			area.Controls.Add(pageBox);
			Controls.Add(area);
			Controls.Add(toolbar);
			Document = new Document.Document();
		}

		public Document.Document Document
		{
			get { return document; }
			set
			{
				if (document != null)
					document.PagesChanged -= Document_PagesChanged;
				document = value ?? new Document.Document();
				document.PagesChanged += Document_PagesChanged;
				reportViewer.CurrentPage = 0;
			}
		}

		public ReportViewer ReportViewer
		{
			get { return reportViewer; }
		}

		public ToolStrip Toolbar
		{
			get { return toolbar; }
		}

		public TreeView TableOfContents
		{
			get { return tableOfContents; }
		}

		public int TabTitleLength { get; set; }

		protected override void Dispose(bool disposing)
		{
			if (disposing && document != null)
				document.PagesChanged -= Document_PagesChanged;
			base.Dispose(disposing);
		}

		internal Document.Page Page
		{
			get
			{
				int index = reportViewer.CurrentPage;
				return index >= 0 && index < document.Pages.Count ? document.Pages[index] : null;
			}
		}

		private void Document_PagesChanged(object sender, EventArgs e)
		{
			if (InvokeRequired)
				BeginInvoke(new MethodInvoker(ShowPage));
			else
				ShowPage();
		}

		/// <summary>Sizes the page box for the current page and zoom and repaints it.</summary>
		internal void ShowPage()
		{
			if (pageBox == null || document == null)
				return;
			int count = document.Pages.Count;
			int index = reportViewer.CurrentPage;
			if (count > 0 && (index < 0 || index >= count))
			{
				reportViewer.CurrentPage = Math.Max(0, Math.Min(index, count - 1));
				return;
			}
			Document.Page page = Page;
			pageLabel.Text = count == 0 ? "" : (index + 1) + " / " + count;
			pageBox.Visible = page != null;
			if (page != null)
				pageBox.Size = new Size((int)(page.Width * 96 * reportViewer.Zoom), (int)(page.Height * 96 * reportViewer.Zoom));
			pageBox.Invalidate();
		}
	}
}
