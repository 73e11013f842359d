// A replacement written for this project: UltraDataSource, an in-memory table of rows (UltraDataRow)
// with typed columns that a grid binds to; its rows list tells the grid of every change.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinDataSource
{
	public class UltraDataSource : Component, IListSource, ISupportInitialize
	{
		public UltraDataSource()
		{
			Band = new UltraDataBand(this);
			Rows = new UltraDataRowsCollection(this);
		}

		public UltraDataSource(IContainer container) : this()
		{
			if (container != null) container.Add(this);
		}

		public UltraDataBand Band { get; private set; }
		public UltraDataRowsCollection Rows { get; private set; }
		public bool ReadOnly { get; set; }

		public event InitializeDataRowEventHandler InitializeDataRow;

		internal void OnInitializeDataRow(UltraDataRow row)
		{
			if (InitializeDataRow != null) InitializeDataRow(this, new InitializeDataRowEventArgs(row));
		}

		public void SuspendBindingNotifications() { Rows.RaiseListChangedEvents = false; }

		public void ResumeBindingNotifications(bool reset)
		{
			Rows.RaiseListChangedEvents = true;
			if (reset) Rows.ResetBindings();
		}

		public void BeginInit() { }
		public void EndInit() { }

		bool IListSource.ContainsListCollection { get { return false; } }
		IList IListSource.GetList() { return Rows; }
	}

	/// <summary>
	/// This is the one band: it has columns but no child bands, so a row here never holds child
	/// rows, unlike UltraWinDataSource, where a band's ChildBands nest rows under each row.
	/// </summary>
	public class UltraDataBand : KeyedSubObjectBase
	{
		internal UltraDataBand(UltraDataSource source)
		{
			Columns = new UltraDataColumnsCollection(source);
			Key = "Band 0";
		}

		public UltraDataColumnsCollection Columns { get; private set; }
	}

	public class UltraDataColumn : KeyedSubObjectBase
	{
		public UltraDataColumn(string key) { Key = key; DataType = typeof(string); }

		public Type DataType { get; set; }
		public object DefaultValue { get; set; }
		public DefaultableBoolean AllowDBNull { get; set; }
		public DefaultableBoolean ReadOnly { get; set; }
		public int Index { get; internal set; }
	}

	public class UltraDataColumnsCollection : IEnumerable
	{
		readonly UltraDataSource source;
		internal readonly List<UltraDataColumn> List = new List<UltraDataColumn>();

		internal UltraDataColumnsCollection(UltraDataSource source) { this.source = source; }

		public int Count { get { return List.Count; } }
		public UltraDataColumn this[int index] { get { return List[index]; } }

		public UltraDataColumn this[string key]
		{
			get
			{
				UltraDataColumn c = Find(key);
				if (c == null) throw new ArgumentException("Key not found: " + key, "key");
				return c;
			}
		}

		internal UltraDataColumn Find(string key)
		{
			foreach (UltraDataColumn c in List)
				if (string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase)) return c;
			return null;
		}

		public bool Exists(string key) { return Find(key) != null; }

		public UltraDataColumn Add(string key) { return Add(key, typeof(string)); }

		public UltraDataColumn Add(string key, Type dataType)
		{
			UltraDataColumn c = new UltraDataColumn(key);
			c.DataType = dataType;
			List.Add(c);
			Changed();
			return c;
		}

		public void AddRange(object[] columns)
		{
			foreach (UltraDataColumn c in columns) List.Add(c);
			Changed();
		}

		public void Remove(UltraDataColumn column)
		{
			List.Remove(column);
			Changed();
		}

		public void Clear()
		{
			List.Clear();
			Changed();
		}

		void Changed()
		{
			for (int i = 0; i < List.Count; i++) List[i].Index = i;
			source.Rows.SchemaChanged();
		}

		public IEnumerator GetEnumerator() { return List.GetEnumerator(); }
	}

	public class UltraDataRowsCollection : BindingList<UltraDataRow>, ITypedList
	{
		readonly UltraDataSource source;

		internal UltraDataRowsCollection(UltraDataSource source)
		{
			this.source = source;
			AllowNew = false;
		}

		internal UltraDataSource Source { get { return source; } }

		// Adds a row holding values in column order (the columns' default values where none is given).
		public UltraDataRow Add(params object[] values)
		{
			UltraDataRow row = new UltraDataRow(this);
			UltraDataColumnsCollection cols = source.Band.Columns;
			for (int i = 0; i < cols.Count; i++)
				row.Values[cols[i]] = values != null && i < values.Length ? values[i] : cols[i].DefaultValue;
			base.Add(row);
			source.OnInitializeDataRow(row);
			return row;
		}

		internal void SchemaChanged()
		{
			if (RaiseListChangedEvents) OnListChanged(new ListChangedEventArgs(ListChangedType.PropertyDescriptorChanged, null));
		}

		internal void RowChanged(UltraDataRow row)
		{
			int i = IndexOf(row);
			if (i >= 0 && RaiseListChangedEvents) ResetItem(i);
		}

		string ITypedList.GetListName(PropertyDescriptor[] listAccessors) { return source.Band.Key; }

		PropertyDescriptorCollection ITypedList.GetItemProperties(PropertyDescriptor[] listAccessors)
		{
			List<PropertyDescriptor> props = new List<PropertyDescriptor>();
			foreach (UltraDataColumn c in source.Band.Columns) props.Add(new ColumnDescriptor(source, c));
			return new PropertyDescriptorCollection(props.ToArray());
		}

		class ColumnDescriptor : PropertyDescriptor
		{
			readonly UltraDataSource source;
			readonly UltraDataColumn column;

			public ColumnDescriptor(UltraDataSource source, UltraDataColumn column) : base(column.Key, null)
			{
				this.source = source;
				this.column = column;
			}

			public override Type ComponentType { get { return typeof(UltraDataRow); } }
			public override bool IsReadOnly { get { return source.ReadOnly || column.ReadOnly == DefaultableBoolean.True; } }
			public override Type PropertyType { get { return column.DataType ?? typeof(string); } }
			public override bool CanResetValue(object component) { return false; }
			public override void ResetValue(object component) { }
			public override bool ShouldSerializeValue(object component) { return false; }
			public override object GetValue(object component) { return ((UltraDataRow)component)[column]; }
			public override void SetValue(object component, object value) { ((UltraDataRow)component)[column] = value; }
		}
	}

	public class UltraDataRow
	{
		readonly UltraDataRowsCollection rows;
		internal readonly Dictionary<UltraDataColumn, object> Values = new Dictionary<UltraDataColumn, object>();

		internal UltraDataRow(UltraDataRowsCollection rows) { this.rows = rows; }

		public int Index { get { return rows.IndexOf(this); } }
		public object Tag { get; set; }

		public object this[UltraDataColumn column]
		{
			get
			{
				object v;
				return Values.TryGetValue(column, out v) ? v : column.DefaultValue;
			}
			set
			{
				Values[column] = value;
				rows.RowChanged(this);
			}
		}

		public object this[string key]
		{
			get { return this[rows.Source.Band.Columns[key]]; }
			set { this[rows.Source.Band.Columns[key]] = value; }
		}

		public object this[int index]
		{
			get { return this[rows.Source.Band.Columns[index]]; }
			set { this[rows.Source.Band.Columns[index]] = value; }
		}
	}

	public class InitializeDataRowEventArgs : EventArgs
	{
		public InitializeDataRowEventArgs(UltraDataRow row) { Row = row; }
		public UltraDataRow Row { get; private set; }
	}
	public delegate void InitializeDataRowEventHandler(object sender, InitializeDataRowEventArgs e);
}
