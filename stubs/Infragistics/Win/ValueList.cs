// A replacement written for this project: Infragistics.Win value lists, the data value / display
// text pairs that combos, grid columns and combo tools show.
using System;
using System.Collections;

namespace Infragistics.Win
{
	public class ValueListItem
	{
		public ValueListItem() { }

		public ValueListItem(object dataValue) : this(dataValue, null) { }

		public ValueListItem(object dataValue, string displayText)
		{
			DataValue = dataValue;
			DisplayText = displayText;
		}

		public object DataValue { get; set; }

		string displayText;

		public string DisplayText
		{
			get { return displayText ?? (DataValue == null ? string.Empty : DataValue.ToString()); }
			set { displayText = value; }
		}

		public object Tag { get; set; }

		public override string ToString() { return DisplayText; }
	}

	public class ValueListItemsCollection : CollectionBase
	{
		// Raised when items are added or removed, so that a control showing the list refills itself.
		public event EventHandler Changed;

		public ValueListItem this[int index] { get { return (ValueListItem)List[index]; } }

		public ValueListItem Add(ValueListItem item)
		{
			List.Add(item);
			return item;
		}

		public ValueListItem Add(object dataValue) { return Add(new ValueListItem(dataValue)); }

		public ValueListItem Add(object dataValue, string displayText) { return Add(new ValueListItem(dataValue, displayText)); }

		public void AddRange(ValueListItem[] items)
		{
			foreach (ValueListItem item in items) List.Add(item);
		}

		public ValueListItem Insert(int index, object dataValue, string displayText)
		{
			ValueListItem item = new ValueListItem(dataValue, displayText);
			List.Insert(index, item);
			return item;
		}

		public void Insert(int index, ValueListItem item) { List.Insert(index, item); }

		public void Remove(ValueListItem item) { List.Remove(item); }

		public int IndexOf(ValueListItem item) { return List.IndexOf(item); }

		public bool Contains(ValueListItem item) { return List.Contains(item); }

		protected override void OnInsertComplete(int index, object value) { Raise(); }
		protected override void OnRemoveComplete(int index, object value) { Raise(); }
		protected override void OnClearComplete() { Raise(); }

		void Raise()
		{
			if (Changed != null) Changed(this, EventArgs.Empty);
		}
	}

	public class ValueList : IValueList
	{
		public ValueList() { ValueListItems = new ValueListItemsCollection(); }

		public ValueList(int key) : this() { }

		public string Key { get; set; }

		public ValueListItemsCollection ValueListItems { get; private set; }

		public ValueListItem SelectedItem { get; set; }

		public int SelectedItemIndex
		{
			get { return SelectedItem == null ? -1 : ValueListItems.IndexOf(SelectedItem); }
			set { SelectedItem = value < 0 || value >= ValueListItems.Count ? null : ValueListItems[value]; }
		}

		public int DropDownListMinWidth { get; set; }

		public object Tag { get; set; }

		// The item whose data value equals value, or null.
		public ValueListItem FindByDataValue(object value)
		{
			foreach (ValueListItem item in ValueListItems)
				if (object.Equals(item.DataValue, value) || (item.DataValue != null && value != null && item.DataValue.ToString() == value.ToString()))
					return item;
			return null;
		}

		// The item showing text, or null.
		public ValueListItem FindByDisplayText(string text)
		{
			foreach (ValueListItem item in ValueListItems)
				if (item.DisplayText == text) return item;
			return null;
		}
	}

	public class ValueListsCollection : CollectionBase
	{
		public ValueList this[int index] { get { return (ValueList)List[index]; } }

		public ValueList this[string key]
		{
			get
			{
				foreach (ValueList v in List)
					if (string.Equals(v.Key, key, StringComparison.OrdinalIgnoreCase)) return v;
				return null;
			}
		}

		public ValueList Add(string key)
		{
			ValueList v = new ValueList();
			v.Key = key;
			List.Add(v);
			return v;
		}

		public bool Exists(string key) { return this[key] != null; }
	}
}

namespace Infragistics.Win
{
	// What a grid column or cell can take as its list of values: a ValueList or a drop-down grid.
	public interface IValueList
	{
	}
}
