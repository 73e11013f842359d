// A replacement written for this project: the sections of a DataDynamics ActiveReports report
// (report, page and group headers and footers, and the detail) and the collections that hold them.
// Heights are in inches. A section is printed by ActiveReport3.Run: its bound controls take their
// values, Format is raised, and its visible controls are drawn; BeforePrint is raised when the page
// it is on is finished (page numbers and counts are known by then).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace DataDynamics.ActiveReports
{
	public abstract class Section
	{
		private ControlCollection controls;

		protected Section()
		{
			controls = new ControlCollection(this);
			Visible = true;
			CanGrow = true;
		}

		public string Name { get; set; }
		public float Height { get; set; }
		public bool Visible { get; set; }
		public bool CanGrow { get; set; }
		public bool CanShrink { get; set; }
		public bool KeepTogether { get; set; }
		public NewPage NewPage { get; set; }
		public Color BackColor { get; set; }

		public ControlCollection Controls
		{
			get { return controls; }
		}

		public event EventHandler Format;
		public event EventHandler BeforePrint;

		internal bool HasBeforePrint
		{
			get { return BeforePrint != null; }
		}

		internal void OnFormat()
		{
			if (Format != null)
				Format(this, EventArgs.Empty);
		}

		internal void OnBeforePrint()
		{
			if (BeforePrint != null)
				BeforePrint(this, EventArgs.Empty);
		}
	}

	public class ReportHeader : Section {}
	public class ReportFooter : Section {}
	public class PageHeader : Section {}
	public class PageFooter : Section {}

	public class Detail : Section
	{
		public float ColumnSpacing { get; set; }
	}

	public class GroupHeader : Section
	{
		/// <summary>The field whose change of value starts a new group.</summary>
		public string DataField { get; set; }
		public GroupKeepTogether GroupKeepTogether { get; set; }
		public RepeatStyle RepeatStyle { get; set; }
		public bool UnderlayNext { get; set; }
	}

	public class GroupFooter : Section {}

	public class SectionCollection : IEnumerable
	{
		private List<Section> list = new List<Section>();

		public int Count
		{
			get { return list.Count; }
		}

		public Section this[int index]
		{
			get { return list[index]; }
		}

		public Section this[string name]
		{
			get { return list.Find(delegate(Section s) { return s.Name == name; }); }
		}

		public void Add(Section section)
		{
			list.Add(section);
		}

		public void Insert(int index, Section section)
		{
			list.Insert(index, section);
		}

		public void Remove(Section section)
		{
			list.Remove(section);
		}

		public void Clear()
		{
			list.Clear();
		}

		public IEnumerator GetEnumerator()
		{
			return list.GetEnumerator();
		}
	}
}
