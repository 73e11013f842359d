// A replacement written for this project: Infragistics.Win.UltraWinListView on the Windows Forms
// ListView: items with a key and a value (the text shown) and the default item image.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinListView
{
	public enum UltraListViewStyle { Details, List, Icons, Tiles, Thumbnails }

	public class UltraListViewItem : KeyedSubObjectBase
	{
		internal readonly ListViewItem item = new ListViewItem();

		/// <summary>
		/// The appearance argument is ignored in this stub, unlike the Infragistics item, which
		/// takes it as its appearance.
		/// </summary>
		public UltraListViewItem(object value, object[] subItemValues, Appearance appearance)
		{
			item.Tag = this;
			Value = value;
			if (subItemValues != null) foreach (object o in subItemValues) item.SubItems.Add(o == null ? string.Empty : o.ToString());
		}

		public object Value { get { return item.Text; } set { item.Text = value == null ? string.Empty : value.ToString(); } }

		public override string Key { get { return base.Key ?? item.Text; } set { base.Key = value; } }
	}

	public class UltraListViewItemSettings
	{
		readonly UltraListView view;
		Image defaultImage;
		internal UltraListViewItemSettings(UltraListView view) { this.view = view; }
		public Image DefaultImage { get { return defaultImage; } set { defaultImage = value; view.ShowDefaultImage(value); } }
	}

	public class UltraListViewItemsCollection : IEnumerable
	{
		readonly UltraListView view;
		readonly List<UltraListViewItem> list = new List<UltraListViewItem>();

		internal UltraListViewItemsCollection(UltraListView view) { this.view = view; }

		public int Count { get { return list.Count; } }
		public UltraListViewItem this[int index] { get { return list[index]; } }

		public UltraListViewItem Add(string key, object value)
		{
			UltraListViewItem item = new UltraListViewItem(value, null, null);
			item.Key = key;
			AddRange(new UltraListViewItem[] { item });
			return item;
		}

		public void AddRange(UltraListViewItem[] items)
		{
			foreach (UltraListViewItem item in items)
			{
				list.Add(item);
				item.item.ImageIndex = 0;
				view.NativeItems.Add(item.item);
			}
		}

		public void Clear()
		{
			list.Clear();
			view.NativeItems.Clear();
		}

		public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
	}

	public class UltraListView : ListView, ISupportInitialize
	{
		readonly UltraListViewItemsCollection items;
		readonly UltraListViewItemSettings itemSettings;
		UltraListViewStyle view;

		public UltraListView()
		{
			items = new UltraListViewItemsCollection(this);
			itemSettings = new UltraListViewItemSettings(this);
			base.View = System.Windows.Forms.View.List;
		}

		internal ListViewItemCollection NativeItems { get { return base.Items; } }

		public new UltraListViewItemsCollection Items { get { return items; } }
		public UltraListViewItemSettings ItemSettings { get { return itemSettings; } }
		public DefaultableBoolean UseOsThemes { get; set; }

		public new UltraListViewStyle View
		{
			get { return view; }
			set
			{
				view = value;
				// Icons and Thumbnails both fall back to the Windows Forms large-icon view here,
				// so thumbnails are not drawn as the Infragistics list view draws them.
				base.View = value == UltraListViewStyle.Details ? System.Windows.Forms.View.Details
					: value == UltraListViewStyle.List ? System.Windows.Forms.View.List
					: value == UltraListViewStyle.Tiles ? System.Windows.Forms.View.Tile : System.Windows.Forms.View.LargeIcon;
			}
		}

		internal void ShowDefaultImage(Image image)
		{
			ImageList list = new ImageList();
			list.ColorDepth = ColorDepth.Depth32Bit;
			if (image != null) list.Images.Add(image);
			SmallImageList = list;
			LargeImageList = list;
		}

		public void BeginInit() { BeginUpdate(); }
		public void EndInit() { EndUpdate(); }
	}
}
