// A replacement written for this project: DataDynamics.ActiveReports.Design, the report designer
// the report screens host, as a plain stand-in. The designer shows the report's sections one under
// the other with their controls as labelled boxes; a click selects a control or section, or, when
// a toolbox item is chosen, puts a new control of that kind there. Of the designer actions it does
// Delete and the creation of header/footer pairs (each can be undone); the others are not offered
// (QueryActionEnabled answers false). Layouts are read and written as the .rpx of Layout.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DataDynamics.ActiveReports
{
	public class ReportException : Exception
	{
		public ReportException(string message) : base(message) {}
	}
}

namespace DataDynamics.ActiveReports.Wizards
{
	/// <summary>What an add-in may ask of the program hosting the designer.</summary>
	public interface IPlugInHost
	{
		object NewReport(string name);
		object CurrentReport();
	}
}

namespace DataDynamics.ActiveReports.Design
{
	public enum DesignerAction
	{
		None, AlignToGrid, Bold, Italic, Underline, Bullets, Indent, Outdent, EditScript, ReorderGroups,
		ViewGrid, Justify, BringToFront, SendToBack, MakeSameHeight, MakeSameWidth, MakeSameSize,
		AlignTops, AlignBottoms, AlignLefts, AlignRights, AlignMiddles, AlignCenters, SizeToGrid,
		MakeHorizSpaceEqual, IncreaseHorizSpace, DecreaseHorizSpace, MakeVertSpaceEqual, IncreaseVertSpace,
		DecreaseVertSpace, CenterHoriz, CenterVert, RemoveHorizSpace, RemoveVertSpace, RightAlign, LeftAlign,
		CenterAlign, BackColor, ForeColor, LineStyle, LineColor, FontName, ClassBasedStyle, Cut, Copy, Paste,
		Delete, EditSettings, EditDataSource, CreateReportHeaderFooter, CreatePageHeaderFooter,
		CreateHeaderFooter, Lock
	}

	public enum LayoutChangeType { Add, Delete, Move, SectionAdd, SectionDelete }

	public class LayoutChangedArgs : EventArgs
	{
		public LayoutChangedArgs(LayoutChangeType type)
		{
			Type = type;
		}

		public LayoutChangeType Type { get; private set; }
	}

	public delegate void SelectionChangedEventHandler();
	public delegate void StatusChangedEventHandler(object sender, EventArgs e);
	public delegate void LayoutChangedEventHandler(object sender, LayoutChangedArgs e);

	/// <summary>The report, sections and controls selected in the designer.</summary>
	public class Selection : IEnumerable
	{
		private List<object> items = new List<object>();
		private Designer owner;

		internal Selection(Designer owner)
		{
			this.owner = owner;
		}

		public int Count
		{
			get { return items.Count; }
		}

		public object this[int index]
		{
			get { return items[index]; }
		}

		public void Select(object item)
		{
			items.Clear();
			items.Add(item);
			owner.OnSelectionChanged();
		}

		public void Clear()
		{
			items.Clear();
		}

		public IEnumerator GetEnumerator()
		{
			return items.GetEnumerator();
		}
	}

	/// <summary>Keeps the layout as it was before each change.</summary>
	public class UndoManager
	{
		private Designer owner;
		private Stack<byte[]> layouts = new Stack<byte[]>();

		internal UndoManager(Designer owner)
		{
			this.owner = owner;
		}

		public int UndoCount
		{
			get { return layouts.Count; }
		}

		internal void Remember()
		{
			MemoryStream stream = new MemoryStream();
			owner.Report.SaveLayout(stream);
			layouts.Push(stream.ToArray());
		}

		internal void Clear()
		{
			layouts.Clear();
		}

		public void Undo()
		{
			if (layouts.Count > 0)
				owner.Restore(layouts.Pop());
		}
	}

	public class Designer : UserControl
	{
		private const int Dpi = 96, BandTitle = 16;
		private ActiveReport3 report;
		private Selection selection;
		private UndoManager undoManager;
		private Dictionary<string, int> counters = new Dictionary<string, int>();

		public Designer()
		{
			selection = new Selection(this);
			undoManager = new UndoManager(this);
			AutoScroll = true;
			BackColor = SystemColors.AppWorkspace;
			DoubleBuffered = true;
			NewReport();
		}

		public event SelectionChangedEventHandler SelectionChanged;
		public event StatusChangedEventHandler StatusChanged;
		public event LayoutChangedEventHandler LayoutChanged;

		public ActiveReport3 Report
		{
			get { return report; }
		}

		public Selection Selection
		{
			get { return selection; }
		}

		public UndoManager UndoManager
		{
			get { return undoManager; }
		}

		public bool IsDirty { get; set; }
		public bool LockControls { get; set; }
		/// <summary>
		/// Only stored here. The ActiveReports designer shows its selection's properties in the
		/// grid set here, but this stub never writes to that grid.
		/// </summary>
		public PropertyGrid PropertyGrid { get; set; }
		/// <summary>
		/// Only stored here. This stub draws none of the designer tabs or the data source icon that
		/// these switch on in ActiveReports.
		/// </summary>
		public bool ReportTabsVisible { get; set; }
		public bool ShowDataSourceIcon { get; set; }
		/// <summary>
		/// Only stored here. ActiveReports links a toolbox given here to the designer, but this
		/// stub takes the kind of control to add only from ToolBoxItem.
		/// </summary>
		public object Toolbox { get; set; }

		/// <summary>The kind of control the next click puts on the report ("Label", "Textbox",
		/// "Checkbox", "Line", "Shape", "Picture", "RichText", "SubReport"), or null.</summary>
		public string ToolBoxItem { get; set; }

		/// <summary>Starts a report with a page header, a detail and a page footer.</summary>
		public void NewReport()
		{
			report = new ActiveReport3();
			AddSection(new PageHeader(), "PageHeader", 0.25f);
			AddSection(new Detail(), "Detail", 2f);
			AddSection(new PageFooter(), "PageFooter", 0.25f);
			Reset();
		}

		public void LoadReport(string fileName)
		{
			using (Stream stream = File.OpenRead(fileName))
				LoadReport(stream);
		}

		public void LoadReport(Stream stream)
		{
			ActiveReport3 loaded = new ActiveReport3();
			loaded.LoadLayout(stream);
			report = loaded;
			Reset();
		}

		public void SaveReport(string fileName)
		{
			report.SaveLayout(fileName);
			IsDirty = false;
		}

		public void SaveReport(Stream stream)
		{
			report.SaveLayout(stream);
		}

		public bool QueryActionEnabled(DesignerAction action)
		{
			switch (action)
			{
				case DesignerAction.Delete:
					foreach (object item in selection)
						if (item is ARControl || (item is Section && !(item is Detail)))
							return true;
					return false;
				case DesignerAction.CreateReportHeaderFooter:
				case DesignerAction.CreatePageHeaderFooter:
				case DesignerAction.CreateHeaderFooter:
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Always false here, whatever is selected. The ActiveReports designer instead reports the
		/// state of toggles such as ViewGrid or Bold.
		/// </summary>
		public bool QueryActionChecked(DesignerAction action)
		{
			return false;
		}

		public void ExecuteAction(DesignerAction action)
		{
			if (!QueryActionEnabled(action))
				return;
			undoManager.Remember();
			Section detail = null;
			foreach (Section section in report.Sections)
				if (section is Detail)
					detail = section;
			int at = detail == null ? report.Sections.Count : IndexOf(detail);
			switch (action)
			{
				case DesignerAction.Delete:
					bool sections = false;
					foreach (object item in selection)
					{
						if (item is ARControl)
							((ARControl)item).Section.Controls.Remove((ARControl)item);
						else if (item is Section)
						{
							report.Sections.Remove((Section)item);
							sections = true;
						}
					}
					Changed(sections ? LayoutChangeType.SectionDelete : LayoutChangeType.Delete);
					return;
				case DesignerAction.CreateReportHeaderFooter:
					report.Sections.Insert(0, Named(new ReportHeader(), "ReportHeader"));
					report.Sections.Add(Named(new ReportFooter(), "ReportFooter"));
					break;
				case DesignerAction.CreatePageHeaderFooter:
					report.Sections.Insert(0, Named(new PageHeader(), "PageHeader"));
					report.Sections.Add(Named(new PageFooter(), "PageFooter"));
					break;
				case DesignerAction.CreateHeaderFooter:
					report.Sections.Insert(at, Named(new GroupHeader(), "GroupHeader"));
					report.Sections.Insert(at + 2, Named(new GroupFooter(), "GroupFooter"));
					break;
			}
			Changed(LayoutChangeType.SectionAdd);
		}

		private int IndexOf(Section section)
		{
			for (int i = 0; i < report.Sections.Count; i++)
				if (report.Sections[i] == section)
					return i;
			return -1;
		}

		private Section Named(Section section, string kind)
		{
			section.Name = NextName(kind);
			section.Height = 0.25f;
			return section;
		}

		private void AddSection(Section section, string name, float height)
		{
			section.Name = name;
			section.Height = height;
			report.Sections.Add(section);
		}

		private string NextName(string kind)
		{
			int n;
			counters.TryGetValue(kind, out n);
			n++;
			while (report.Sections[kind + n] != null || FindControl(kind + n))
				n++;
			counters[kind] = n;
			return kind + n;
		}

		private bool FindControl(string name)
		{
			foreach (Section section in report.Sections)
				if (section.Controls[name] != null)
					return true;
			return false;
		}

		internal void Restore(byte[] layout)
		{
			report.LoadLayout(new MemoryStream(layout));
			selection.Clear();
			selection.Select(report);
			Changed(LayoutChangeType.SectionAdd);
		}

		private void Reset()
		{
			undoManager.Clear();
			IsDirty = false;
			selection.Clear();
			selection.Select(report);
			UpdateSize();
			if (StatusChanged != null)
				StatusChanged(this, EventArgs.Empty);
		}

		private void Changed(LayoutChangeType type)
		{
			IsDirty = true;
			UpdateSize();
			if (LayoutChanged != null)
				LayoutChanged(this, new LayoutChangedArgs(type));
			if (StatusChanged != null)
				StatusChanged(this, EventArgs.Empty);
		}

		internal void OnSelectionChanged()
		{
			Invalidate();
			if (SelectionChanged != null)
				SelectionChanged();
			if (StatusChanged != null)
				StatusChanged(this, EventArgs.Empty);
		}

		private void UpdateSize()
		{
			int height = 0;
			foreach (Section section in report.Sections)
				height += BandTitle + (int)(Math.Max(section.Height, 0f) * Dpi);
			AutoScrollMinSize = new Size((int)(report.PrintWidth * Dpi) + 20, height + 20);
			Invalidate();
		}

		/// <summary>The section at a point of the control and the point within it, in inches.</summary>
		private Section SectionAt(Point point, out PointF inches)
		{
			int y = AutoScrollPosition.Y + 10;
			inches = PointF.Empty;
			foreach (Section section in report.Sections)
			{
				int height = (int)(Math.Max(section.Height, 0f) * Dpi);
				if (point.Y >= y + BandTitle && point.Y < y + BandTitle + height)
				{
					inches = new PointF((point.X - AutoScrollPosition.X - 10) / (float)Dpi, (point.Y - y - BandTitle) / (float)Dpi);
					return section;
				}
				y += BandTitle + height;
			}
			return null;
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			PointF at;
			Section section = SectionAt(e.Location, out at);
			if (section == null)
				return;
			if (!string.IsNullOrEmpty(ToolBoxItem) && !LockControls)
			{
				ARControl control = NewControl(ToolBoxItem);
				if (control != null)
				{
					undoManager.Remember();
					control.Name = NextName(control.GetType().Name);
					control.Location = at;
					control.Size = new SizeF(1f, 0.2f);
					if (control is Line)
					{
						Line line = (Line)control;
						line.X1 = at.X;
						line.Y1 = line.Y2 = at.Y;
						line.X2 = at.X + 1f;
					}
					if (control is TextControl)
						((TextControl)control).Text = control.Name;
					section.Controls.Add(control);
					Changed(LayoutChangeType.Add);
					selection.Select(control);
					return;
				}
			}
			for (int i = section.Controls.Count - 1; i >= 0; i--)
				if (section.Controls[i].Bounds.Contains(at))
				{
					selection.Select(section.Controls[i]);
					return;
				}
			selection.Select(section);
		}

		private static ARControl NewControl(string kind)
		{
			switch (kind.ToLowerInvariant())
			{
				case "label": return new Label();
				case "textbox": return new TextBox();
				case "checkbox": return new CheckBox();
				case "richtext": return new RichTextBox();
				case "line": return new Line();
				case "shape": return new Shape();
				case "picture": return new Picture();
				case "subreport": return new SubReport();
				default: return null;
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics g = e.Graphics;
			int width = (int)(report.PrintWidth * Dpi);
			int y = AutoScrollPosition.Y + 10, x = AutoScrollPosition.X + 10;
			foreach (Section section in report.Sections)
			{
				int height = (int)(Math.Max(section.Height, 0f) * Dpi);
				g.FillRectangle(SystemBrushes.ControlDark, x, y, width, BandTitle);
				g.DrawString(section.Name, Font, selection.Count > 0 && selection[0] == section ? Brushes.Yellow : Brushes.White, x + 2, y + 1);
				y += BandTitle;
				g.FillRectangle(Brushes.White, x, y, width, height);
				foreach (ARControl control in section.Controls)
				{
					RectangleF r = control.Bounds;
					Rectangle box = new Rectangle(x + (int)(r.X * Dpi), y + (int)(r.Y * Dpi), Math.Max((int)(r.Width * Dpi), 1), Math.Max((int)(r.Height * Dpi), 1));
					bool selected = false;
					foreach (object item in selection)
						selected |= item == control;
					g.DrawRectangle(selected ? Pens.Blue : Pens.Gray, box);
					TextControl text = control as TextControl;
					g.DrawString(text != null && text.Text.Length > 0 ? text.Text : control.Name, Font, Brushes.Black, box);
				}
				y += height;
			}
		}
	}

	/// <summary>The sections and controls of the designer's report as a tree.</summary>
	public class ReportExplorer : UserControl
	{
		private Designer designer;
		private TreeView tree = new TreeView();

		public ReportExplorer()
		{
			tree.Dock = DockStyle.Fill;
			tree.AfterSelect += delegate(object sender, TreeViewEventArgs e)
			{
				if (designer != null && e.Node.Tag != null && e.Action != TreeViewAction.Unknown)
					designer.Selection.Select(e.Node.Tag);
			};
			Controls.Add(tree);
		}

		public Designer ReportDesigner
		{
			get { return designer; }
			set
			{
				designer = value;
				if (designer != null)
				{
					designer.LayoutChanged += delegate { Fill(); };
					designer.StatusChanged += delegate
					{
						if (tree.Nodes.Count == 0 || tree.Nodes[0].Tag != designer.Report)
							Fill();
					};
				}
				Fill();
			}
		}

		private void Fill()
		{
			tree.BeginUpdate();
			tree.Nodes.Clear();
			if (designer != null)
			{
				TreeNode root = tree.Nodes.Add(designer.Report.Document.Name);
				root.Tag = designer.Report;
				foreach (Section section in designer.Report.Sections)
				{
					TreeNode node = root.Nodes.Add(section.Name);
					node.Tag = section;
					foreach (ARControl control in section.Controls)
						node.Nodes.Add(control.Name).Tag = control;
				}
				root.ExpandAll();
			}
			tree.EndUpdate();
		}
	}
}
