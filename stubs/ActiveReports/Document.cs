// A replacement written for this project: DataDynamics.ActiveReports.Document. A run of a report
// leaves its pages here; each page is a list of the items its sections drew (text, lines, shapes,
// images), in inches, and is painted with System.Drawing onto the viewer, a printer or an image.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;

namespace DataDynamics.ActiveReports.Document
{
	public class Document : IDisposable
	{
		private PagesCollection pages;
		private PrintDocument printer;

		public Document() : this("ARNet Document") {}

		public Document(string name)
		{
			Name = name;
			pages = new PagesCollection(this);
		}

		public string Name { get; set; }

		public PagesCollection Pages
		{
			get { return pages; }
		}

		/// <summary>Raised when pages are added or cleared; the viewer repaints on it.</summary>
		public event EventHandler PagesChanged;

		internal void OnPagesChanged()
		{
			if (PagesChanged != null)
				PagesChanged(this, EventArgs.Empty);
		}

		/// <summary>The print settings Print uses (created when first asked for).</summary>
		public PrintDocument Printer
		{
			get
			{
				if (printer == null)
					printer = new PrintDocument();
				return printer;
			}
		}

		/// <summary>Prints every page on the default printer.</summary>
		public void Print()
		{
			int index = 0;
			PrintDocument doc = Printer;
			doc.DocumentName = Name;
			PrintPageEventHandler handler = delegate(object sender, PrintPageEventArgs e)
			{
				e.Graphics.PageUnit = GraphicsUnit.Pixel;
				pages[index].DrawItems(e.Graphics, e.Graphics.DpiX, PointF.Empty);
				index++;
				e.HasMorePages = index < pages.Count;
			};
			doc.PrintPage += handler;
			try
			{
				if (pages.Count > 0)
					doc.Print();
			}
			finally
			{
				doc.PrintPage -= handler;
			}
		}

		/// <summary>Prints, first letting the user choose the printer when asked to.</summary>
		public void Print(bool showPrintDialog, bool showPrintProgressDialog, bool usePrintingThread)
		{
			if (showPrintDialog)
				using (System.Windows.Forms.PrintDialog dialog = new System.Windows.Forms.PrintDialog())
				{
					dialog.Document = Printer;
					if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
						return;
				}
			Print();
		}

		/// <summary>
		/// Loads a report layout file (.rpx, the layout this replacement reads and writes), runs it
		/// and takes its pages.
		/// </summary>
		public void Load(string fileName)
		{
			ActiveReport3 rpt = new ActiveReport3();
			rpt.LoadLayout(fileName);
			rpt.Run();
			pages.Clear();
			foreach (Page p in rpt.Document.Pages)
				pages.Add(p);
		}

		public void Dispose()
		{
			pages.Clear();
			if (printer != null)
				printer.Dispose();
		}
	}

	public class PagesCollection : IEnumerable
	{
		private List<Page> list = new List<Page>();
		private Document owner;

		internal PagesCollection(Document owner)
		{
			this.owner = owner;
		}

		public int Count
		{
			get { return list.Count; }
		}

		public Page this[int index]
		{
			get { return list[index]; }
		}

		public void Add(Page page)
		{
			list.Add(page);
			owner.OnPagesChanged();
		}

		public void Clear()
		{
			list.Clear();
			owner.OnPagesChanged();
		}

		public IEnumerator GetEnumerator()
		{
			return list.GetEnumerator();
		}
	}

	/// <summary>One page: its size in inches and what was drawn on it.</summary>
	public class Page
	{
		internal List<PageItem> Items = new List<PageItem>();

		internal Page(float width, float height)
		{
			Width = width;
			Height = height;
		}

		public float Width { get; private set; }
		public float Height { get; private set; }

		/// <summary>The texts on the page, top to bottom (for exports and checks).</summary>
		public string[] Texts
		{
			get
			{
				List<string> texts = new List<string>();
				foreach (PageItem item in Items)
					if (item.Text != null && item.Text.Length > 0)
						texts.Add(item.Text);
				return texts.ToArray();
			}
		}

		/// <summary>Paints the page scaled into bounds (in pixels).</summary>
		public void Draw(Graphics g, RectangleF bounds)
		{
			g.FillRectangle(Brushes.White, bounds);
			DrawItems(g, bounds.Width / Width, bounds.Location);
		}

		/// <summary>Paints the items at scale pixels an inch from origin.</summary>
		internal void DrawItems(Graphics g, float scale, PointF origin)
		{
			foreach (PageItem item in Items)
				item.Draw(g, scale, origin);
		}
	}

	internal enum PageItemKind { Text, Line, Rectangle, Ellipse, Image }

	/// <summary>One thing drawn on a page; positions in inches.</summary>
	internal class PageItem
	{
		public PageItemKind Kind;
		public RectangleF Bounds;
		public PointF P1, P2;
		public string Text;
		public Font Font;
		public Color ForeColor = Color.Black;
		public Color BackColor = Color.Empty;
		public Color LineColor = Color.Black;
		public float LineWeight = 1f;
		public DashStyle Dash = DashStyle.Solid;
		public StringFormat Format;
		public Image Image;
		public BorderLineStyle[] BorderStyles;
		public Color[] BorderColors;

		public PageItem Copy()
		{
			return (PageItem)MemberwiseClone();
		}

		public void Offset(float dx, float dy)
		{
			Bounds.Offset(dx, dy);
			P1 = new PointF(P1.X + dx, P1.Y + dy);
			P2 = new PointF(P2.X + dx, P2.Y + dy);
		}

		private Pen MakePen(Color color, DashStyle dash, float scale)
		{
			// Weights are in pixels at 96 dots an inch.
			Pen pen = new Pen(color, Math.Max(LineWeight, 1f) * scale / 96f);
			pen.DashStyle = dash;
			return pen;
		}

		/// <summary>Draws the item in pixels: scale pixels an inch, from origin. (Text is drawn
		/// with pixel-sized fonts: Mono's System.Drawing draws no text in inch units.)</summary>
		public void Draw(Graphics g, float scale, PointF origin)
		{
			RectangleF r = new RectangleF(origin.X + Bounds.X * scale, origin.Y + Bounds.Y * scale, Bounds.Width * scale, Bounds.Height * scale);
			switch (Kind)
			{
				case PageItemKind.Line:
					using (Pen pen = MakePen(LineColor, Dash, scale))
						g.DrawLine(pen, origin.X + P1.X * scale, origin.Y + P1.Y * scale, origin.X + P2.X * scale, origin.Y + P2.Y * scale);
					return;
				case PageItemKind.Rectangle:
				case PageItemKind.Ellipse:
					if (!BackColor.IsEmpty && BackColor.A > 0)
						using (Brush b = new SolidBrush(BackColor))
						{
							if (Kind == PageItemKind.Ellipse) g.FillEllipse(b, r);
							else g.FillRectangle(b, r);
						}
					if (LineColor.A > 0 && Dash != DashStyle.Custom)
						using (Pen pen = MakePen(LineColor, Dash, scale))
						{
							if (Kind == PageItemKind.Ellipse) g.DrawEllipse(pen, r.X, r.Y, r.Width, r.Height);
							else g.DrawRectangle(pen, r.X, r.Y, r.Width, r.Height);
						}
					return;
				case PageItemKind.Image:
					if (Image != null)
						g.DrawImage(Image, r);
					break;
				case PageItemKind.Text:
					if (!BackColor.IsEmpty && BackColor.A > 0)
						using (Brush b = new SolidBrush(BackColor))
							g.FillRectangle(b, r);
					if (!string.IsNullOrEmpty(Text))
						using (Font font = ScaledFont(Font, scale))
						using (Brush b = new SolidBrush(ForeColor))
							g.DrawString(Text, font, b, r, Format);
					break;
			}
			DrawBorder(g, r, scale);
		}

		/// <summary>The font in pixels for scale pixels an inch.</summary>
		internal static Font ScaledFont(Font font, float scale)
		{
			return new Font(font.FontFamily, font.SizeInPoints / 72f * scale, font.Style, GraphicsUnit.Pixel);
		}

		private void DrawBorder(Graphics g, RectangleF r, float scale)
		{
			if (BorderStyles == null)
				return;
			PointF[,] sides = {
				{ new PointF(r.Left, r.Top), new PointF(r.Left, r.Bottom) },
				{ new PointF(r.Left, r.Top), new PointF(r.Right, r.Top) },
				{ new PointF(r.Right, r.Top), new PointF(r.Right, r.Bottom) },
				{ new PointF(r.Left, r.Bottom), new PointF(r.Right, r.Bottom) } };
			for (int i = 0; i < 4; i++)
			{
				if (BorderStyles[i] == BorderLineStyle.None)
					continue;
				using (Pen pen = MakePen(BorderColors[i].IsEmpty ? Color.Black : BorderColors[i], ToDash(BorderStyles[i]), scale))
					g.DrawLine(pen, sides[i, 0], sides[i, 1]);
			}
		}

		internal static DashStyle ToDash(BorderLineStyle style)
		{
			switch (style)
			{
				case BorderLineStyle.Dash: return DashStyle.Dash;
				case BorderLineStyle.Dot: return DashStyle.Dot;
				case BorderLineStyle.DashDot: return DashStyle.DashDot;
				case BorderLineStyle.DashDotDot: return DashStyle.DashDotDot;
				default: return DashStyle.Solid;
			}
		}
	}
}
