// A replacement written for this project: how an ActiveReport3 runs. Run raises ReportStart and
// DataInitialize, opens the data source (its columns become Fields), then fetches record after
// record (FetchData; an unbound report says EOF=false while it has records; the first record is
// fetched before the first page header and the report header print), starting and ending
// groups where a GroupHeader's DataField changes, and prints the sections: bound controls take the
// field values, summaries (SummaryType/SummaryFunc/SummaryRunning/SummaryGroup) their totals,
// Format is raised and the section is laid out on the page, with page headers and footers around
// each page. With no record the detail prints once. When all pages are laid out, the sections
// that have BeforePrint handlers or page counts are printed again with the page numbers known, and
// ReportEnd is raised. A subreport runs the same way inside its parent's section, without pages.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using DataDynamics.ActiveReports.Document;

namespace DataDynamics.ActiveReports
{
	public partial class ActiveReport3
	{
		private class Placed
		{
			public Section Section;
			public float Y;
			public List<PageItem> Items;
			public Dictionary<ARControl, object[]> State;
		}

		private class Summary
		{
			public TextBox Box;
			public GroupHeader Group;
			public double Sum, Min, Max;
			public int Count;

			public object Result
			{
				get
				{
					switch (Box.SummaryFunc)
					{
						case SummaryFunc.Count: return Count;
						case SummaryFunc.Avg: return Count == 0 ? 0 : Sum / Count;
						case SummaryFunc.Min: return Count == 0 ? 0 : Min;
						case SummaryFunc.Max: return Count == 0 ? 0 : Max;
						default: return Sum;
					}
				}
			}

			public void Reset()
			{
				Sum = Min = Max = 0;
				Count = 0;
			}
		}

		private bool embedded;
		private List<PageItem> flat;
		private List<List<Placed>> pages;
		private List<Summary> summaries;
		private PageHeader pageHeader;
		private PageFooter pageFooter;
		private List<GroupHeader> groupHeaders;
		private Dictionary<GroupHeader, List<PageItem>> openGroups;
		private float curY, bodyTop, bodyBottom;
		private bool pendingNewPage;
		private List<Field> columnFields;

		/// <summary>True while finished pages are printed again (BeforePrint); subreports then
		/// keep what they printed.</summary>
		internal bool Reprinting;

		public void Run()
		{
			Run(false);
		}

		/// <summary>
		/// The syncDocument argument is ignored in this stub. Every run takes the same path: it
		/// blocks until the report finishes and adds the pages to Document only at the end, in
		/// PrintPages. ActiveReports, by contrast, can put pages into Document while the report is
		/// still running.
		/// </summary>
		public void Run(bool syncDocument)
		{
			embedded = false;
			pages = new List<List<Placed>>();
			document.Pages.Clear();
			RunCore();
		}

		/// <summary>Runs the report as a subreport: what it prints goes into items, one section
		/// under the other; returns the height printed.</summary>
		internal float RunEmbedded(List<PageItem> items, ActiveReport3 parent)
		{
			embedded = true;
			flat = items;
			curY = 0;
			PageNumber = parent.PageNumber;
			RunCore();
			return curY;
		}

		private void RunCore()
		{
			fields.Clear();
			PageNumber = 0;
			pendingNewPage = false;
			if (ReportStart != null)
				ReportStart(this, EventArgs.Empty);
			if (DataInitialize != null)
				DataInitialize(this, EventArgs.Empty);
			DataView view = OpenData();

			ReportHeader reportHeader = null;
			ReportFooter reportFooter = null;
			Detail detail = null;
			pageHeader = null;
			pageFooter = null;
			groupHeaders = new List<GroupHeader>();
			List<GroupFooter> groupFooters = new List<GroupFooter>();
			summaries = new List<Summary>();
			foreach (Section section in sections)
			{
				if (section is ReportHeader) reportHeader = (ReportHeader)section;
				else if (section is ReportFooter) reportFooter = (ReportFooter)section;
				else if (section is PageHeader) pageHeader = (PageHeader)section;
				else if (section is PageFooter) pageFooter = (PageFooter)section;
				else if (section is Detail) detail = (Detail)section;
				else if (section is GroupHeader) groupHeaders.Add((GroupHeader)section);
				else if (section is GroupFooter) groupFooters.Add((GroupFooter)section);
			}
			// Group footers pair with the headers from the inside out.
			groupFooters.Reverse();
			int levels = groupHeaders.Count;
			foreach (Section section in sections)
				foreach (ARControl control in section.Controls)
				{
					TextBox box = control as TextBox;
					if (box != null && box.SummaryType != SummaryType.None && box.SummaryType != SummaryType.PageCount)
						summaries.Add(NewSummary(box, section, groupFooters));
				}
			openGroups = new Dictionary<GroupHeader, List<PageItem>>();

			// The first record is fetched before the first page and the report header print.
			int index = 0;
			bool eof = Fetch(view, ref index);
			if (!embedded)
				StartPage();
			Print(reportHeader);
			object[] keys = new object[levels], lastKeys = null;
			object[] lastValues = null;
			bool first = true;
			while (true)
			{
				for (int k = 0; k < levels; k++)
				{
					Field field = string.IsNullOrEmpty(groupHeaders[k].DataField) ? null : fields[groupHeaders[k].DataField];
					keys[k] = field == null ? null : field.Value;
				}
				int level = 0;
				if (!first)
				{
					level = levels;
					for (int k = 0; k < levels; k++)
						if (!object.Equals(keys[k], lastKeys[k]))
						{
							level = k;
							break;
						}
					if (level < levels)
					{
						// The footers of the groups that end see the last record of the group.
						object[] values = SaveFields();
						RestoreFields(lastValues);
						for (int k = levels - 1; k >= level; k--)
							PrintGroupFooter(k, groupFooters);
						RestoreFields(values);
					}
				}
				for (int k = level; k < levels; k++)
				{
					foreach (Summary summary in summaries)
						if (summary.Group == groupHeaders[k])
							summary.Reset();
					Print(groupHeaders[k]);
				}
				if (!eof)
					Accumulate();
				Print(detail);
				lastKeys = (object[])keys.Clone();
				lastValues = SaveFields();
				first = false;
				if (eof)
					break;
				eof = Fetch(view, ref index);
				if (eof)
					break;
			}
			for (int k = levels - 1; k >= 0; k--)
				PrintGroupFooter(k, groupFooters);
			Print(reportFooter);
			if (!embedded)
			{
				FinishPage();
				PrintPages();
			}
			if (ReportEnd != null)
				ReportEnd(this, EventArgs.Empty);
		}

		private void PrintGroupFooter(int level, List<GroupFooter> groupFooters)
		{
			openGroups.Remove(groupHeaders[level]);
			if (level < groupFooters.Count)
				Print(groupFooters[level]);
		}

		/// <summary>The data source as a view; its columns are added to Fields.</summary>
		private DataView OpenData()
		{
			object source = DataSource;
			if (source is DataSources.SqlDBDataSource)
				source = ((DataSources.SqlDBDataSource)source).Fill();
			else if (source is DataSources.OleDBDataSource)
				source = ((DataSources.OleDBDataSource)source).Fill();
			if (source is DataSet)
			{
				DataSet set = (DataSet)source;
				source = string.IsNullOrEmpty(DataMember) ? set.Tables[0] : set.Tables[DataMember];
			}
			if (source is IDataReader)
			{
				DataTable table = new DataTable();
				table.Load((IDataReader)source);
				source = table;
			}
			if (source is DataTable)
				source = ((DataTable)source).DefaultView;
			DataView view = source as DataView;
			columnFields = new List<Field>();
			if (view != null)
				foreach (DataColumn column in view.Table.Columns)
					columnFields.Add(fields.Add(column.ColumnName));
			return view;
		}

		/// <summary>Fetches the next record; true when there is none.</summary>
		private bool Fetch(DataView view, ref int index)
		{
			if (view != null)
			{
				if (index >= view.Count)
					return true;
				DataRowView row = view[index++];
				for (int i = 0; i < columnFields.Count; i++)
					columnFields[i].Value = row[i];
				if (FetchData != null)
					FetchData(this, new FetchEventArgs(false));
				return false;
			}
			FetchEventArgs e = new FetchEventArgs(true);
			if (FetchData != null)
				FetchData(this, e);
			return e.EOF;
		}

		private object[] SaveFields()
		{
			object[] values = new object[fields.Count];
			for (int i = 0; i < values.Length; i++)
				values[i] = fields[i].Value;
			return values;
		}

		private void RestoreFields(object[] values)
		{
			for (int i = 0; i < values.Length && i < fields.Count; i++)
				fields[i].Value = values[i];
		}

		private Summary NewSummary(TextBox box, Section section, List<GroupFooter> groupFooters)
		{
			Summary summary = new Summary();
			summary.Box = box;
			if (box.SummaryRunning != SummaryRunning.All && (box.SummaryRunning == SummaryRunning.Group || box.SummaryType == SummaryType.SubTotal))
			{
				// The group named by SummaryGroup, else the group whose header or footer holds the box.
				summary.Group = sections[box.SummaryGroup ?? ""] as GroupHeader;
				if (summary.Group == null && section is GroupHeader)
					summary.Group = (GroupHeader)section;
				if (summary.Group == null && section is GroupFooter && groupFooters.IndexOf((GroupFooter)section) < groupHeaders.Count)
					summary.Group = groupHeaders[groupFooters.IndexOf((GroupFooter)section)];
			}
			return summary;
		}

		private void Accumulate()
		{
			foreach (Summary summary in summaries)
			{
				object value = null;
				if (!string.IsNullOrEmpty(summary.Box.DataField) && fields[summary.Box.DataField] != null)
					value = fields[summary.Box.DataField].Value;
				if (summary.Box.SummaryFunc == SummaryFunc.Count)
				{
					if (string.IsNullOrEmpty(summary.Box.DataField) || (value != null && value != DBNull.Value))
						summary.Count++;
					continue;
				}
				double number;
				if (value == null || value == DBNull.Value || !double.TryParse(value.ToString(), out number))
					continue;
				summary.Min = summary.Count == 0 ? number : Math.Min(summary.Min, number);
				summary.Max = summary.Count == 0 ? number : Math.Max(summary.Max, number);
				summary.Sum += number;
				summary.Count++;
			}
		}

		/// <summary>Gives the section's controls their field values, summaries and page numbers.</summary>
		private void Bind(Section section)
		{
			foreach (ARControl control in section.Controls)
			{
				TextBox box = control as TextBox;
				if (box != null && box.SummaryType == SummaryType.PageCount)
				{
					box.Value = PageNumber;
					continue;
				}
				if (box != null && box.SummaryType != SummaryType.None)
				{
					Summary summary = summaries.Find(delegate(Summary s) { return s.Box == box; });
					if (summary != null)
						box.Value = summary.Result;
					continue;
				}
				Field field = string.IsNullOrEmpty(control.DataField) ? null : fields[control.DataField];
				if (field != null)
					control.Bind(field.Value);
			}
		}

		/// <summary>Draws the section's visible controls (section coordinates) and returns its
		/// height: controls below one that grew move down by as much.</summary>
		private List<PageItem> Draw(Section section, out float height)
		{
			List<ARControl> controls = new List<ARControl>();
			foreach (ARControl control in section.Controls)
				if (control.Visible)
					controls.Add(control);
			controls.Sort(delegate(ARControl a, ARControl b) { return a.Bounds.Top.CompareTo(b.Bounds.Top); });
			float[] shift = new float[controls.Count], growth = new float[controls.Count];
			List<PageItem>[] drawn = new List<PageItem>[controls.Count];
			height = Math.Max(section.Height, 0f);
			for (int i = 0; i < controls.Count; i++)
			{
				RectangleF bounds = controls[i].Bounds;
				drawn[i] = new List<PageItem>();
				growth[i] = Math.Max(controls[i].Emit(this, drawn[i]) - bounds.Height, 0f);
				for (int j = 0; j < i; j++)
					if (growth[j] + shift[j] > 0 && controls[j].Bounds.Bottom <= bounds.Top + 0.001f)
						shift[i] = Math.Max(shift[i], shift[j] + growth[j]);
				if (section.CanGrow)
					height = Math.Max(height, bounds.Bottom + shift[i] + growth[i]);
			}
			List<PageItem> items = new List<PageItem>();
			if (!section.BackColor.IsEmpty && section.BackColor.A > 0)
			{
				PageItem back = new PageItem();
				back.Kind = PageItemKind.Rectangle;
				back.Bounds = new RectangleF(0, 0, PrintWidth, height);
				back.BackColor = section.BackColor;
				back.LineColor = Color.Transparent;
				items.Add(back);
			}
			for (int i = 0; i < controls.Count; i++)
				foreach (PageItem item in drawn[i])
				{
					item.Offset(0, shift[i]);
					items.Add(item);
				}
			return items;
		}

		private void Print(Section section)
		{
			if (section == null)
				return;
			Bind(section);
			section.OnFormat();
			if (!section.Visible)
				return;
			float height;
			List<PageItem> items = Draw(section, out height);
			if (section is GroupHeader)
				openGroups[(GroupHeader)section] = Copies(items);
			if (embedded)
			{
				foreach (PageItem item in items)
					item.Offset(0, curY);
				flat.AddRange(items);
				curY += height;
				return;
			}
			if (pendingNewPage || ((section.NewPage == NewPage.Before || section.NewPage == NewPage.BeforeAfter) && curY > bodyTop))
				BreakPage();
			pendingNewPage = section.NewPage == NewPage.After || section.NewPage == NewPage.BeforeAfter;
			if (curY + height > bodyBottom && curY > bodyTop)
				BreakPage();
			Place(section, items, height, NeedsReprint(section) ? SaveState(section) : null);
		}

		/// <summary>Puts a printed section at curY, going on over as many pages as it needs.</summary>
		private void Place(Section section, List<PageItem> items, float height, Dictionary<ARControl, object[]> state)
		{
			float top = 0;
			while (true)
			{
				float room = bodyBottom - curY;
				if (height - top <= room || room <= 0.01f)
				{
					AddPlaced(section, items, top, state);
					curY += height - top;
					return;
				}
				List<PageItem> here = new List<PageItem>(), later = new List<PageItem>();
				foreach (PageItem item in items)
					(ItemTop(item) < top + room ? here : later).Add(item);
				if (here.Count == 0)
				{
					later.Sort(delegate(PageItem a, PageItem b) { return ItemTop(a).CompareTo(ItemTop(b)); });
					here.Add(later[0]);
					later.RemoveAt(0);
				}
				AddPlaced(section, here, top, null);
				if (later.Count == 0)
				{
					curY = bodyBottom;
					return;
				}
				top = ItemTop(later[0]);
				foreach (PageItem item in later)
					top = Math.Min(top, ItemTop(item));
				items = later;
				state = null;
				BreakPage();
			}
		}

		private static List<PageItem> Copies(List<PageItem> items)
		{
			List<PageItem> copies = new List<PageItem>();
			foreach (PageItem item in items)
				copies.Add(item.Copy());
			return copies;
		}

		private static float ItemTop(PageItem item)
		{
			return item.Kind == PageItemKind.Line ? Math.Min(item.P1.Y, item.P2.Y) : item.Bounds.Top;
		}

		private void AddPlaced(Section section, List<PageItem> items, float top, Dictionary<ARControl, object[]> state)
		{
			Placed placed = new Placed();
			placed.Section = section;
			placed.Y = curY - top;
			placed.Items = items;
			placed.State = state;
			foreach (PageItem item in items)
				item.Offset(PageSettings.Margins.Left, placed.Y);
			pages[pages.Count - 1].Add(placed);
		}

		private static bool NeedsReprint(Section section)
		{
			if (section.HasBeforePrint)
				return true;
			foreach (ARControl control in section.Controls)
				if (control is TextBox && ((TextBox)control).SummaryType == SummaryType.PageCount)
					return true;
			return false;
		}

		private static Dictionary<ARControl, object[]> SaveState(Section section)
		{
			Dictionary<ARControl, object[]> state = new Dictionary<ARControl, object[]>();
			foreach (ARControl control in section.Controls)
				state[control] = control.SaveState();
			return state;
		}

		private float PaperHeight
		{
			get { return PageSettings.Orientation == DataDynamics.ActiveReports.Document.PageOrientation.Landscape ? PageSettings.PaperWidth : PageSettings.PaperHeight; }
		}

		private float PaperWidth
		{
			get { return PageSettings.Orientation == DataDynamics.ActiveReports.Document.PageOrientation.Landscape ? PageSettings.PaperHeight : PageSettings.PaperWidth; }
		}

		private void StartPage()
		{
			PageNumber++;
			pages.Add(new List<Placed>());
			curY = PageSettings.Margins.Top;
			bodyTop = curY;
			bodyBottom = PaperHeight - PageSettings.Margins.Bottom - (pageFooter != null && pageFooter.Visible ? Math.Max(pageFooter.Height, 0f) : 0f);
			foreach (Summary summary in summaries)
				if (summary.Box.SummaryType == SummaryType.PageTotal && summary.Box.SummaryRunning == SummaryRunning.None)
					summary.Reset();
			if (pageHeader != null)
			{
				Bind(pageHeader);
				pageHeader.OnFormat();
				if (pageHeader.Visible)
				{
					float height;
					List<PageItem> items = Draw(pageHeader, out height);
					AddPlaced(pageHeader, items, 0, NeedsReprint(pageHeader) ? SaveState(pageHeader) : null);
					curY += height;
				}
			}
			// Group headers that repeat on each page are printed again as they were.
			foreach (GroupHeader header in groupHeaders)
			{
				List<PageItem> items;
				if ((header.RepeatStyle == RepeatStyle.OnPage || header.RepeatStyle == RepeatStyle.All) && openGroups.TryGetValue(header, out items))
				{
					AddPlaced(header, Copies(items), 0, null);
					curY += Math.Max(header.Height, 0f);
				}
			}
			bodyTop = curY;
		}

		private void FinishPage()
		{
			if (pageFooter == null)
				return;
			Bind(pageFooter);
			pageFooter.OnFormat();
			if (!pageFooter.Visible)
				return;
			float height;
			List<PageItem> items = Draw(pageFooter, out height);
			curY = PaperHeight - PageSettings.Margins.Bottom - Math.Max(pageFooter.Height, 0f);
			AddPlaced(pageFooter, items, 0, NeedsReprint(pageFooter) ? SaveState(pageFooter) : null);
		}

		private void BreakPage()
		{
			FinishPage();
			StartPage();
		}

		/// <summary>Makes the document's pages; sections that need it are printed again with the
		/// page number and page count known, raising BeforePrint.</summary>
		private void PrintPages()
		{
			Reprinting = true;
			try
			{
				for (int i = 0; i < pages.Count; i++)
				{
					PageNumber = i + 1;
					Page page = new Page(PaperWidth, PaperHeight);
					foreach (Placed placed in pages[i])
					{
						if (placed.State != null)
						{
							foreach (KeyValuePair<ARControl, object[]> pair in placed.State)
								pair.Key.RestoreState(pair.Value);
							foreach (ARControl control in placed.Section.Controls)
							{
								TextBox box = control as TextBox;
								if (box != null && box.SummaryType == SummaryType.PageCount)
									box.Value = box.SummaryRunning == SummaryRunning.None ? pages.Count : PageNumber;
							}
							placed.Section.OnBeforePrint();
							float height;
							placed.Items = Draw(placed.Section, out height);
							foreach (PageItem item in placed.Items)
								item.Offset(PageSettings.Margins.Left, placed.Y);
						}
						page.Items.AddRange(placed.Items);
					}
					document.Pages.Add(page);
				}
			}
			finally
			{
				Reprinting = false;
			}
		}
	}
}
