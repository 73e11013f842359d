// A replacement written for this project: Infragistics.Win.UltraWinListBar as a bar of groups. Each
// group has a header button (hidden when GroupHeadersVisible is false); the items of the selected
// group are flat buttons in a flow panel, across or down as Orientation says. A click on an item
// raises ItemSelected with the item.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinListBar
{
	public enum Orientation { Vertical, Horizontal }
	public enum Style { Default, VisualStudio2005ExplorerBarToolBox }

	public class ItemEventArgs : EventArgs
	{
		public ItemEventArgs(Item item) { Item = item; }
		public Item Item { get; private set; }
	}

	public delegate void ItemEventHandler(object sender, ItemEventArgs e);

	public class Item : KeyedSubObjectBase
	{
		internal ItemsCollection collection;
		string text;

		public Item() { }

		public Item(string key, string text) { Key = key; this.text = text; }

		public string Text { get { return text; } set { text = value; if (collection != null) collection.Changed(); } }
		public int Index { get { return collection == null ? -1 : collection.list.IndexOf(this); } }
		/// <summary>
		/// Item appearances, like a group's Style and ItemAppearance, are stored but never applied.
		/// ShowGroups makes every item a plain borderless button that shows only its text.
		/// </summary>
		public Appearance Appearance { get; set; }
	}

	public class ItemsCollection : IEnumerable
	{
		internal readonly Group group;
		internal readonly List<Item> list = new List<Item>();

		internal ItemsCollection(Group group) { this.group = group; }

		public int Count { get { return list.Count; } }
		public Item this[int index] { get { return list[index]; } }

		public Item this[string key]
		{
			get
			{
				foreach (Item item in list)
					if (string.Equals(item.Key, key, StringComparison.OrdinalIgnoreCase)) return item;
				throw new ArgumentException("Key not found: " + key, "key");
			}
		}

		public Item Add(string key, string text)
		{
			Item item = new Item(key, text);
			AddRange(new Item[] { item });
			return item;
		}

		public void AddRange(Item[] items)
		{
			foreach (Item item in items)
			{
				item.collection = this;
				list.Add(item);
			}
			Changed();
		}

		public void RemoveAt(int index)
		{
			list.RemoveAt(index);
			Changed();
		}

		internal void Changed() { if (group.bar != null) group.bar.ShowGroups(); }

		public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
	}

	public class Group : KeyedSubObjectBase
	{
		readonly ItemsCollection items;
		internal readonly Button header = new Button();
		internal UltraListBar bar;

		public Group() : this(false) { }

		public Group(bool createDefaultItems)
		{
			items = new ItemsCollection(this);
			header.FlatStyle = FlatStyle.Flat;
			header.Dock = DockStyle.Top;
			header.Click += delegate { if (bar != null) bar.SelectedGroup = this; };
		}

		public string Text { get { return header.Text; } set { header.Text = value; } }
		public ItemsCollection Items { get { return items; } }
		public Style Style { get; set; }
		public Appearance ItemAppearance { get; set; }
	}

	public class GroupsCollection : IEnumerable
	{
		readonly UltraListBar bar;
		readonly List<Group> list = new List<Group>();

		internal GroupsCollection(UltraListBar bar) { this.bar = bar; }

		public int Count { get { return list.Count; } }
		public Group this[int index] { get { return list[index]; } }

		public void AddRange(Group[] groups)
		{
			foreach (Group g in groups)
			{
				g.bar = bar;
				list.Add(g);
			}
			bar.ShowGroups();
		}

		public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
	}

	public class UltraListBar : Control
	{
		readonly GroupsCollection groups;
		readonly FlowLayoutPanel itemsPanel = new FlowLayoutPanel();
		Group selected;
		bool groupHeadersVisible = true;
		Orientation orientation;

		public UltraListBar()
		{
			groups = new GroupsCollection(this);
			itemsPanel.Dock = DockStyle.Fill;
			itemsPanel.AutoScroll = true;
			itemsPanel.FlowDirection = FlowDirection.TopDown;
			itemsPanel.WrapContents = false;
			Controls.Add(itemsPanel);
		}

		public event ItemEventHandler ItemSelected;

		public GroupsCollection Groups { get { return groups; } }
		/// <summary>
		/// BorderStyle, DefaultStyle and ShowContextMenus are only stored and change nothing in
		/// this stub, unlike the Infragistics list bar.
		/// </summary>
		public new UIElementBorderStyle BorderStyle { get; set; }
		public Style DefaultStyle { get; set; }
		public bool ShowContextMenus { get; set; }

		public bool GroupHeadersVisible { get { return groupHeadersVisible; } set { groupHeadersVisible = value; ShowGroups(); } }

		public Orientation Orientation
		{
			get { return orientation; }
			set
			{
				orientation = value;
				itemsPanel.FlowDirection = value == Orientation.Horizontal ? FlowDirection.LeftToRight : FlowDirection.TopDown;
			}
		}

		public Group SelectedGroup
		{
			get { return selected ?? (groups.Count > 0 ? groups[0] : null); }
			set { selected = value; ShowGroups(); }
		}

		// Shows the group headers and the items of the selected group.
		internal void ShowGroups()
		{
			SuspendLayout();
			for (int i = groups.Count - 1; i >= 0; i--)
			{
				Group g = groups[i];
				if (g.header.Parent != this) Controls.Add(g.header);
				g.header.Visible = groupHeadersVisible;
			}
			itemsPanel.BringToFront();
			itemsPanel.Controls.Clear();
			Group current = SelectedGroup;
			if (current != null)
				foreach (Item item in current.Items)
				{
					Item target = item;
					Button button = new Button();
					button.FlatStyle = FlatStyle.Flat;
					button.FlatAppearance.BorderSize = 0;
					button.AutoSize = true;
					button.Text = item.Text;
					button.Click += delegate { if (ItemSelected != null) ItemSelected(this, new ItemEventArgs(target)); };
					itemsPanel.Controls.Add(button);
				}
			ResumeLayout();
		}
	}
}
