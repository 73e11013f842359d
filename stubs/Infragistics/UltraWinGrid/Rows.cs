// A replacement written for this project: UltraWinGrid rows and cells. A row stands for one object
// of the bound list (a DataRowView, an UltraDataRow...); a cell reads and writes that object through
// the column's property. UltraGridBase shows the rows in its DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinGrid
{
	public class RowsCollection : IEnumerable
	{
		internal readonly List<UltraGridRow> List = new List<UltraGridRow>();
		internal IList SourceList;

		internal RowsCollection(UltraGridBand band, UltraGridRow parentRow)
		{
			Band = band;
			ParentRow = parentRow;
		}

		public UltraGridBand Band { get; private set; }
		public UltraGridRow ParentRow { get; private set; }
		public int Count { get { return List.Count; } }
		public UltraGridRow this[int index] { get { return List[index]; } }
		public IEnumerator GetEnumerator() { return List.GetEnumerator(); }

		// Fills the collection from list, keeping the row objects of list objects already shown.
		internal List<UltraGridRow> Load(IList list)
		{
			SourceList = list;
			Dictionary<object, UltraGridRow> old = new Dictionary<object, UltraGridRow>();
			foreach (UltraGridRow r in List)
				if (r.ListObject != null && !old.ContainsKey(r.ListObject)) old[r.ListObject] = r;
			List<UltraGridRow> added = new List<UltraGridRow>();
			List.Clear();
			if (list != null)
			{
				for (int i = 0; i < list.Count; i++)
				{
					object o = list[i];
					UltraGridRow row;
					if (o == null || !old.TryGetValue(o, out row))
					{
						row = new UltraGridRow(Band, this, o);
						added.Add(row);
					}
					else old.Remove(o);
					row.ListIndex = i;
					List.Add(row);
				}
			}
			Sort();
			return added;
		}

		internal void Sort()
		{
			if (Band != null && Band.SortedColumns.Count > 0)
			{
				List<UltraGridRow> sorted = new List<UltraGridRow>(List);
				Comparison<UltraGridRow> cmp = Compare;
				// A stable sort: equal rows keep their list order.
				sorted.Sort(delegate(UltraGridRow a, UltraGridRow b) { int c = cmp(a, b); return c != 0 ? c : a.ListIndex.CompareTo(b.ListIndex); });
				List.Clear();
				List.AddRange(sorted);
			}
			for (int i = 0; i < List.Count; i++) List[i].index = i;
		}

		int Compare(UltraGridRow a, UltraGridRow b)
		{
			foreach (UltraGridColumn col in Band.SortedColumns)
			{
				object x = a.GetValue(col), y = b.GetValue(col);
				int c;
				if (x == null || x is DBNull) c = (y == null || y is DBNull) ? 0 : -1;
				else if (y == null || y is DBNull) c = 1;
				else if (x is IComparable && x.GetType() == y.GetType()) c = ((IComparable)x).CompareTo(y);
				else c = string.Compare(x.ToString(), y.ToString(), StringComparison.CurrentCultureIgnoreCase);
				if (col.SortIndicator == SortIndicator.Descending) c = -c;
				if (c != 0) return c;
			}
			return 0;
		}

		public UltraGridRow GetRowWithListIndex(int listIndex)
		{
			foreach (UltraGridRow r in List)
				if (r.ListIndex == listIndex) return r;
			return null;
		}

		public void ExpandAll(bool recursive)
		{
			foreach (UltraGridRow r in List)
				if (recursive) r.ExpandAll(); else r.Expanded = true;
		}

		public void CollapseAll(bool recursive)
		{
			foreach (UltraGridRow r in List)
				if (recursive) r.CollapseAll(); else r.Expanded = false;
		}

		/// <summary>
		/// An empty body in this stub: Load and SortedColumns.Add already sort the rows, and no
		/// filter is kept, so FilteredInRowCount is simply every row. UltraWinGrid's method applies
		/// a pending sort or filter first.
		/// </summary>
		public void EnsureSortedAndFiltered() { }

		public int FilteredInRowCount { get { return List.Count; } }

		UltraGridFilterRow filterRow;
		public UltraGridFilterRow FilterRow { get { return filterRow ?? (filterRow = new UltraGridFilterRow()); } }
	}

	// The filter row of a grid whose filter UI is a row; no filter is kept, so all rows stay in.
	public class UltraGridFilterRow
	{
		public void ApplyFilters() { }
	}

	public class UltraGridChildBand
	{
		internal UltraGridChildBand(UltraGridBand band, UltraGridRow parentRow)
		{
			Band = band;
			Rows = new RowsCollection(band, parentRow);
		}

		public UltraGridBand Band { get; private set; }
		public RowsCollection Rows { get; private set; }
	}

	public class ChildBandsCollection : IEnumerable
	{
		internal readonly List<UltraGridChildBand> List = new List<UltraGridChildBand>();
		public int Count { get { return List.Count; } }
		public UltraGridChildBand this[int index] { get { return List[index]; } }

		public UltraGridChildBand this[string key]
		{
			get
			{
				foreach (UltraGridChildBand c in List)
					if (string.Equals(c.Band.Key, key, StringComparison.OrdinalIgnoreCase)) return c;
				return null;
			}
		}

		public IEnumerator GetEnumerator() { return List.GetEnumerator(); }
	}

	public class UltraGridRow
	{
		internal int index;
		internal System.Windows.Forms.DataGridViewRow ViewRow;   // the DataGridView row showing it, while shown
		internal Dictionary<UltraGridColumn, object> UnboundValues;
		ChildBandsCollection childBands;
		CellsCollection cells;
		Appearance appearance;
		bool expanded, hidden;

		internal UltraGridRow(UltraGridBand band, RowsCollection parentCollection, object listObject)
		{
			Band = band;
			ParentCollection = parentCollection;
			ListObject = listObject;
		}

		internal UltraGridBase Grid { get { return Band.Layout == null ? null : Band.Layout.Grid; } }

		public UltraGridBand Band { get; private set; }
		public RowsCollection ParentCollection { get; private set; }
		public object ListObject { get; private set; }
		public int ListIndex { get; internal set; }
		public int Index { get { return index; } }
		public UltraGridRow ParentRow { get { return ParentCollection.ParentRow; } }
		public object Tag { get; set; }
		public Activation Activation { get; set; }
		public ShowExpansionIndicator ExpansionIndicator { get; set; }
		/// <summary>
		/// Always false in this stub, which keeps no row filters; UltraWinGrid returns true for
		/// rows that its column filters exclude.
		/// </summary>
		public bool IsFilteredOut { get { return false; } }

		public bool HasParent() { return ParentRow != null; }

		public bool HasNextSibling() { return index + 1 < ParentCollection.Count; }

		public UltraGridRow GetSibling(SiblingRow sibling)
		{
			int i = sibling == SiblingRow.First ? 0 : sibling == SiblingRow.Last ? ParentCollection.Count - 1 : sibling == SiblingRow.Next ? index + 1 : index - 1;
			return i >= 0 && i < ParentCollection.Count ? ParentCollection[i] : null;
		}

		public bool HasChild()
		{
			foreach (UltraGridChildBand cb in ChildBands)
				if (cb.Rows.Count > 0) return true;
			return false;
		}

		public ChildBandsCollection ChildBands
		{
			get
			{
				if (childBands == null)
				{
					childBands = new ChildBandsCollection();
					foreach (UltraGridBand b in Band.ChildBandList)
					{
						UltraGridChildBand cb = new UltraGridChildBand(b, this);
						IList list = null;
						if (ListObject != null) list = b.RelationProperty.GetValue(ListObject) as IList;
						cb.Rows.Load(list);
						childBands.List.Add(cb);
					}
				}
				return childBands;
			}
		}

		internal void ResetChildBands() { childBands = null; }

		internal bool ChildBandsLoaded { get { return childBands != null; } }

		public CellsCollection Cells { get { return cells ?? (cells = new CellsCollection(this)); } }

		public bool Expanded
		{
			get { return expanded; }
			set
			{
				if (expanded == value) return;
				expanded = value;
				if (Grid != null) Grid.RowsChanged();
			}
		}

		public void ExpandAll()
		{
			expanded = true;
			foreach (UltraGridChildBand cb in ChildBands)
				foreach (UltraGridRow r in cb.Rows) r.ExpandAll();
			if (Grid != null) Grid.RowsChanged();
		}

		public void CollapseAll()
		{
			expanded = false;
			if (childBands != null)
				foreach (UltraGridChildBand cb in childBands)
					foreach (UltraGridRow r in cb.Rows) r.CollapseAll();
			if (Grid != null) Grid.RowsChanged();
		}

		public bool Hidden
		{
			get { return hidden; }
			set
			{
				hidden = value;
				if (ViewRow != null) ViewRow.Visible = !value;
			}
		}

		public Appearance Appearance
		{
			get
			{
				if (appearance == null)
				{
					appearance = new Appearance();
					appearance.Changed += delegate { if (Grid != null) Grid.RowChanged(this); };
				}
				return appearance;
			}
			set
			{
				appearance = value;
				if (Grid != null) Grid.RowChanged(this);
			}
		}

		internal Appearance AppearanceIfSet { get { return appearance; } }

		public bool Selected
		{
			get { return ViewRow != null && ViewRow.DataGridView != null && ViewRow.Selected; }
			set { if (Grid != null) Grid.SelectRow(this, value); }
		}

		public bool Activated
		{
			get { return Grid != null && Grid.ActiveRow == this; }
			set { if (value && Grid != null) Grid.ActiveRow = this; }
		}

		public bool IsActiveRow { get { return Activated; } }

		public bool Delete() { return Delete(true); }

		public bool Delete(bool displayPrompt)
		{
			return Grid != null && Grid.DeleteRows(new UltraGridRow[] { this }, displayPrompt);
		}

		/// <summary>
		/// This stub only ends the list object's edit and always returns true; UltraWinGrid's
		/// Update returns false when committing the row's changes fails.
		/// </summary>
		public bool Update()
		{
			IEditableObject e = ListObject as IEditableObject;
			if (e != null) e.EndEdit();
			return true;
		}

		public void Refresh()
		{
			if (Grid != null) Grid.RowChanged(this);
		}

		// The value of a column for this row: the list object's property, or the value kept for an unbound column.
		internal object GetValue(UltraGridColumn column)
		{
			if (column.Property != null && ListObject != null)
			{
				try { return column.Property.GetValue(ListObject); }
				catch (Exception) { return null; }
			}
			object v = null;
			if (UnboundValues != null) UnboundValues.TryGetValue(column, out v);
			return v ?? column.DefaultCellValue;
		}

		internal void SetValue(UltraGridColumn column, object value)
		{
			if (column.Property != null && ListObject != null)
			{
				Type t = Nullable.GetUnderlyingType(column.Property.PropertyType) ?? column.Property.PropertyType;
				if (value == null || (value is string && (string)value == string.Empty && t != typeof(string)))
					value = ListObject is DataRowView ? (object)DBNull.Value : null;
				else if (!(value is DBNull) && !t.IsInstanceOfType(value) && value is IConvertible && t != typeof(object))
					value = Convert.ChangeType(value, t, CultureInfo.CurrentCulture);
				column.Property.SetValue(ListObject, value);
				IEditableObject e = ListObject as IEditableObject;
				if (e != null) e.EndEdit();
			}
			else
			{
				if (UnboundValues == null) UnboundValues = new Dictionary<UltraGridColumn, object>();
				UnboundValues[column] = value;
			}
		}
	}

	public class CellsCollection : IEnumerable
	{
		readonly UltraGridRow row;
		readonly Dictionary<UltraGridColumn, UltraGridCell> cells = new Dictionary<UltraGridColumn, UltraGridCell>();

		internal CellsCollection(UltraGridRow row) { this.row = row; }

		public int Count { get { return row.Band.Columns.Count; } }

		public UltraGridCell this[int index] { get { return this[row.Band.Columns[index]]; } }

		public UltraGridCell this[string key] { get { return this[row.Band.Columns[key]]; } }

		public UltraGridCell this[UltraGridColumn column]
		{
			get
			{
				UltraGridCell c;
				if (!cells.TryGetValue(column, out c)) cells[column] = c = new UltraGridCell(row, column);
				return c;
			}
		}

		public bool Exists(string key) { return row.Band.Columns.Exists(key); }

		public IEnumerator GetEnumerator()
		{
			foreach (UltraGridColumn c in row.Band.Columns) yield return this[c];
		}
	}

	public class UltraGridCell
	{
		IValueList valueList;
		Appearance appearance;
		ColumnStyle style;
		Activation? activation;

		internal UltraGridCell(UltraGridRow row, UltraGridColumn column)
		{
			Row = row;
			Column = column;
		}

		public UltraGridRow Row { get; private set; }
		public UltraGridColumn Column { get; private set; }
		public UltraGridBand Band { get { return Column.Band; } }
		public object Tag { get; set; }
		public bool Hidden { get; set; }
		public DefaultableBoolean TabStop { get; set; }

		CellDisplayStyle cellDisplayStyle;
		public CellDisplayStyle CellDisplayStyle
		{
			get { return cellDisplayStyle; }
			set { cellDisplayStyle = value; if (Row.Grid != null) Row.Grid.RowChanged(Row); }
		}

		public object Value
		{
			get { return Row.GetValue(Column); }
			set
			{
				Row.SetValue(Column, value);
				if (Row.Grid != null) Row.Grid.RowChanged(Row);
			}
		}

		// The value as the cell shows it: formatted with the column's format, or its value list's text.
		public string Text
		{
			get
			{
				if (Row.Grid != null)
				{
					string edited = Row.Grid.EditText(this);
					if (edited != null) return edited;
				}
				return UltraGridBase.FormatValue(Value, Column.Format, ValueListResolved);
			}
		}

		internal IValueList ValueListResolved { get { return valueList ?? Column.ValueList; } }

		public IValueList ValueList
		{
			get { return valueList; }
			set { valueList = value; if (Row.Grid != null) Row.Grid.RowChanged(Row); }
		}

		public ColumnStyle Style
		{
			get { return style; }
			set { style = value; if (Row.Grid != null) Row.Grid.RowChanged(Row); }
		}

		public ColumnStyle StyleResolved
		{
			get
			{
				if (style != ColumnStyle.Default) return style;
				if (Column.Style != ColumnStyle.Default) return Column.Style;
				Type t = Column.DataType;
				return t == typeof(bool) ? ColumnStyle.CheckBox : ColumnStyle.Edit;
			}
		}

		public Activation Activation
		{
			get { return activation ?? Column.CellActivation; }
			set { activation = value; if (Row.Grid != null) Row.Grid.RowChanged(Row); }
		}

		internal bool HasActivation { get { return activation.HasValue; } }

		public Appearance Appearance
		{
			get
			{
				if (appearance == null)
				{
					appearance = new Appearance();
					appearance.Changed += delegate { if (Row.Grid != null) Row.Grid.RowChanged(Row); };
				}
				return appearance;
			}
			set { appearance = value; if (Row.Grid != null) Row.Grid.RowChanged(Row); }
		}

		internal Appearance AppearanceIfSet { get { return appearance; } }

		public bool Activated
		{
			get { return Row.Grid != null && Row.Grid.ActiveCell == this; }
			set { if (value && Row.Grid != null) Row.Grid.ActiveCell = this; }
		}

		public bool Selected
		{
			get { return Row.Grid != null && Row.Grid.IsCellSelected(this); }
			set { if (Row.Grid != null) Row.Grid.SelectCell(this, value); }
		}

		/// <summary>
		/// This stub ignores both scroll regions and asks the grid for the cell's element;
		/// UltraWinGrid looks the element up within the given regions.
		/// </summary>
		public CellUIElement GetUIElement(RowScrollRegion rowScrollRegion, ColScrollRegion colScrollRegion)
		{
			UltraGrid grid = Row.Grid as UltraGrid;
			return grid == null ? null : grid.ElementOf(this);
		}

		// The editor of the cell; its value is the one being edited, else the cell's value.
		public EmbeddableEditorBase EditorResolved { get { return new CellEditor(this); } }

		class CellEditor : EmbeddableEditorBase
		{
			readonly UltraGridCell cell;
			public CellEditor(UltraGridCell cell) { this.cell = cell; }

			public override object Value
			{
				get { return cell.Row.Grid != null ? cell.Row.Grid.EditValue(cell) : cell.Value; }
				set { cell.Value = value; }
			}
		}
	}

	public class SelectedRowsCollection : IEnumerable
	{
		readonly UltraGridBase grid;
		internal SelectedRowsCollection(UltraGridBase grid) { this.grid = grid; }

		List<UltraGridRow> List { get { return grid.SelectedRowList(); } }

		public int Count { get { return List.Count; } }
		public UltraGridRow this[int index] { get { return List[index]; } }
		public void Clear() { grid.ClearSelectedRows(); }
		public void Add(UltraGridRow row) { row.Selected = true; }
		public void AddRange(UltraGridRow[] rows) { foreach (UltraGridRow r in rows) r.Selected = true; }
		public void Remove(UltraGridRow row) { row.Selected = false; }
		public bool Contains(UltraGridRow row) { return List.Contains(row); }
		public IEnumerator GetEnumerator() { return List.GetEnumerator(); }
		public UltraGridRow[] All { get { return List.ToArray(); } }
	}

	public class SelectedCellsCollection : IEnumerable
	{
		readonly UltraGridBase grid;
		internal SelectedCellsCollection(UltraGridBase grid) { this.grid = grid; }

		List<UltraGridCell> List { get { return grid.SelectedCellList(); } }

		public int Count { get { return List.Count; } }
		public UltraGridCell this[int index] { get { return List[index]; } }
		public void Clear() { grid.ClearSelectedCells(); }
		public IEnumerator GetEnumerator() { return List.GetEnumerator(); }
	}

	/// <summary>
	/// A plain list in this stub: nothing fills it from the grid, and Clear only empties it, unlike
	/// the row and cell collections above, which ask the grid. In UltraWinGrid it holds the column
	/// headers the user has selected.
	/// </summary>
	public class SelectedColsCollection : IEnumerable
	{
		internal readonly List<ColumnHeader> List = new List<ColumnHeader>();
		public int Count { get { return List.Count; } }
		public ColumnHeader this[int index] { get { return List[index]; } }
		public void Clear() { List.Clear(); }
		public IEnumerator GetEnumerator() { return List.GetEnumerator(); }
	}

	public class Selected
	{
		internal Selected(UltraGridBase grid)
		{
			Rows = new SelectedRowsCollection(grid);
			Cells = new SelectedCellsCollection(grid);
			Columns = new SelectedColsCollection();
		}

		public SelectedRowsCollection Rows { get; private set; }
		public SelectedCellsCollection Cells { get; private set; }
		public SelectedColsCollection Columns { get; private set; }
	}
}
