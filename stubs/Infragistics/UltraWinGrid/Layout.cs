// A replacement written for this project: the UltraWinGrid layout objects (DisplayLayout, Override,
// bands, columns, headers). They hold what the screens set; UltraGridBase applies it to its
// DataGridView whenever it changes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinGrid
{
	public class UltraGridLayout
	{
		internal UltraGridBase Grid;
		Appearance appearance;

		internal UltraGridLayout(UltraGridBase grid)
		{
			Grid = grid;
			Appearances = new AppearancesCollection();
			Override = new UltraGridOverride(this);
			Bands = new BandsCollection(this);
			BandsSerializer = new BandsSerializer();
			GroupByBox = new GroupByBox();
			ValueLists = new ValueListsCollection();
			ScrollBounds = ScrollBounds.ScrollToLastItem;
		}

		internal void Changed()
		{
			if (Grid != null) Grid.LayoutChanged();
		}

		public Appearance Appearance
		{
			get { return appearance ?? (appearance = new Appearance()); }
			set { appearance = value; Changed(); }
		}

		public AppearancesCollection Appearances { get; private set; }
		public UltraGridOverride Override { get; private set; }
		public BandsCollection Bands { get; private set; }
		public BandsSerializer BandsSerializer { get; private set; }
		public GroupByBox GroupByBox { get; private set; }
		public ValueListsCollection ValueLists { get; private set; }

		AutoFitStyle autoFitStyle;
		public AutoFitStyle AutoFitStyle { get { return autoFitStyle; } set { autoFitStyle = value; Changed(); } }
		public bool AutoFitColumns
		{
			get { return autoFitStyle == AutoFitStyle.ResizeAllColumns; }
			set { AutoFitStyle = value ? AutoFitStyle.ResizeAllColumns : AutoFitStyle.None; }
		}

		public UIElementBorderStyle BorderStyle { get; set; }
		public DefaultableBoolean CaptionVisible { get; set; }
		public int MaxColScrollRegions { get; set; }
		public int MaxRowScrollRegions { get; set; }
		public int MaxBandDepth { get; set; }
		public ScrollBounds ScrollBounds { get; set; }
		public ScrollStyle ScrollStyle { get; set; }
		public ViewStyleBand ViewStyleBand { get; set; }
		public TabNavigation TabNavigation { get; set; }
		public LoadStyle LoadStyle { get; set; }
		public bool UseFixedHeaders { get; set; }
		public DefaultableBoolean ColumnChooserEnabled { get; set; }

		public RowsCollection Rows { get { return Grid.Rows; } }

		// The element of the whole grid; ElementFromPoint gives the header or cell under a point.
		public UIElement UIElement { get { return Grid.MainElement; } }

		/// <summary>
		/// An empty body in this stub, which keeps no group-by columns, so the call changes
		/// nothing; in UltraWinGrid it removes the group-by columns from every band.
		/// </summary>
		public void ClearGroupByColumns() { }
	}

	public class GroupByBox
	{
		Appearance appearance, bandLabelAppearance, promptAppearance;
		public Appearance Appearance { get { return appearance ?? (appearance = new Appearance()); } set { appearance = value; } }
		public Appearance BandLabelAppearance { get { return bandLabelAppearance ?? (bandLabelAppearance = new Appearance()); } set { bandLabelAppearance = value; } }
		public Appearance PromptAppearance { get { return promptAppearance ?? (promptAppearance = new Appearance()); } set { promptAppearance = value; } }
		public UIElementBorderStyle BorderStyle { get; set; }
		public bool Hidden { get; set; }
	}

	public class UltraGridOverride
	{
		UltraGridLayout layout;
		readonly Dictionary<string, Appearance> appearances = new Dictionary<string, Appearance>();

		public UltraGridOverride() { }
		internal UltraGridOverride(UltraGridLayout layout) { this.layout = layout; }
		internal void Attach(UltraGridLayout layout) { this.layout = layout; }

		void Changed()
		{
			if (layout != null) layout.Changed();
		}

		Appearance Get(string name)
		{
			Appearance a;
			if (!appearances.TryGetValue(name, out a)) appearances[name] = a = new Appearance();
			return a;
		}

		void Set(string name, Appearance value)
		{
			appearances[name] = value;
			Changed();
		}

		internal Appearance Find(string name)
		{
			Appearance a;
			return appearances.TryGetValue(name, out a) ? a : null;
		}

		public Appearance ActiveCellAppearance { get { return Get("ActiveCell"); } set { Set("ActiveCell", value); } }
		public Appearance ActiveRowAppearance { get { return Get("ActiveRow"); } set { Set("ActiveRow", value); } }
		public Appearance CardAreaAppearance { get { return Get("CardArea"); } set { Set("CardArea", value); } }
		public Appearance CellAppearance { get { return Get("Cell"); } set { Set("Cell", value); } }
		public Appearance FilterRowAppearance { get { return Get("FilterRow"); } set { Set("FilterRow", value); } }
		public Appearance FilterRowAppearanceActive { get { return Get("FilterRowActive"); } set { Set("FilterRowActive", value); } }
		public Appearance FilterRowSelectorAppearance { get { return Get("FilterRowSelector"); } set { Set("FilterRowSelector", value); } }
		public Appearance FixedRowSelectorAppearance { get { return Get("FixedRowSelector"); } set { Set("FixedRowSelector", value); } }
		public Appearance GroupByRowAppearance { get { return Get("GroupByRow"); } set { Set("GroupByRow", value); } }
		public Appearance HeaderAppearance { get { return Get("Header"); } set { Set("Header", value); } }
		public Appearance HotTrackRowAppearance { get { return Get("HotTrackRow"); } set { Set("HotTrackRow", value); } }
		public Appearance RowAlternateAppearance { get { return Get("RowAlternate"); } set { Set("RowAlternate", value); } }
		public Appearance RowAppearance { get { return Get("Row"); } set { Set("Row", value); } }
		public Appearance RowSelectorAppearance { get { return Get("RowSelector"); } set { Set("RowSelector", value); } }
		public Appearance SelectedCellAppearance { get { return Get("SelectedCell"); } set { Set("SelectedCell", value); } }
		public Appearance SelectedRowAppearance { get { return Get("SelectedRow"); } set { Set("SelectedRow", value); } }
		public Appearance TemplateAddRowAppearance { get { return Get("TemplateAddRow"); } set { Set("TemplateAddRow", value); } }

		DefaultableBoolean allowUpdate, allowDelete, rowSelectors;
		AllowAddNew allowAddNew;
		CellClickAction cellClickAction;
		HeaderClickAction headerClickAction;
		AllowColMoving allowColMoving;
		AllowColSizing allowColSizing;
		AllowColSwapping allowColSwapping;
		int maxSelectedRows;
		SelectType selectTypeRow, selectTypeCell, selectTypeCol;

		public DefaultableBoolean AllowUpdate { get { return allowUpdate; } set { allowUpdate = value; Changed(); } }
		public DefaultableBoolean AllowDelete { get { return allowDelete; } set { allowDelete = value; Changed(); } }
		public AllowAddNew AllowAddNew { get { return allowAddNew; } set { allowAddNew = value; Changed(); } }
		public DefaultableBoolean RowSelectors { get { return rowSelectors; } set { rowSelectors = value; Changed(); } }
		public CellClickAction CellClickAction { get { return cellClickAction; } set { cellClickAction = value; Changed(); } }
		public HeaderClickAction HeaderClickAction { get { return headerClickAction; } set { headerClickAction = value; Changed(); } }
		public AllowColMoving AllowColMoving { get { return allowColMoving; } set { allowColMoving = value; Changed(); } }
		public AllowColSizing AllowColSizing { get { return allowColSizing; } set { allowColSizing = value; Changed(); } }
		public AllowColSwapping AllowColSwapping { get { return allowColSwapping; } set { allowColSwapping = value; Changed(); } }
		public int MaxSelectedRows { get { return maxSelectedRows; } set { maxSelectedRows = value; Changed(); } }
		public SelectType SelectTypeRow { get { return selectTypeRow; } set { selectTypeRow = value; Changed(); } }
		public SelectType SelectTypeCell { get { return selectTypeCell; } set { selectTypeCell = value; Changed(); } }
		public SelectType SelectTypeCol { get { return selectTypeCol; } set { selectTypeCol = value; Changed(); } }
		public void ResetMaxSelectedRows() { MaxSelectedRows = 0; }

		public DefaultableBoolean AllowGroupBy { get; set; }
		public DefaultableBoolean AllowRowFiltering { get; set; }
		public DefaultableBoolean GroupByColumnsHidden { get; set; }
		public UIElementBorderStyle BorderStyleCell { get; set; }
		public UIElementBorderStyle BorderStyleRow { get; set; }
		public UIElementBorderStyle BorderStyleHeader { get; set; }
		public UIElementButtonStyle ButtonStyle { get; set; }
		public HeaderStyle HeaderStyle { get; set; }
		public int CellPadding { get; set; }
		public int MaxSelectedCells { get; set; }
		public int FixedRowsLimit { get; set; }
		public TipStyle TipStyleCell { get; set; }
		public TipStyle TipStyleScroll { get; set; }
		public FilterUIType FilterUIType { get; set; }
		public FilterClearButtonLocation FilterClearButtonLocation { get; set; }
		public RowFilterAction RowFilterAction { get; set; }
		public FixedRowIndicator FixedRowIndicator { get; set; }
		public FixedRowSortOrder FixedRowSortOrder { get; set; }
		public FixedRowStyle FixedRowStyle { get; set; }
		public ColumnSizingArea ColumnSizingArea { get; set; }
		public ColumnAutoSizeMode ColumnAutoSizeMode { get; set; }
		public MergedCellContentArea MergedCellContentArea { get; set; }
		Appearance mergedCellAppearance;
		public Appearance MergedCellAppearance { get { return mergedCellAppearance ?? (mergedCellAppearance = new Appearance()); } set { mergedCellAppearance = value; } }
	}

	// The bands the designer code describes before the grid is bound; their columns' settings and
	// their Override are taken over by the bound bands of the same position.
	public class BandsSerializer
	{
		internal readonly List<UltraGridBand> List = new List<UltraGridBand>();
		public void Add(UltraGridBand band) { List.Add(band); }
	}

	public class BandsCollection : IEnumerable
	{
		readonly UltraGridLayout layout;
		internal readonly List<UltraGridBand> List = new List<UltraGridBand>();

		internal BandsCollection(UltraGridLayout layout) { this.layout = layout; }

		public int Count { get { return List.Count; } }

		public UltraGridBand this[int index]
		{
			get
			{
				// Band 0 exists before the grid is bound, so that settings made early are kept.
				if (index == 0 && List.Count == 0) Add(new UltraGridBand(string.Empty, -1));
				return List[index];
			}
		}

		public UltraGridBand this[string key]
		{
			get
			{
				foreach (UltraGridBand b in List)
					if (string.Equals(b.Key, key, StringComparison.OrdinalIgnoreCase)) return b;
				throw new ArgumentException("No band with key " + key);
			}
		}

		internal void Add(UltraGridBand band)
		{
			band.Layout = layout;
			band.Index = List.Count;
			band.Override.Attach(layout);
			List.Add(band);
		}

		public IEnumerator GetEnumerator() { return List.GetEnumerator(); }
	}

	public class UltraGridBand : KeyedSubObjectBase
	{
		internal PropertyDescriptor RelationProperty;   // the parent's property giving this band's rows
		internal readonly List<UltraGridBand> ChildBandList = new List<UltraGridBand>();
		bool colHeadersVisible = true;

		/// <summary>
		/// This stub ignores parentIndex, so ParentBand is not set from it; UltraWinGrid's
		/// constructor uses the index to link the band to its parent band.
		/// </summary>
		public UltraGridBand(string key, int parentIndex)
		{
			Key = key;
			Columns = new ColumnsCollection(this);
			Override = new UltraGridOverride();
			SortedColumns = new SortedColumnsCollection(this);
		}

		public int Index { get; internal set; }
		public ColumnsCollection Columns { get; private set; }
		public UltraGridOverride Override { get; internal set; }
		public SortedColumnsCollection SortedColumns { get; private set; }
		public UltraGridBand ParentBand { get; internal set; }
		public UltraGridLayout Layout { get; internal set; }
		public bool ColHeadersVisible { get { return colHeadersVisible; } set { colHeadersVisible = value; Changed(); } }
		public bool GroupHeadersVisible { get; set; }

		internal void Changed()
		{
			if (Layout != null) Layout.Changed();
		}
	}

	public class SortedColumnsCollection : IEnumerable
	{
		readonly UltraGridBand band;
		internal readonly List<UltraGridColumn> List = new List<UltraGridColumn>();

		internal SortedColumnsCollection(UltraGridBand band) { this.band = band; }

		public int Count { get { return List.Count; } }
		public UltraGridColumn this[int index] { get { return List[index]; } }

		public void Add(UltraGridColumn column, bool descending)
		{
			List.Remove(column);
			List.Add(column);
			column.sortIndicator = descending ? SortIndicator.Descending : SortIndicator.Ascending;
			RefreshSort(false);
		}

		public void Clear()
		{
			foreach (UltraGridColumn c in List) c.sortIndicator = SortIndicator.None;
			List.Clear();
		}

		/// <summary>
		/// This stub ignores regroup and never groups rows; it only has the grid sort the band's
		/// rows again. In UltraWinGrid, passing true also regroups the rows.
		/// </summary>
		public void RefreshSort(bool regroup)
		{
			if (band.Layout != null && band.Layout.Grid != null) band.Layout.Grid.SortBand(band);
		}

		public IEnumerator GetEnumerator() { return List.GetEnumerator(); }
	}

	public class ColumnsCollection : IEnumerable
	{
		readonly UltraGridBand band;
		internal readonly List<UltraGridColumn> List = new List<UltraGridColumn>();

		internal ColumnsCollection(UltraGridBand band) { this.band = band; }

		public int Count { get { return List.Count; } }

		public UltraGridColumn this[int index] { get { return List[index]; } }

		public UltraGridColumn this[string key]
		{
			get
			{
				UltraGridColumn c = Find(key);
				if (c == null) throw new ArgumentException("Key not found: " + key, "key");
				return c;
			}
		}

		internal UltraGridColumn Find(string key)
		{
			foreach (UltraGridColumn c in List)
				if (string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase)) return c;
			return null;
		}

		public bool Exists(string key) { return Find(key) != null; }

		public UltraGridColumn Add(string key)
		{
			UltraGridColumn c = new UltraGridColumn(key);
			Attach(c);
			band.Changed();
			return c;
		}

		public void AddRange(object[] columns)
		{
			foreach (UltraGridColumn c in columns) Attach(c);
			band.Changed();
		}

		internal void Attach(UltraGridColumn c)
		{
			c.Band = band;
			c.Index = List.Count;
			List.Add(c);
		}

		public IEnumerator GetEnumerator() { return List.GetEnumerator(); }
	}

	public class ColumnHeader
	{
		readonly UltraGridColumn column;
		string caption;
		int visiblePosition = -1;
		Appearance appearance;

		internal ColumnHeader(UltraGridColumn column) { this.column = column; }

		public string Caption
		{
			get { return caption ?? column.Key; }
			set { caption = value; column.Changed(); }
		}

		public int VisiblePosition
		{
			get { return visiblePosition < 0 ? column.Index : visiblePosition; }
			set { visiblePosition = value; column.Changed(); }
		}

		internal bool HasVisiblePosition { get { return visiblePosition >= 0; } }

		public Appearance Appearance
		{
			get
			{
				if (appearance == null) { appearance = new Appearance(); appearance.Changed += delegate { column.Changed(); }; }
				return appearance;
			}
			set { appearance = value; column.Changed(); }
		}

		internal Appearance AppearanceIfSet { get { return appearance; } }

		public UltraGridColumn Column { get { return column; } }
	}

	public class UltraGridColumn : KeyedSubObjectBase
	{
		internal PropertyDescriptor Property;   // the data source's property, null for an unbound column
		internal SortIndicator sortIndicator;
		bool hidden;
		int width;
		string format;
		ColumnStyle style;
		IValueList valueList;
		Activation cellActivation;
		Appearance cellAppearance;
		CellClickAction cellClickAction;

		public UltraGridColumn(string key)
		{
			Key = key;
			Header = new ColumnHeader(this);
		}

		/// <summary>
		/// This stub ignores index, valueList and sortIndex. Index comes from the order in which
		/// ColumnsCollection attaches the column, and ValueList stays null. A sortIndicator passed
		/// here is stored without adding the column to its band's SortedColumns, so it does not
		/// sort the rows. UltraWinGrid's constructor uses the sort index to place the column among
		/// the band's sorted columns.
		/// </summary>
		public UltraGridColumn(string key, int index, object valueList, int sortIndex, SortIndicator sortIndicator, bool hidden) : this(key)
		{
			this.sortIndicator = sortIndicator;
			this.hidden = hidden;
		}

		internal void Changed()
		{
			if (Band != null && Band.Layout != null && Band.Layout.Grid != null) Band.Layout.Grid.ColumnChanged(this);
		}

		public UltraGridBand Band { get; internal set; }
		public int Index { get; internal set; }
		public ColumnHeader Header { get; private set; }

		public bool Hidden { get { return hidden; } set { hidden = value; Changed(); } }
		public int Width { get { return width > 0 ? width : 100; } set { width = value; Changed(); } }
		internal bool HasWidth { get { return width > 0; } }
		public string Format { get { return format; } set { format = value; Changed(); } }
		public ColumnStyle Style { get { return style; } set { style = value; Changed(); } }
		public IValueList ValueList { get { return valueList; } set { valueList = value; Changed(); } }
		public Activation CellActivation { get { return cellActivation; } set { cellActivation = value; Changed(); } }
		public CellClickAction CellClickAction { get { return cellClickAction; } set { cellClickAction = value; Changed(); } }

		public Appearance CellAppearance
		{
			get
			{
				if (cellAppearance == null) { cellAppearance = new Appearance(); cellAppearance.Changed += delegate { Changed(); }; }
				return cellAppearance;
			}
			set { cellAppearance = value; Changed(); }
		}

		internal Appearance CellAppearanceIfSet { get { return cellAppearance; } }

		Appearance cellButtonAppearance;
		public Appearance CellButtonAppearance { get { return cellButtonAppearance ?? (cellButtonAppearance = new Appearance()); } set { cellButtonAppearance = value; } }

		public SortIndicator SortIndicator
		{
			get { return sortIndicator; }
			set
			{
				if (Band == null) { sortIndicator = value; return; }
				if (value == SortIndicator.Ascending || value == SortIndicator.Descending)
					Band.SortedColumns.Add(this, value == SortIndicator.Descending);
				else
				{
					Band.SortedColumns.List.Remove(this);
					sortIndicator = value;
					Changed();
				}
			}
		}

		Type dataType;
		public Type DataType
		{
			get { return dataType ?? (Property != null ? Property.PropertyType : typeof(string)); }
			set { dataType = value; }
		}

		public ButtonDisplayStyle ButtonDisplayStyle { get; set; }
		public CellDisplayStyle CellDisplayStyle { get; set; }
		public bool AutoEdit { get; set; }
		public object DefaultCellValue { get; set; }
		public object MaxValue { get; set; }
		public object MinValue { get; set; }
		System.Windows.Forms.Control editorControl;
		EmbeddableEditorBase editor;
		public System.Windows.Forms.Control EditorControl { get { return editorControl; } set { editorControl = value; Changed(); } }
		public EmbeddableEditorBase Editor { get { return editor; } set { editor = value; Changed(); } }
		public MergedCellStyle MergedCellStyle { get; set; }
		public FilterOperandStyle FilterOperandStyle { get; set; }
		public FilterOperatorDropDownItems FilterOperatorDropDownItems { get; set; }
		public FilterOperatorLocation FilterOperatorLocation { get; set; }

		public override string ToString() { return Key; }
	}
}
