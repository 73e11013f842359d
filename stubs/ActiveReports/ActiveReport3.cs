// A replacement written for this project: DataDynamics.ActiveReports.ActiveReport3, the base of
// the reports, with its fields and page settings. The layout is built in code (InitializeComponent)
// or read from a .rpx file (LoadLayout, Layout.cs); Run (Engine.cs) prints it into Document.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;

namespace DataDynamics.ActiveReports
{
	public partial class ActiveReport3 : Component, ISupportInitialize
	{
		public class FetchEventArgs : EventArgs
		{
			public FetchEventArgs(bool eof)
			{
				EOF = eof;
			}

			/// <summary>Set to false by an unbound report to say a record was fetched; a bound
			/// report's records come from its data source.</summary>
			public bool EOF { get; set; }
		}

		public delegate void FetchEventHandler(object sender, FetchEventArgs eArgs);

		private SectionCollection sections = new SectionCollection();
		private FieldCollection fields = new FieldCollection();
		private PageSettings pageSettings = new PageSettings();
		private DDCssLib.StyleSheet styleSheet = new DDCssLib.StyleSheet();
		private DataDynamics.ActiveReports.Document.Document document = new DataDynamics.ActiveReports.Document.Document();

		public ActiveReport3()
		{
			MasterReport = true;
			PrintWidth = 6.5f;
		}

		public event EventHandler ReportStart;
		public event EventHandler DataInitialize;
		public event FetchEventHandler FetchData;
		public event EventHandler ReportEnd;

		public SectionCollection Sections
		{
			get { return sections; }
		}

		public FieldCollection Fields
		{
			get { return fields; }
		}

		public PageSettings PageSettings
		{
			get { return pageSettings; }
		}

		public DDCssLib.StyleSheet StyleSheet
		{
			get { return styleSheet; }
		}

		public DataDynamics.ActiveReports.Document.Document Document
		{
			get { return document; }
		}

		/// <summary>A DataTable, DataView, DataSet (with DataMember), IDataReader, or a
		/// SqlDBDataSource/OleDBDataSource; null for an unbound report.</summary>
		public object DataSource { get; set; }
		public string DataMember { get; set; }
		public float PrintWidth { get; set; }
		public bool MasterReport { get; set; }

		/// <summary>The number of the page being printed.</summary>
		public int PageNumber { get; private set; }

		public void BeginInit() {}
		public void EndInit() {}
	}

	public class Field
	{
		public Field(string name)
		{
			Name = name;
		}

		public string Name { get; set; }
		public object Value { get; set; }
	}

	public class FieldCollection : IEnumerable
	{
		private List<Field> list = new List<Field>();

		public int Count
		{
			get { return list.Count; }
		}

		public Field this[int index]
		{
			get { return list[index]; }
		}

		/// <summary>The field of that name (case ignored), or null.</summary>
		public Field this[string name]
		{
			get { return list.Find(delegate(Field f) { return string.Equals(f.Name, name, StringComparison.OrdinalIgnoreCase); }); }
		}

		public Field Add(string name)
		{
			Field field = this[name];
			if (field == null)
			{
				field = new Field(name);
				list.Add(field);
			}
			return field;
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

	public class Margins
	{
		public float Left = 1f, Right = 1f, Top = 1f, Bottom = 1f;
	}

	/// <summary>Paper and margins, in inches.</summary>
	public class PageSettings
	{
		private PaperKind paperKind = PaperKind.Letter;
		private Margins margins = new Margins();

		public PageSettings()
		{
			PaperWidth = 8.5f;
			PaperHeight = 11f;
		}

		public Margins Margins
		{
			get { return margins; }
		}

		public DataDynamics.ActiveReports.Document.PageOrientation Orientation { get; set; }
		public float PaperWidth { get; set; }
		public float PaperHeight { get; set; }

		public PaperKind PaperKind
		{
			get { return paperKind; }
			set
			{
				paperKind = value;
				if (value == PaperKind.A4)
				{
					PaperWidth = 8.27f;
					PaperHeight = 11.69f;
				}
			}
		}
	}
}
