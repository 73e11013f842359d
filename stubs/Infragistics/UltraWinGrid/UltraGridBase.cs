// A replacement written for this project: the binding core shared by UltraGrid, UltraCombo and
// UltraDropDown. It resolves DataSource/DataMember to a list, builds the bands and columns from the
// list's properties (child relations become child bands), keeps one UltraGridRow per list object,
// raises InitializeLayout and InitializeRow, and follows the list's changes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinGrid
{
	public abstract class UltraGridBase : Control, ISupportInitialize
	{
		object dataSource;
		string dataMember = string.Empty;
		IBindingList notifyingList;
		bool initializing, bindPending, bound, inInitializeRow;
		internal bool Updating;   // set while this grid writes to its own list or view
		internal bool Loading;    // set while the rows are read and initialized; they are shown after
		RowsCollection rows;

		protected UltraGridBase()
		{
			DisplayLayout = new UltraGridLayout(this);
			Selected = new Selected(this);
		}

		public UltraGridLayout DisplayLayout { get; private set; }
		public Selected Selected { get; private set; }
		public UpdateMode UpdateMode { get; set; }

		public event InitializeLayoutEventHandler InitializeLayout;
		public event InitializeRowEventHandler InitializeRow;

		public RowsCollection Rows
		{
			get { return rows ?? (rows = new RowsCollection(DisplayLayout.Bands[0], null)); }
		}

		public object DataSource
		{
			get { return dataSource; }
			set
			{
				dataSource = value;
				Bind();
			}
		}

		public string DataMember
		{
			get { return dataMember; }
			set
			{
				dataMember = value ?? string.Empty;
				if (dataSource != null) Bind();
			}
		}

		public void SetDataBinding(object dataSource, string dataMember)
		{
			this.dataSource = dataSource;
			this.dataMember = dataMember ?? string.Empty;
			Bind();
		}

		public void SetDataBinding(object dataSource, string dataMember, bool hideNewColumns)
		{
			SetDataBinding(dataSource, dataMember);
		}

		// Reads the bound list again (the layout is kept).
		public void DataBind()
		{
			if (!bound) Bind();
			else ReloadRows();
		}

		public void BeginInit() { initializing = true; }

		public void EndInit()
		{
			initializing = false;
			if (bindPending) Bind();
			else LayoutChanged();
		}

		// The list the grid shows: a DataTable's default view, a DataSet's first table (or the
		// member named), the rows of an UltraDataSource, or any list.
		internal IList ResolveList()
		{
			if (dataSource == null) return null;
			DataSet ds = dataSource as DataSet;
			if (ds != null && string.IsNullOrEmpty(dataMember))
				return ds.Tables.Count > 0 ? ds.Tables[0].DefaultView : null;
			return ListBindingHelper.GetList(dataSource, dataMember) as IList;
		}

		void Bind()
		{
			if (initializing)
			{
				bindPending = true;
				return;
			}
			bindPending = false;
			IList list = ResolveList();
			Hook(list);
			BuildBands(list);
			bound = true;
			// Unbinding (a null source) raises no InitializeLayout: there are no columns to lay out.
			if (InitializeLayout != null && list != null) InitializeLayout(this, new InitializeLayoutEventArgs(DisplayLayout));
			LoadRows(list, true, true);
		}

		void Hook(IList list)
		{
			if (notifyingList != null) notifyingList.ListChanged -= OnListChanged;
			notifyingList = list as IBindingList;
			if (notifyingList != null) notifyingList.ListChanged += OnListChanged;
		}

		void ReloadRows()
		{
			LoadRows(ResolveList(), false, true);
		}

		// refill: the rows' values may have changed, not only which rows there are.
		void LoadRows(IList list, bool all, bool refill)
		{
			List<UltraGridRow> added = Rows.Load(list);
			HashSet<UltraGridRow> isNew = new HashSet<UltraGridRow>(added);
			Loading = true;
			try
			{
				foreach (UltraGridRow r in Rows.List)
				{
					if (refill || isNew.Contains(r)) r.ResetChildBands();
					InitializeRows(r, all || isNew.Contains(r));
				}
			}
			finally { Loading = false; }
			RowsChanged(refill);
		}

		void InitializeRows(UltraGridRow row, bool raise)
		{
			if (raise) RaiseInitializeRow(row, false);
			// Child rows are read here only for a handler to see them; else when first shown.
			if (row.Band.ChildBandList.Count == 0 || InitializeRow == null) return;
			foreach (UltraGridChildBand cb in row.ChildBands)
				foreach (UltraGridRow child in cb.Rows) InitializeRows(child, raise);
		}

		// A value a handler sets in InitializeRow raises no InitializeRow again.
		void RaiseInitializeRow(UltraGridRow row, bool reInitialize)
		{
			if (InitializeRow == null || inInitializeRow) return;
			inInitializeRow = true;
			try { InitializeRow(this, new InitializeRowEventArgs(row, reInitialize)); }
			finally { inInitializeRow = false; }
		}

		void OnListChanged(object sender, ListChangedEventArgs e)
		{
			if (Updating) return;
			switch (e.ListChangedType)
			{
				case ListChangedType.ItemChanged:
					UltraGridRow row = Rows.GetRowWithListIndex(e.NewIndex);
					if (row != null)
					{
						RaiseInitializeRow(row, true);
						RowChanged(row);
					}
					break;
				case ListChangedType.PropertyDescriptorAdded:
				case ListChangedType.PropertyDescriptorDeleted:
				case ListChangedType.PropertyDescriptorChanged:
					BuildBands(ResolveList());
					LoadRows(ResolveList(), true, true);
					break;
				case ListChangedType.ItemAdded:
				case ListChangedType.ItemDeleted:
					LoadRows(ResolveList(), false, false);
					break;
				default:
					ReloadRows();
					break;
			}
		}

		void BuildBands(IList list)
		{
			List<UltraGridBand> old = new List<UltraGridBand>(DisplayLayout.Bands.List);
			DisplayLayout.Bands.List.Clear();
			PropertyDescriptorCollection props = list == null ? new PropertyDescriptorCollection(null) : ListBindingHelper.GetListItemProperties(list);
			string key = list is ITypedList ? ((ITypedList)list).GetListName(null) : string.Empty;
			BuildBand(list, props, new PropertyDescriptor[0], key, null, old, 0);
			rows = null;
		}

		void BuildBand(IList list, PropertyDescriptorCollection props, PropertyDescriptor[] path, string key, UltraGridBand parent, List<UltraGridBand> old, int depth)
		{
			int index = DisplayLayout.Bands.Count;
			UltraGridBand band = index < old.Count ? old[index] : new UltraGridBand(key, parent == null ? -1 : parent.Index);
			if (!string.IsNullOrEmpty(key)) band.Key = key;
			UltraGridBand template = index < DisplayLayout.BandsSerializer.List.Count ? DisplayLayout.BandsSerializer.List[index] : null;
			band.ParentBand = parent;
			band.ChildBandList.Clear();
			band.RelationProperty = path.Length > 0 ? path[path.Length - 1] : null;
			if (template != null) band.Override = template.Override;
			DisplayLayout.Bands.Add(band);
			if (parent != null) parent.ChildBandList.Add(band);

			List<UltraGridColumn> previous = new List<UltraGridColumn>(band.Columns.List);
			band.Columns.List.Clear();
			List<PropertyDescriptor> relations = new List<PropertyDescriptor>();
			foreach (PropertyDescriptor pd in props)
			{
				if (typeof(IList).IsAssignableFrom(pd.PropertyType) && !pd.PropertyType.IsArray)
				{
					relations.Add(pd);
					continue;
				}
				UltraGridColumn col = Take(previous, pd.Name) ?? (template == null ? null : template.Columns.Find(pd.Name)) ?? new UltraGridColumn(pd.Name);
				col.Property = pd;
				band.Columns.Attach(col);
			}
			// Unbound columns described by the designer stay in the band.
			if (template != null)
				foreach (UltraGridColumn col in template.Columns.List)
					if (band.Columns.Find(col.Key) == null && col.Property == null) band.Columns.Attach(col);
			foreach (UltraGridColumn col in previous)
				if (col.Property == null && band.Columns.Find(col.Key) == null) band.Columns.Attach(col);
			band.SortedColumns.List.RemoveAll(delegate(UltraGridColumn c) { return c.Band != band || !band.Columns.List.Contains(c); });

			int maxDepth = DisplayLayout.MaxBandDepth > 0 ? DisplayLayout.MaxBandDepth : 10;
			if (depth + 1 >= maxDepth || !(list is ITypedList)) return;
			foreach (PropertyDescriptor rel in relations)
			{
				PropertyDescriptor[] childPath = new PropertyDescriptor[path.Length + 1];
				path.CopyTo(childPath, 0);
				childPath[path.Length] = rel;
				PropertyDescriptorCollection childProps = ((ITypedList)list).GetItemProperties(childPath);
				BuildBand(list, childProps, childPath, rel.Name, band, old, depth + 1);
			}
		}

		static UltraGridColumn Take(List<UltraGridColumn> columns, string key)
		{
			UltraGridColumn c = columns.Find(delegate(UltraGridColumn x) { return string.Equals(x.Key, key, StringComparison.OrdinalIgnoreCase); });
			if (c != null) columns.Remove(c);
			return c;
		}

		// Sorts the rows of band by its sorted columns and shows them again.
		internal void SortBand(UltraGridBand band)
		{
			SortRows(Rows, band);
			RowsChanged();
		}

		static void SortRows(RowsCollection rows, UltraGridBand band)
		{
			if (rows.Band == band) rows.Sort();
			foreach (UltraGridRow r in rows.List)
				if (r.Band.ChildBandList.Count > 0)
					foreach (UltraGridChildBand cb in r.ChildBands) SortRows(cb.Rows, band);
		}

		// The text a value shows: from the value list when it has the value, else formatted.
		internal static string FormatValue(object value, string format, IValueList valueList)
		{
			if (value == null || value is DBNull) return string.Empty;
			ValueList vl = valueList as ValueList;
			if (vl != null)
			{
				ValueListItem item = vl.FindByDataValue(value);
				if (item != null) return item.DisplayText;
			}
			UltraDropDownBase dd = valueList as UltraDropDownBase;
			if (dd != null)
			{
				string text = dd.DisplayTextOf(value);
				if (text != null) return text;
			}
			if (!string.IsNullOrEmpty(format) && value is IFormattable) return ((IFormattable)value).ToString(format, null);
			return value.ToString();
		}

		// Deletes rows from the bound list after BeforeRowsDeleted lets it.
		internal bool DeleteRows(UltraGridRow[] rowsToDelete, bool displayPrompt)
		{
			if (rowsToDelete.Length == 0) return false;
			BeforeRowsDeletedEventArgs e = new BeforeRowsDeletedEventArgs(rowsToDelete, displayPrompt);
			OnBeforeRowsDeleted(e);
			if (e.Cancel) return false;
			if (e.DisplayPromptMsg && MessageBox.Show("You have selected " + rowsToDelete.Length + " row(s) for deletion.\nChoose Yes to delete the row(s) or No to exit.",
				"Delete Rows", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
				return false;
			foreach (UltraGridRow r in rowsToDelete)
			{
				DataRowView drv = r.ListObject as DataRowView;
				if (drv != null) drv.Delete();
				else if (r.ParentCollection.SourceList != null && !r.ParentCollection.SourceList.IsReadOnly)
					r.ParentCollection.SourceList.Remove(r.ListObject);
			}
			ReloadRows();
			return true;
		}

		public bool DeleteSelectedRows() { return DeleteSelectedRows(true); }

		public bool DeleteSelectedRows(bool displayPrompt)
		{
			return DeleteRows(SelectedRowList().ToArray(), displayPrompt);
		}

		public void UpdateData() { }

		// Kept for the screens that set them: rows are always shown as the list has them, and the
		// grid keeps no undo history.
		public bool SyncWithCurrencyManager { get; set; }
		public void SuspendRowSynchronization() { }
		public void ResumeRowSynchronization() { }
		public void ClearUndoHistory() { }

		protected virtual void OnBeforeRowsDeleted(BeforeRowsDeletedEventArgs e) { }

		// What the display does when the layout, a column, a row or the rows change.
		internal virtual void LayoutChanged() { }
		internal virtual void ColumnChanged(UltraGridColumn column) { LayoutChanged(); }
		internal virtual void RowChanged(UltraGridRow row) { }
		internal virtual void RowsChanged() { RowsChanged(true); }
		internal virtual void RowsChanged(bool refill) { }

		// Selection and activation, as the display keeps them.
		public abstract UltraGridRow ActiveRow { get; set; }
		public virtual UltraGridCell ActiveCell { get { return null; } set { } }
		internal abstract List<UltraGridRow> SelectedRowList();
		internal abstract void SelectRow(UltraGridRow row, bool selected);
		internal virtual void ClearSelectedRows()
		{
			foreach (UltraGridRow r in SelectedRowList()) SelectRow(r, false);
		}
		internal virtual List<UltraGridCell> SelectedCellList() { return new List<UltraGridCell>(); }
		internal virtual void ClearSelectedCells() { }
		internal virtual bool IsCellSelected(UltraGridCell cell) { return false; }
		internal virtual void SelectCell(UltraGridCell cell, bool selected) { }
		internal virtual string EditText(UltraGridCell cell) { return null; }
		internal virtual object EditValue(UltraGridCell cell) { return cell.Value; }
		internal virtual UIElement MainElement { get { return new UIElement(null, ClientRectangle); } }
	}
}
