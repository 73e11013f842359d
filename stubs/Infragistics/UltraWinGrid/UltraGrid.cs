// A replacement written for this project: UltraGrid shown by a DataGridView that fills it. The rows
// of band 0 are listed in the view (the rows of child bands below an expanded parent, indented); the
// columns follow DisplayLayout (hidden, caption, width, format, style, value list, activation,
// position) and the appearances a DataGridView can show. The view's mouse and key events are raised
// as the grid's own, and its selection, activation, click, edit, sort and delete as the grid's events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using System.Drawing.Printing;

namespace Infragistics.Win.UltraWinGrid
{
	public class UltraGrid : UltraGridBase
	{
		const string ExpanderName = "\u0001expander";
		readonly GridView view;
		int suppress;   // set while the grid changes the view itself
		UltraGridRow lastActiveRow;
		UltraGridCell lastActiveCell;

		public UltraGrid()
		{
			view = new GridView();
			view.Owner = this;
			view.Dock = DockStyle.Fill;
			view.AllowUserToAddRows = false;
			view.AllowUserToDeleteRows = false;
			view.AllowUserToResizeRows = false;
			view.AutoGenerateColumns = false;
			view.EnableHeadersVisualStyles = false;
			view.RowHeadersWidth = 24;
			view.BackgroundColor = SystemColors.Window;
			view.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
			Controls.Add(view);
			ApplySettings();

			view.SelectionChanged += delegate { if (suppress == 0) OnAfterSelectChange(new AfterSelectChangeEventArgs(typeof(UltraGridRow))); };
			view.CurrentCellChanged += ViewCurrentCellChanged;
			view.CellClick += ViewCellClick;
			view.CellDoubleClick += ViewCellDoubleClick;
			view.CellContentClick += ViewCellContentClick;
			view.CurrentCellDirtyStateChanged += ViewCurrentCellDirtyStateChanged;
			view.CellValueChanged += ViewCellValueChanged;
			view.CellBeginEdit += ViewCellBeginEdit;
			view.EditingControlShowing += ViewEditingControlShowing;
			view.ColumnHeaderMouseClick += ViewColumnHeaderMouseClick;
			view.ColumnWidthChanged += ViewColumnWidthChanged;
			view.ColumnDisplayIndexChanged += ViewColumnDisplayIndexChanged;
			view.DataError += delegate(object s, DataGridViewDataErrorEventArgs e) { e.ThrowException = false; };

			view.MouseDown += ViewMouseDownForDrag;
			view.MouseMove += ViewMouseMoveForDrag;
			view.MouseDown += delegate(object s, MouseEventArgs e) { OnMouseDown(e); };
			view.MouseUp += delegate(object s, MouseEventArgs e) { OnMouseUp(e); };
			view.MouseMove += delegate(object s, MouseEventArgs e) { OnMouseMove(e); };
			view.MouseClick += delegate(object s, MouseEventArgs e) { OnMouseClick(e); };
			view.MouseDoubleClick += delegate(object s, MouseEventArgs e) { OnMouseDoubleClick(e); };
			view.Click += delegate(object s, EventArgs e) { OnClick(e); };
			view.DoubleClick += delegate(object s, EventArgs e) { OnDoubleClick(e); };
			view.MouseEnter += delegate(object s, EventArgs e) { OnMouseEnter(e); };
			view.MouseLeave += delegate(object s, EventArgs e) { OnMouseLeave(e); };
			view.KeyDown += ViewKeyDown;
			view.KeyUp += delegate(object s, KeyEventArgs e) { OnKeyUp(e); };
			view.KeyPress += delegate(object s, KeyPressEventArgs e) { OnKeyPress(e); };
			view.Enter += delegate(object s, EventArgs e) { OnEnter(e); };
			view.Leave += delegate(object s, EventArgs e) { OnLeave(e); };
			view.GotFocus += delegate(object s, EventArgs e) { OnGotFocus(e); };
			view.LostFocus += delegate(object s, EventArgs e) { OnLostFocus(e); };
			view.DragEnter += delegate(object s, DragEventArgs e) { OnDragEnter(e); };
			view.DragOver += delegate(object s, DragEventArgs e) { OnDragOver(e); };
			view.DragDrop += delegate(object s, DragEventArgs e) { OnDragDrop(e); };
		}

		protected override Size DefaultSize { get { return new Size(130, 80); } }

		// The DataGridView showing the grid.
		internal DataGridView View { get { return view; } }

		public event AfterSelectChangeEventHandler AfterSelectChange;
		public event EventHandler AfterRowActivate;
		public event EventHandler AfterCellActivate;
		public event CancelableCellEventHandler BeforeCellActivate;
		public event DoubleClickRowEventHandler DoubleClickRow;
		public event CellEventHandler ClickCell;
		public event CellEventHandler ClickCellButton;
		public event CellEventHandler CellChange;
		public event CellEventHandler AfterCellUpdate;
		public event CellEventHandler CellListSelect;
		public event BeforeRowsDeletedEventHandler BeforeRowsDeleted;
		public event EventHandler AfterRowsDeleted;
		public event BandEventHandler AfterSortChange;
		/// <summary>
		/// BeforeRowInsert and AfterRowFilterChanged are never raised in this stub, unlike
		/// Infragistics, which raises them when a row is inserted and when the row filters change.
		/// </summary>
		public event BeforeRowInsertEventHandler BeforeRowInsert;
		public event AfterRowFilterChangedEventHandler AfterRowFilterChanged;
		public event AfterColPosChangedEventHandler AfterColPosChanged;
		public event CancelEventHandler BeforeEnterEditMode;

		protected virtual void OnAfterSelectChange(AfterSelectChangeEventArgs e)
		{
			if (AfterSelectChange != null) AfterSelectChange(this, e);
		}

		protected override void OnBeforeRowsDeleted(BeforeRowsDeletedEventArgs e)
		{
			if (BeforeRowsDeleted != null) BeforeRowsDeleted(this, e);
		}

		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus(e);
			if (!view.Focused) view.Focus();
		}

		protected override void OnFontChanged(EventArgs e)
		{
			base.OnFontChanged(e);
			view.Font = Font;
			ApplySettings();
		}

		// ---- display ----

		internal override void LayoutChanged()
		{
			if (suppress > 0) return;
			ApplySettings();
			ApplyColumns();
		}

		internal override void ColumnChanged(UltraGridColumn column)
		{
			if (suppress > 0) return;
			if (column.Band != null && column.Band.Index != 0 && column.Band.Layout != null)
			{
				// A child band's column shows under the band 0 column of its key.
				RowsChanged();
				return;
			}
			ApplyColumns();
		}

		UltraGridBand Band0 { get { return DisplayLayout.Bands[0]; } }

		bool Hierarchical { get { return DisplayLayout.Bands.Count > 0 && Band0.ChildBandList.Count > 0; } }

		DefaultableBoolean Resolve(Func<UltraGridOverride, DefaultableBoolean> get)
		{
			DefaultableBoolean v = get(Band0.Override);
			return v != DefaultableBoolean.Default ? v : get(DisplayLayout.Override);
		}

		CellClickAction ResolvedClickAction
		{
			get { return Band0.Override.CellClickAction != CellClickAction.Default ? Band0.Override.CellClickAction : DisplayLayout.Override.CellClickAction; }
		}

		Appearance Find(string name)
		{
			return Band0.Override.Find(name) ?? DisplayLayout.Override.Find(name);
		}

		void ApplySettings()
		{
			suppress++;
			try
			{
				UltraGridOverride o = DisplayLayout.Override;
				view.ReadOnly = Resolve(x => x.AllowUpdate) == DefaultableBoolean.False;
				view.RowHeadersVisible = Resolve(x => x.RowSelectors) != DefaultableBoolean.False;
				view.ColumnHeadersVisible = Band0.ColHeadersVisible;
				DataGridViewSelectionMode mode = ResolvedClickAction == CellClickAction.RowSelect ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.RowHeaderSelect;
				if (view.SelectionMode != mode) view.SelectionMode = mode;
				view.MultiSelect = !(o.MaxSelectedRows == 1 || o.SelectTypeRow == SelectType.Single || o.SelectTypeRow == SelectType.None);
				view.AllowUserToOrderColumns = o.AllowColMoving == AllowColMoving.WithinBand || o.AllowColMoving == AllowColMoving.WithinGroup;
				view.AllowUserToResizeColumns = o.AllowColSizing != AllowColSizing.None;
				view.AutoSizeColumnsMode = DisplayLayout.AutoFitStyle == AutoFitStyle.ResizeAllColumns ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
				view.StandardTab = DisplayLayout.TabNavigation == TabNavigation.NextControl;

				Appearance back = DisplayLayout.Appearance;
				view.BackgroundColor = !back.BackColor.IsEmpty && back.BackColor.A == 255 ? back.BackColor : SystemColors.Window;

				DataGridViewCellStyle cells = new DataGridViewCellStyle();
				cells.BackColor = SystemColors.Window;
				cells.ForeColor = SystemColors.ControlText;
				cells.SelectionBackColor = SystemColors.Highlight;
				cells.SelectionForeColor = SystemColors.HighlightText;
				cells.Font = view.Font;
				Apply(Find("Row"), cells);
				Apply(Find("Cell"), cells);
				Appearance selected = Find("SelectedRow");
				if (selected != null)
				{
					if (!selected.BackColor.IsEmpty && selected.BackColor.A == 255) cells.SelectionBackColor = selected.BackColor;
					if (!selected.ForeColor.IsEmpty) cells.SelectionForeColor = selected.ForeColor;
				}
				view.DefaultCellStyle = cells;

				DataGridViewCellStyle alternate = new DataGridViewCellStyle();
				Apply(Find("RowAlternate"), alternate);
				view.AlternatingRowsDefaultCellStyle = alternate;

				DataGridViewCellStyle headers = new DataGridViewCellStyle(view.ColumnHeadersDefaultCellStyle);
				headers.BackColor = SystemColors.Control;
				headers.ForeColor = SystemColors.ControlText;
				Apply(Find("Header"), headers);
				view.ColumnHeadersDefaultCellStyle = headers;
			}
			finally { suppress--; }
		}

		void Apply(Appearance a, DataGridViewCellStyle style)
		{
			if (a != null) a.ApplyTo(style, Font);
		}

		// Makes the view's columns those of band 0 (and the expansion column when bands nest).
		void ApplyColumns()
		{
			if (DisplayLayout.Bands.Count == 0) return;
			suppress++;
			try
			{
				bool rebuild = NeedsRebuild();
				List<UltraGridColumn> cols = Band0.Columns.List;
				int offset = Hierarchical ? 1 : 0;
				if (rebuild)
				{
					view.Rows.Clear();
					view.Columns.Clear();
					if (offset == 1)
					{
						DataGridViewTextBoxColumn exp = new DataGridViewTextBoxColumn();
						exp.Name = ExpanderName;
						exp.HeaderText = string.Empty;
						exp.Width = 22;
						exp.ReadOnly = true;
						exp.SortMode = DataGridViewColumnSortMode.NotSortable;
						exp.Resizable = DataGridViewTriState.False;
						view.Columns.Add(exp);
					}
					foreach (UltraGridColumn c in cols)
					{
						DataGridViewColumn vc = (DataGridViewColumn)Activator.CreateInstance(ColumnType(c));
						vc.Name = c.Key;
						vc.Tag = c;
						view.Columns.Add(vc);
					}
				}
				// Display order: by VisiblePosition, then by index.
				List<UltraGridColumn> order = new List<UltraGridColumn>(cols);
				order.Sort(delegate(UltraGridColumn a, UltraGridColumn b)
				{
					int c = a.Header.VisiblePosition.CompareTo(b.Header.VisiblePosition);
					return c != 0 ? c : a.Index.CompareTo(b.Index);
				});
				for (int i = 0; i < order.Count; i++)
					view.Columns[order[i].Index + offset].DisplayIndex = i + offset;

				DataGridViewColumn last = null;
				foreach (UltraGridColumn c in cols)
				{
					DataGridViewColumn vc = view.Columns[c.Index + offset];
					vc.HeaderText = c.Header.Caption;
					vc.Visible = !c.Hidden;
					vc.ValueType = vc is DataGridViewCheckBoxColumn ? typeof(bool) : vc is DataGridViewComboBoxColumn ? typeof(object) : ValueType(c);
					if (c.HasWidth) vc.Width = c.Width;
					vc.ReadOnly = IsReadOnly(c);
					vc.SortMode = c.SortIndicator == SortIndicator.Disabled ? DataGridViewColumnSortMode.NotSortable : DataGridViewColumnSortMode.Programmatic;
					vc.HeaderCell.SortGlyphDirection = c.SortIndicator == SortIndicator.Ascending ? SortOrder.Ascending : c.SortIndicator == SortIndicator.Descending ? SortOrder.Descending : SortOrder.None;
					DataGridViewCellStyle style = new DataGridViewCellStyle();
					style.Format = c.Format;
					Apply(c.CellAppearanceIfSet, style);
					vc.DefaultCellStyle = style;
					DataGridViewCellStyle hs = new DataGridViewCellStyle();
					Apply(c.Header.AppearanceIfSet, hs);
					vc.HeaderCell.Style = hs;
					vc.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
					DataGridViewComboBoxColumn combo = vc as DataGridViewComboBoxColumn;
					if (combo != null)
					{
						combo.DisplayStyle = c.ButtonDisplayStyle == ButtonDisplayStyle.Always ? DataGridViewComboBoxDisplayStyle.DropDownButton : DataGridViewComboBoxDisplayStyle.Nothing;
						FillCombo(combo.Items, c.ValueList);
					}
					DataGridViewButtonColumn button = vc as DataGridViewButtonColumn;
					if (button != null) button.UseColumnTextForButtonValue = false;
					if (vc.Visible && (last == null || vc.DisplayIndex > last.DisplayIndex)) last = vc;
				}
				if (last != null && DisplayLayout.AutoFitStyle == AutoFitStyle.ExtendLastColumn) last.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
				if (rebuild) FillRows();
			}
			finally { suppress--; }
		}

		// Whether the view's columns are no longer those of band 0.
		bool NeedsRebuild()
		{
			List<UltraGridColumn> cols = Band0.Columns.List;
			int offset = Hierarchical ? 1 : 0;
			if (view.Columns.Count != cols.Count + offset) return true;
			if (offset == 1 && view.Columns[0].Name != ExpanderName) return true;
			for (int i = 0; i < cols.Count; i++)
			{
				DataGridViewColumn vc = view.Columns[i + offset];
				if (vc.Tag != cols[i] || vc.GetType() != ColumnType(cols[i])) return true;
			}
			return false;
		}

		static Type ValueType(UltraGridColumn c)
		{
			Type t = c.DataType;
			return Nullable.GetUnderlyingType(t) ?? t;
		}

		static bool IsLinkColumn(UltraGridColumn c)
		{
			return c.Style == ColumnStyle.Link || c.Style == ColumnStyle.URL || c.Editor is FormattedLinkEditor || c.EditorControl is UltraFormattedLinkLabel;
		}

		static Type ColumnType(UltraGridColumn c)
		{
			if (IsLinkColumn(c)) return typeof(DataGridViewLinkColumn);
			switch (c.Style)
			{
				case ColumnStyle.CheckBox: return typeof(DataGridViewCheckBoxColumn);
				case ColumnStyle.DropDown:
				case ColumnStyle.DropDownList:
				case ColumnStyle.DropDownValidate: return typeof(DataGridViewComboBoxColumn);
				case ColumnStyle.Button: return typeof(DataGridViewButtonColumn);
				case ColumnStyle.Link:
				case ColumnStyle.URL: return typeof(DataGridViewLinkColumn);
			}
			if (c.ValueList != null) return typeof(DataGridViewComboBoxColumn);
			if (ValueType(c) == typeof(bool)) return typeof(DataGridViewCheckBoxColumn);
			return typeof(DataGridViewTextBoxColumn);
		}

		bool IsReadOnly(UltraGridColumn c)
		{
			if (c.CellActivation != Activation.AllowEdit) return true;
			if (c.Property != null && c.Property.IsReadOnly) return true;
			return c.Band != null && c.Band.Override.AllowUpdate == DefaultableBoolean.False;
		}

		// Combo items are the value list's items; a cell's value is the item's data value.
		static void FillCombo(IList items, IValueList valueList)
		{
			items.Clear();
			ValueList vl = valueList as ValueList;
			if (vl != null)
				foreach (ValueListItem item in vl.ValueListItems) items.Add(new ComboItem(item.DataValue, item.DisplayText));
			UltraDropDownBase dd = valueList as UltraDropDownBase;
			if (dd != null)
				foreach (KeyValuePair<object, string> p in dd.Items()) items.Add(new ComboItem(p.Key, p.Value));
		}

		class ComboItem
		{
			public ComboItem(object value, string text) { Value = value; Text = text; }
			public object Value { get; private set; }
			public string Text { get; private set; }
			public override string ToString() { return Text; }
		}

		void FillRows() { SyncRows(true); }

		// Lists the rows in the view: band 0's rows, each expanded row's child rows below it. Rows
		// still shown keep their view rows (and selection); refill puts their values in again.
		void SyncRows(bool refill)
		{
			suppress++;
			try
			{
				UltraGridRow active = ActiveRow;
				List<UltraGridRow> selected = SelectedRowList();
				List<KeyValuePair<UltraGridRow, int>> want = new List<KeyValuePair<UltraGridRow, int>>();
				Collect(Rows, 0, want);
				if (view.Rows.Count == 0)
				{
					List<DataGridViewRow> list = new List<DataGridViewRow>();
					foreach (KeyValuePair<UltraGridRow, int> w in want) list.Add(NewViewRow(w.Key, w.Value));
					view.Rows.AddRange(list.ToArray());
					for (int k = 0; k < view.Rows.Count; k++) Shown(view.Rows[k]);
					view.ClearSelection();
				}
				else
				{
					HashSet<UltraGridRow> wanted = new HashSet<UltraGridRow>();
					foreach (KeyValuePair<UltraGridRow, int> w in want) wanted.Add(w.Key);
					int i = 0;
					foreach (KeyValuePair<UltraGridRow, int> w in want)
					{
						while (i < view.Rows.Count && !wanted.Contains((UltraGridRow)view.Rows[i].Tag)) RemoveViewRow(i);
						if (i < view.Rows.Count && view.Rows[i].Tag == w.Key)
						{
							if (refill) Refresh(w.Key, w.Value);
						}
						else
						{
							if (w.Key.ViewRow != null && w.Key.ViewRow.DataGridView == view) RemoveViewRow(w.Key.ViewRow.Index);
							view.Rows.Insert(i, NewViewRow(w.Key, w.Value));
							Shown(view.Rows[i]);
						}
						i++;
					}
					while (i < view.Rows.Count) RemoveViewRow(i);
				}
				if (active == null || active.ViewRow == null || active.ViewRow.DataGridView != view)
					active = Rows.Count > 0 ? Rows[0] : null;
				if (ActiveRow != active) SetCurrent(active, null);
				Restore(active, selected);
				lastActiveRow = ActiveRow;
			}
			finally { suppress--; }
		}

		void Collect(RowsCollection rows, int depth, List<KeyValuePair<UltraGridRow, int>> want)
		{
			foreach (UltraGridRow r in rows)
			{
				want.Add(new KeyValuePair<UltraGridRow, int>(r, depth));
				if (r.Expanded && r.Band.ChildBandList.Count > 0)
					foreach (UltraGridChildBand cb in r.ChildBands) Collect(cb.Rows, depth + 1, want);
			}
		}

		DataGridViewRow NewViewRow(UltraGridRow r, int depth)
		{
			DataGridViewRow vr = new DataGridViewRow();
			for (int i = 0; i < view.Columns.Count; i++) vr.Cells.Add((DataGridViewCell)Activator.CreateInstance(CellType(r, i)));
			vr.Tag = r;
			Fill(vr, r, depth);
			return vr;
		}

		void Shown(DataGridViewRow vr)
		{
			UltraGridRow r = (UltraGridRow)vr.Tag;
			r.ViewRow = vr;
			if (r.Hidden) vr.Visible = false;
		}

		void RemoveViewRow(int index)
		{
			((UltraGridRow)view.Rows[index].Tag).ViewRow = null;
			view.Rows.RemoveAt(index);
		}

		// Puts a row's values, appearances and cell settings into its view row.
		void Fill(DataGridViewRow vr, UltraGridRow r, int depth)
		{
			int offset = Hierarchical ? 1 : 0;
			if (offset == 1)
				vr.Cells[0].Value = r.Band.ChildBandList.Count > 0 && r.ExpansionIndicator != ShowExpansionIndicator.Never && (!r.ChildBandsLoaded || r.HasChild()) ? (r.Expanded ? "-" : "+") : string.Empty;
			DataGridViewCellStyle rowStyle = new DataGridViewCellStyle();
			Apply(r.AppearanceIfSet, rowStyle);
			vr.DefaultCellStyle = rowStyle;
			bool first = true;
			for (int i = offset; i < vr.Cells.Count; i++)
			{
				UltraGridColumn c0 = (UltraGridColumn)view.Columns[i].Tag;
				UltraGridColumn c = r.Band == Band0 ? c0 : r.Band.Columns.Find(c0.Key);
				DataGridViewCell vc = vr.Cells[i];
				if (c == null)
				{
					vc.Value = null;
					continue;
				}
				UltraGridCell cell = r.Cells[c];
				IValueList cellList = cell.ValueList ?? c.ValueList;
				if (vc is DataGridViewComboBoxCell) FillCombo(((DataGridViewComboBoxCell)vc).Items, cellList);
				object value = r.GetValue(c);
				if (vc is DataGridViewComboBoxCell) value = ComboValue(((DataGridViewComboBoxCell)vc).Items, value);
				else if (vc is DataGridViewCheckBoxCell) value = IsTrue(value);
				vc.Value = value is DBNull ? null : value;
				DataGridViewCellStyle st = new DataGridViewCellStyle();
				if (r.Band != Band0) st.Format = c.Format;
				Apply(cell.AppearanceIfSet, st);
				if (depth > 0 && first && view.Columns[i].Visible)
				{
					st.Padding = new Padding(depth * 16, 0, 0, 0);
					first = false;
				}
				else if (view.Columns[i].Visible) first = false;
				vc.Style = st;
				if (cell.HasActivation) vc.ReadOnly = cell.Activation != Activation.AllowEdit;
				else if (r.Activation != Activation.AllowEdit) vc.ReadOnly = true;
			}
		}

		// The kind of view cell a row's cell needs: its column's, a list for a cell with its own value
		// list, plain text for a link cell not shown as a link.
		Type CellType(UltraGridRow r, int i)
		{
			Type type = view.Columns[i].CellTemplate.GetType();
			UltraGridColumn c0 = view.Columns[i].Tag as UltraGridColumn;
			if (c0 == null) return type;
			UltraGridColumn c = r.Band == Band0 ? c0 : r.Band.Columns.Find(c0.Key);
			if (c == null) return type;
			UltraGridCell cell = r.Cells[c];
			if (IsLinkColumn(c0))
			{
				CellDisplayStyle display = cell.CellDisplayStyle != CellDisplayStyle.Default ? cell.CellDisplayStyle : c.CellDisplayStyle;
				if (display == CellDisplayStyle.PlainText || display == CellDisplayStyle.FormattedText) return typeof(DataGridViewTextBoxCell);
			}
			else if (cell.ValueList != null || c.ValueList != null) return typeof(DataGridViewComboBoxCell);
			return type;
		}

		bool CellsFit(DataGridViewRow vr, UltraGridRow r)
		{
			for (int i = 0; i < vr.Cells.Count; i++)
				if (vr.Cells[i].GetType() != CellType(r, i)) return false;
			return true;
		}

		// Puts the row's values in its view row, or a new view row in its place where its cells
		// must be of other kinds.
		void Refresh(UltraGridRow r, int depth)
		{
			if (CellsFit(r.ViewRow, r))
			{
				Fill(r.ViewRow, r, depth);
				return;
			}
			int index = r.ViewRow.Index;
			bool selected = r.ViewRow.Selected, current = ActiveRow == r;
			RemoveViewRow(index);
			view.Rows.Insert(index, NewViewRow(r, depth));
			Shown(view.Rows[index]);
			if (current) SetCurrent(r, null);
			if (selected) r.ViewRow.Selected = true;
		}

		static bool IsTrue(object value)
		{
			if (value == null || value is DBNull) return false;
			if (value is bool) return (bool)value;
			string text = value.ToString().Trim();
			double number;
			if (double.TryParse(text, out number)) return number != 0;
			return string.Equals(text, "true", StringComparison.OrdinalIgnoreCase) || string.Equals(text, "Y", StringComparison.OrdinalIgnoreCase);
		}

		static object ComboValue(IList items, object value)
		{
			foreach (ComboItem item in items)
				if (object.Equals(item.Value, value) || (item.Value != null && value != null && item.Value.ToString() == value.ToString()))
					return item;
			return null;
		}

		internal override void RowChanged(UltraGridRow row)
		{
			if (row.ViewRow == null || row.ViewRow.DataGridView != view) return;
			suppress++;
			try
			{
				int depth = 0;
				for (UltraGridRow p = row.ParentRow; p != null; p = p.ParentRow) depth++;
				Refresh(row, depth);
			}
			finally { suppress--; }
		}

		internal override void RowsChanged() { RowsChanged(true); }

		internal override void RowsChanged(bool refill)
		{
			if (suppress > 0 || Loading) return;
			if (NeedsRebuild()) ApplyColumns();
			else SyncRows(refill);
		}

		// ---- selection and activation ----

		UltraGridRow RowOf(int viewIndex)
		{
			return viewIndex >= 0 && viewIndex < view.Rows.Count ? (UltraGridRow)view.Rows[viewIndex].Tag : null;
		}

		UltraGridCell CellOf(int viewRow, int viewColumn)
		{
			UltraGridRow r = RowOf(viewRow);
			if (r == null || viewColumn < 0 || view.Columns[viewColumn].Name == ExpanderName) return null;
			UltraGridColumn c = (UltraGridColumn)view.Columns[viewColumn].Tag;
			if (r.Band != Band0) c = r.Band.Columns.Find(c.Key);
			return c == null ? null : r.Cells[c];
		}

		void ShowRow(UltraGridRow row)
		{
			bool changed = false;
			for (UltraGridRow p = row.ParentRow; p != null; p = p.ParentRow)
				if (!p.Expanded) { p.Expanded = true; changed = true; }
			if (changed) RowsChanged();
		}

		// Makes row current (at column, else its first visible cell) keeping the selection as it is.
		void SetCurrent(UltraGridRow row, UltraGridColumn column)
		{
			suppress++;
			try
			{
				if (row == null || row.ViewRow == null)
				{
					if (view.CurrentCell != null) try { view.CurrentCell = null; } catch (InvalidOperationException) { }
					return;
				}
				List<DataGridViewRow> keep = new List<DataGridViewRow>();
				foreach (DataGridViewRow vr in view.SelectedRows) keep.Add(vr);
				DataGridViewCell target = null;
				foreach (DataGridViewColumn vc in view.Columns)
				{
					if (!vc.Visible || vc.Name == ExpanderName) continue;
					if (column != null && vc.Tag != null && ((UltraGridColumn)vc.Tag).Key != column.Key) continue;
					if (target == null || vc.DisplayIndex < target.OwningColumn.DisplayIndex) target = row.ViewRow.Cells[vc.Index];
				}
				if (target == null) return;
				try { view.CurrentCell = target; } catch (InvalidOperationException) { }
				view.ClearSelection();
				foreach (DataGridViewRow vr in keep) vr.Selected = true;
			}
			finally { suppress--; }
		}

		public override UltraGridRow ActiveRow
		{
			get { return view.CurrentCell == null ? null : RowOf(view.CurrentCell.RowIndex); }
			set
			{
				if (value != null) ShowRow(value);
				SetCurrent(value, null);
				RaiseActivation();
			}
		}

		public override UltraGridCell ActiveCell
		{
			get { return view.CurrentCell == null ? null : CellOf(view.CurrentCell.RowIndex, view.CurrentCell.ColumnIndex); }
			set
			{
				if (value != null) ShowRow(value.Row);
				SetCurrent(value == null ? null : value.Row, value == null ? null : value.Column);
				RaiseActivation();
			}
		}

		void ViewCurrentCellChanged(object sender, EventArgs e)
		{
			if (suppress > 0) return;
			RaiseActivation();
		}

		void RaiseActivation()
		{
			UltraGridRow row = ActiveRow;
			UltraGridCell cell = ActiveCell;
			if (cell != lastActiveCell)
			{
				lastActiveCell = cell;
				// BeforeCellActivate is raised here only after the view's current cell has already
				// moved, and the Cancel of its arguments is never read. In Infragistics it comes
				// before the cell is activated, and setting Cancel keeps the old cell active.
				if (cell != null && BeforeCellActivate != null) BeforeCellActivate(this, new CancelableCellEventArgs(cell));
				if (cell != null && AfterCellActivate != null) AfterCellActivate(this, EventArgs.Empty);
			}
			if (row != lastActiveRow)
			{
				lastActiveRow = row;
				if (row != null && AfterRowActivate != null) AfterRowActivate(this, EventArgs.Empty);
			}
		}

		internal override List<UltraGridRow> SelectedRowList()
		{
			List<UltraGridRow> list = new List<UltraGridRow>();
			foreach (DataGridViewRow vr in view.SelectedRows) list.Add((UltraGridRow)vr.Tag);
			list.Sort(delegate(UltraGridRow a, UltraGridRow b) { return a.ViewRow.Index.CompareTo(b.ViewRow.Index); });
			return list;
		}

		internal override void SelectRow(UltraGridRow row, bool selected)
		{
			if (selected) ShowRow(row);
			if (row.ViewRow == null || row.ViewRow.Selected == selected) return;
			if (selected && !view.MultiSelect) view.ClearSelection();
			row.ViewRow.Selected = selected;
		}

		internal override void ClearSelectedRows()
		{
			foreach (DataGridViewRow vr in view.SelectedRows) vr.Selected = false;
		}

		internal override List<UltraGridCell> SelectedCellList()
		{
			List<UltraGridCell> list = new List<UltraGridCell>();
			if (view.SelectionMode == DataGridViewSelectionMode.FullRowSelect) return list;
			foreach (DataGridViewCell vc in view.SelectedCells)
			{
				if (vc.OwningRow.Selected) continue;
				UltraGridCell c = CellOf(vc.RowIndex, vc.ColumnIndex);
				if (c != null) list.Add(c);
			}
			return list;
		}

		internal override void ClearSelectedCells()
		{
			foreach (UltraGridCell c in SelectedCellList()) SelectCell(c, false);
		}

		DataGridViewCell ViewCell(UltraGridCell cell)
		{
			if (cell.Row.ViewRow == null || cell.Row.ViewRow.DataGridView != view) return null;
			foreach (DataGridViewColumn vc in view.Columns)
				if (vc.Tag != null && ((UltraGridColumn)vc.Tag).Key == cell.Column.Key) return cell.Row.ViewRow.Cells[vc.Index];
			return null;
		}

		internal override bool IsCellSelected(UltraGridCell cell)
		{
			DataGridViewCell vc = ViewCell(cell);
			return vc != null && vc.Selected;
		}

		internal override void SelectCell(UltraGridCell cell, bool selected)
		{
			DataGridViewCell vc = ViewCell(cell);
			if (vc != null) vc.Selected = selected;
		}

		internal override string EditText(UltraGridCell cell)
		{
			DataGridViewCell vc = ViewCell(cell);
			if (vc == null || !vc.IsInEditMode) return null;
			object v = vc.EditedFormattedValue;
			return v == null ? string.Empty : v.ToString();
		}

		internal override object EditValue(UltraGridCell cell)
		{
			DataGridViewCell vc = ViewCell(cell);
			if (vc == null || !vc.IsInEditMode) return cell.Value;
			return vc.EditedFormattedValue;
		}

		// ---- the view's events ----

		void ViewCellClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex < 0) return;
			if (e.ColumnIndex >= 0 && view.Columns[e.ColumnIndex].Name == ExpanderName)
			{
				UltraGridRow r = RowOf(e.RowIndex);
				r.Expanded = !r.Expanded;
				return;
			}
			UltraGridCell cell = CellOf(e.RowIndex, e.ColumnIndex);
			if (cell != null && ClickCell != null) ClickCell(this, new CellEventArgs(cell));
		}

		void ViewCellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex < 0) return;
			if (e.ColumnIndex >= 0 && view.Columns[e.ColumnIndex].Name == ExpanderName) return;
			if (DoubleClickRow != null) DoubleClickRow(this, new DoubleClickRowEventArgs(RowOf(e.RowIndex)));
		}

		void ViewCellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
			DataGridViewCell vc = view.Rows[e.RowIndex].Cells[e.ColumnIndex];
			UltraGridCell cell = CellOf(e.RowIndex, e.ColumnIndex);
			if (cell == null) return;
			if (vc is DataGridViewButtonCell)
			{
				if (ClickCellButton != null) ClickCellButton(this, new CellEventArgs(cell));
			}
			else if (vc is DataGridViewLinkCell)
			{
				// A link cell hands the click to the column's link editor, with the cell as context.
				string text = cell.Text;
				FormattedLinkEditor editor = cell.Column.Editor as FormattedLinkEditor;
				UltraFormattedLinkLabel label = cell.Column.EditorControl as UltraFormattedLinkLabel;
				if (editor != null) editor.OnLinkClicked(this, text, cell);
				else if (label != null) label.OnLinkClicked(text, cell);
			}
			// Mono never raises CurrentCellDirtyStateChanged (its NotifyCurrentCellDirty only repaints):
			// a check box toggled by click or space, not yet committed there, raises CellChange here.
			else if (vc is DataGridViewCheckBoxCell && ((DataGridViewCheckBoxCell)vc).EditingCellValueChanged && CellChange != null)
				CellChange(this, new CellEventArgs(cell));
		}

		void ViewCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
			if (BeforeEnterEditMode != null)
			{
				CancelEventArgs c = new CancelEventArgs();
				BeforeEnterEditMode(this, c);
				e.Cancel = c.Cancel;
			}
		}

		void ViewCurrentCellDirtyStateChanged(object sender, EventArgs e)
		{
			if (suppress > 0 || view.CurrentCell == null || !view.IsCurrentCellDirty) return;
			UltraGridCell cell = CellOf(view.CurrentCell.RowIndex, view.CurrentCell.ColumnIndex);
			if (cell != null && CellChange != null) CellChange(this, new CellEventArgs(cell));
			// A check box or a list takes its new value at once.
			if (view.CurrentCell is DataGridViewCheckBoxCell || view.CurrentCell is DataGridViewComboBoxCell)
				view.CommitEdit(DataGridViewDataErrorContexts.Commit);
		}

		void ViewEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			ComboBox combo = e.Control as ComboBox;
			if (combo != null)
			{
				combo.SelectionChangeCommitted -= ComboSelectionChangeCommitted;
				combo.SelectionChangeCommitted += ComboSelectionChangeCommitted;
			}
			else if (view.CurrentCell != null)
			{
				e.Control.TextChanged -= EditorTextChanged;
				e.Control.TextChanged += EditorTextChanged;
			}
		}

		void EditorTextChanged(object sender, EventArgs e)
		{
			if (suppress > 0 || view.CurrentCell == null || !view.IsCurrentCellInEditMode) return;
			UltraGridCell cell = CellOf(view.CurrentCell.RowIndex, view.CurrentCell.ColumnIndex);
			if (cell != null && CellChange != null) CellChange(this, new CellEventArgs(cell));
		}

		void ComboSelectionChangeCommitted(object sender, EventArgs e)
		{
			if (view.CurrentCell == null) return;
			UltraGridCell cell = CellOf(view.CurrentCell.RowIndex, view.CurrentCell.ColumnIndex);
			if (cell != null && CellListSelect != null) CellListSelect(this, new CellEventArgs(cell));
		}

		void ViewCellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			if (suppress > 0 || e.RowIndex < 0 || e.ColumnIndex < 0) return;
			UltraGridCell cell = CellOf(e.RowIndex, e.ColumnIndex);
			if (cell == null) return;
			object v = view.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
			if (v is ComboItem) v = ((ComboItem)v).Value;
			Updating = true;
			try { cell.Row.SetValue(cell.Column, v); }
			catch (Exception) { }
			finally { Updating = false; }
			if (AfterCellUpdate != null) AfterCellUpdate(this, new CellEventArgs(cell));
		}

		void ViewColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left || e.ColumnIndex < 0) return;
			DataGridViewColumn vc = view.Columns[e.ColumnIndex];
			UltraGridColumn c = vc.Tag as UltraGridColumn;
			if (c == null || vc.SortMode == DataGridViewColumnSortMode.NotSortable) return;
			HeaderClickAction action = DisplayLayout.Override.HeaderClickAction;
			if (action == HeaderClickAction.Select) return;
			bool descending = c.SortIndicator == SortIndicator.Ascending;
			bool multi = action == HeaderClickAction.SortMulti && (ModifierKeys & Keys.Control) != 0;
			if (!multi) Band0.SortedColumns.Clear();
			Band0.SortedColumns.Add(c, descending);
			if (AfterSortChange != null) AfterSortChange(this, new BandEventArgs(Band0));
		}

		void ViewColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
		{
			if (suppress > 0) return;
			UltraGridColumn c = e.Column.Tag as UltraGridColumn;
			if (c == null) return;
			suppress++;
			try { c.Width = e.Column.Width; }
			finally { suppress--; }
		}

		void ViewColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
		{
			if (suppress > 0) return;
			UltraGridColumn c = e.Column.Tag as UltraGridColumn;
			if (c == null) return;
			suppress++;
			try
			{
				foreach (DataGridViewColumn vc in view.Columns)
					if (vc.Tag is UltraGridColumn) ((UltraGridColumn)vc.Tag).Header.VisiblePosition = vc.DisplayIndex - (Hierarchical ? 1 : 0);
			}
			finally { suppress--; }
			if (AfterColPosChanged != null) AfterColPosChanged(this, new AfterColPosChangedEventArgs(c));
		}

		void ViewKeyDown(object sender, KeyEventArgs e)
		{
			OnKeyDown(e);
			if (e.Handled) return;
			if (e.KeyCode == Keys.Delete && !view.IsCurrentCellInEditMode && Resolve(x => x.AllowDelete) != DefaultableBoolean.False)
			{
				if (DeleteSelectedRows(true) && AfterRowsDeleted != null) AfterRowsDeleted(this, EventArgs.Empty);
				e.Handled = true;
			}
		}

		// ---- dragging the selection ----

		public event CancelEventHandler SelectionDrag;
		Rectangle dragBox = Rectangle.Empty;

		void ViewMouseDownForDrag(object sender, MouseEventArgs e)
		{
			DataGridView.HitTestInfo hit = view.HitTest(e.X, e.Y);
			dragBox = Rectangle.Empty;
			if (e.Button == MouseButtons.Left && hit.RowIndex >= 0 && view.Rows[hit.RowIndex].Selected)
			{
				Size size = SystemInformation.DragSize;
				dragBox = new Rectangle(e.X - size.Width / 2, e.Y - size.Height / 2, size.Width, size.Height);
			}
		}

		void ViewMouseMoveForDrag(object sender, MouseEventArgs e)
		{
			if (dragBox.IsEmpty || (e.Button & MouseButtons.Left) == 0 || dragBox.Contains(e.X, e.Y)) return;
			dragBox = Rectangle.Empty;
			if (SelectionDrag != null) SelectionDrag(this, new CancelEventArgs());
		}

		// ---- printing: the visible columns and rows as a table, page after page ----

		public void Print(UltraGridLayout layout, PrintDocument document)
		{
			// The layout argument is ignored in this stub, here and in PrintPreview, unlike
			// Infragistics, which prints with the settings of the layout passed in.
			document = document ?? new PrintDocument();
			Printer printer = new Printer(this, document);
			try { document.Print(); }
			finally { printer.Detach(); }
		}

		public void PrintPreview(UltraGridLayout layout, PrintDocument document)
		{
			document = document ?? new PrintDocument();
			Printer printer = new Printer(this, document);
			try
			{
				using (PrintPreviewDialog dialog = new PrintPreviewDialog())
				{
					dialog.Document = document;
					dialog.ShowDialog(FindForm());
				}
			}
			finally { printer.Detach(); }
		}

		class Printer
		{
			readonly UltraGrid grid;
			readonly PrintDocument document;
			int next;

			public Printer(UltraGrid grid, PrintDocument document)
			{
				this.grid = grid;
				this.document = document;
				document.BeginPrint += Begin;
				document.PrintPage += Page;
			}

			public void Detach()
			{
				document.BeginPrint -= Begin;
				document.PrintPage -= Page;
			}

			void Begin(object sender, PrintEventArgs e) { next = 0; }

			void Page(object sender, PrintPageEventArgs e)
			{
				List<DataGridViewColumn> cols = new List<DataGridViewColumn>();
				foreach (DataGridViewColumn c in grid.view.Columns)
					if (c.Visible && c.Name != ExpanderName) cols.Add(c);
				cols.Sort(delegate(DataGridViewColumn a, DataGridViewColumn b) { return a.DisplayIndex.CompareTo(b.DisplayIndex); });
				Rectangle m = e.MarginBounds;
				int total = 0;
				foreach (DataGridViewColumn c in cols) total += c.Width;
				float scale = total > m.Width ? (float)m.Width / total : 1f;
				Font font = grid.view.Font;
				int h = font.Height + 4, y = m.Top;
				using (Font bold = new Font(font, FontStyle.Bold))
					y = Line(e.Graphics, cols, scale, m.Left, y, h, bold, null);
				while (next < grid.view.Rows.Count && y + h <= m.Bottom)
				{
					DataGridViewRow r = grid.view.Rows[next++];
					if (r.Visible) y = Line(e.Graphics, cols, scale, m.Left, y, h, font, r);
				}
				e.HasMorePages = next < grid.view.Rows.Count;
			}

			static int Line(Graphics g, List<DataGridViewColumn> cols, float scale, int x, int y, int h, Font font, DataGridViewRow row)
			{
				float left = x;
				foreach (DataGridViewColumn c in cols)
				{
					object v = row == null ? c.HeaderText : row.Cells[c.Index].FormattedValue;
					RectangleF rect = new RectangleF(left, y, c.Width * scale, h);
					g.DrawRectangle(Pens.Gray, rect.X, rect.Y, rect.Width, rect.Height);
					g.DrawString(v == null ? string.Empty : v.ToString(), font, Brushes.Black, rect, new StringFormat(StringFormatFlags.NoWrap) { Trimming = StringTrimming.EllipsisCharacter, LineAlignment = StringAlignment.Center });
					left += c.Width * scale;
				}
				return y + h;
			}
		}

		// ---- elements ----

		internal override UIElement MainElement { get { return new GridElement(this); } }

		class GridElement : UIElement
		{
			readonly UltraGrid grid;

			public GridElement(UltraGrid grid) : base(null, grid.ClientRectangle) { this.grid = grid; }

			public override UIElement ElementFromPoint(Point point)
			{
				DataGridView.HitTestInfo hit = grid.view.HitTest(point.X, point.Y);
				Rectangle rect;
				switch (hit.Type)
				{
					case DataGridViewHitTestType.Cell:
						UltraGridCell cell = grid.CellOf(hit.RowIndex, hit.ColumnIndex);
						rect = grid.view.GetCellDisplayRectangle(hit.ColumnIndex, hit.RowIndex, false);
						if (cell == null) return new GridUIElement(this, rect, grid.RowOf(hit.RowIndex), grid.RowOf(hit.RowIndex));
						return new CellUIElement(this, rect, cell);
					case DataGridViewHitTestType.ColumnHeader:
						UltraGridColumn col = grid.view.Columns[hit.ColumnIndex].Tag as UltraGridColumn;
						rect = grid.view.GetCellDisplayRectangle(hit.ColumnIndex, -1, false);
						return col == null ? new UIElement(this, rect) : new GridUIElement(this, rect, col.Header, col.Header, col);
					case DataGridViewHitTestType.RowHeader:
						rect = grid.view.GetCellDisplayRectangle(-1, hit.RowIndex, false);
						return new GridUIElement(this, rect, grid.RowOf(hit.RowIndex), grid.RowOf(hit.RowIndex));
				}
				return this;
			}
		}

		/// <summary>
		/// Both properties give a new empty object on each call in this stub, unlike Infragistics,
		/// where they return the grid's active scroll regions with their own members for scrolling.
		/// </summary>
		public RowScrollRegion ActiveRowScrollRegion { get { return new RowScrollRegion(); } }
		public ColScrollRegion ActiveColScrollRegion { get { return new ColScrollRegion(); } }

		internal CellUIElement ElementOf(UltraGridCell cell)
		{
			DataGridViewCell vc = ViewCell(cell);
			Rectangle rect = vc == null ? Rectangle.Empty : view.GetCellDisplayRectangle(vc.ColumnIndex, vc.RowIndex, false);
			return new CellUIElement(MainElement, rect, cell);
		}

		// The DataGridView of the grid. Under Mono it moves its current cell and clears its selection
		// when its handle is made or its binding context changes; the grid's are kept through that.
		class GridView : DataGridView
		{
			internal UltraGrid Owner;

			protected override void OnHandleCreated(EventArgs e) { Keep(delegate { base.OnHandleCreated(e); }); }

			protected override void OnBindingContextChanged(EventArgs e) { Keep(delegate { base.OnBindingContextChanged(e); }); }

			void Keep(MethodInvoker action)
			{
				if (Owner == null) { action(); return; }
				Owner.suppress++;
				List<UltraGridRow> selected = Owner.SelectedRowList();
				UltraGridRow current = Owner.ActiveRow;
				try { action(); }
				finally
				{
					Owner.suppress--;
					Owner.Restore(current, selected);
				}
			}
		}

		// Makes current the row that was, and selects the rows that were, where they are still shown.
		void Restore(UltraGridRow current, List<UltraGridRow> selected)
		{
			suppress++;
			try
			{
				if (current != null && current.ViewRow != null && current.ViewRow.DataGridView == view && ActiveRow != current) SetCurrent(current, null);
				List<UltraGridRow> now = SelectedRowList();
				bool same = now.Count == selected.Count;
				for (int i = 0; same && i < now.Count; i++) same = now[i] == selected[i];
				if (same) return;
				view.ClearSelection();
				foreach (UltraGridRow r in selected)
					if (r.ViewRow != null && r.ViewRow.DataGridView == view) r.ViewRow.Selected = true;
			}
			finally { suppress--; }
		}
	}

	// An element of the grid that selects an item (a row or a header) when clicked.
	class GridUIElement : UIElement
	{
		readonly object selectable;
		public GridUIElement(UIElement parent, Rectangle rect, object selectable, params object[] contexts) : base(parent, rect, contexts) { this.selectable = selectable; }
		public override object SelectableItem { get { return selectable; } }
	}

	public class RowScrollRegion { }
	public class ColScrollRegion { }

	// The element of a cell; its context is the column, then the cell and its row.
	public class CellUIElement : UIElement
	{
		internal CellUIElement(UIElement parent, Rectangle rect, UltraGridCell cell) : base(parent, rect, cell.Column, cell, cell.Row) { Cell = cell; }
		public UltraGridCell Cell { get; private set; }

		// A click on a cell selects its row where clicks select rows, else the cell.
		public override object SelectableItem
		{
			get
			{
				UltraGrid grid = Cell.Row.Grid as UltraGrid;
				return grid != null && grid.View.SelectionMode == DataGridViewSelectionMode.FullRowSelect ? (object)Cell.Row : Cell;
			}
		}
	}
}
