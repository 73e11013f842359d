// A replacement written for this project: Infragistics.Win.UltraWinExplorerBar as a column of
// groups. Each group is a header button over its container control; a click on a header expands or
// collapses the group and makes it the selected group (SelectedGroupChanged). The layout (group
// order and expansion) is saved to and loaded from XML.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinExplorerBar
{
	public enum GroupStyle { Default, Office2003, LargeImages, SmallImages, ControlContainer }
	public enum UltraExplorerBarStyle { Default, ExplorerBar, Listbar, OutlookNavigationPane, Toolbox, VisualStudio2005Toolbox }
	public enum UltraExplorerBarViewStyle { Default, Office2003, Office2007, XP, VisualStudio2005 }

	public class GroupEventArgs : EventArgs
	{
		public GroupEventArgs(UltraExplorerBarGroup group) { Group = group; }
		public UltraExplorerBarGroup Group { get; private set; }
	}

	public delegate void GroupEventHandler(object sender, GroupEventArgs e);

	public class GroupAppearances
	{
		Appearance header, headerHotTrack, selectedHeader;
		public Appearance HeaderAppearance { get { return header ?? (header = new Appearance()); } set { header = value; } }
		public Appearance HeaderHotTrackAppearance { get { return headerHotTrack ?? (headerHotTrack = new Appearance()); } set { headerHotTrack = value; } }
		public Appearance SelectedHeaderAppearance { get { return selectedHeader ?? (selectedHeader = new Appearance()); } set { selectedHeader = value; } }
		internal Appearance HeaderIfSet { get { return header; } }
	}

	public class GroupSettings
	{
		readonly GroupAppearances small = new GroupAppearances(), large = new GroupAppearances();
		public GroupAppearances AppearancesSmall { get { return small; } }
		public GroupAppearances AppearancesLarge { get { return large; } }
		/// <summary>
		/// AllowDrag, AllowEdit, AllowItemDrop, AllowItemUncheck, HeaderButtonStyle and Style are
		/// only stored in this stub. The layout reads only ContainerHeight and the small header
		/// image, unlike the Infragistics bar, which acts on these settings.
		/// </summary>
		public DefaultableBoolean AllowDrag { get; set; }
		public DefaultableBoolean AllowEdit { get; set; }
		public DefaultableBoolean AllowItemDrop { get; set; }
		public DefaultableBoolean AllowItemUncheck { get; set; }
		public UIElementButtonStyle HeaderButtonStyle { get; set; }
		public GroupStyle Style { get; set; }
		public int ContainerHeight { get; set; }
	}

	public class UltraExplorerBarContainerControl : Panel
	{
	}

	public class UltraExplorerBarGroup : KeyedSubObjectBase
	{
		readonly GroupSettings settings = new GroupSettings();
		internal readonly Button header = new Button();
		internal UltraExplorerBar bar;
		UltraExplorerBarContainerControl container;
		bool expanded = true, visible = true;

		public UltraExplorerBarGroup()
		{
			header.FlatStyle = FlatStyle.Flat;
			header.TextAlign = ContentAlignment.MiddleLeft;
			header.ImageAlign = ContentAlignment.MiddleLeft;
			header.TextImageRelation = TextImageRelation.ImageBeforeText;
			header.Click += delegate { if (bar != null) bar.HeaderClicked(this); };
		}

		public UltraExplorerBarGroup(string key, string text) : this() { Key = key; Text = text; }

		public string Text { get { return header.Text; } set { header.Text = value; } }
		public GroupSettings Settings { get { return settings; } }
		public UltraExplorerBar ExplorerBar { get { return bar; } }
		public int Index { get { return bar == null ? -1 : bar.Groups.IndexOf(this); } }
		public bool Selected { get { return bar != null && bar.SelectedGroup == this; } set { if (value && bar != null) bar.SelectedGroup = this; } }

		public UltraExplorerBarContainerControl Container
		{
			get { return container; }
			set { container = value; Relayout(); }
		}

		public bool Expanded { get { return expanded; } set { expanded = value; Relayout(); } }
		public bool Visible { get { return visible; } set { visible = value; Relayout(); } }

		void Relayout() { if (bar != null) bar.ShowGroups(); }
	}

	public class UltraExplorerBarGroupsCollection : IEnumerable
	{
		readonly UltraExplorerBar bar;
		internal readonly List<UltraExplorerBarGroup> list = new List<UltraExplorerBarGroup>();

		internal UltraExplorerBarGroupsCollection(UltraExplorerBar bar) { this.bar = bar; }

		public int Count { get { return list.Count; } }
		public UltraExplorerBarGroup this[int index] { get { return list[index]; } }

		public UltraExplorerBarGroup this[string key]
		{
			get
			{
				foreach (UltraExplorerBarGroup g in list)
					if (string.Equals(g.Key, key, StringComparison.OrdinalIgnoreCase)) return g;
				throw new ArgumentException("Key not found: " + key, "key");
			}
		}

		public int IndexOf(UltraExplorerBarGroup group) { return list.IndexOf(group); }

		public UltraExplorerBarGroup Add(UltraExplorerBarGroup group)
		{
			AddRange(new UltraExplorerBarGroup[] { group });
			return group;
		}

		public UltraExplorerBarGroup Add(string key, string text) { return Add(new UltraExplorerBarGroup(key, text)); }

		public void AddRange(UltraExplorerBarGroup[] groups)
		{
			foreach (UltraExplorerBarGroup g in groups)
			{
				g.bar = bar;
				list.Add(g);
			}
			bar.ShowGroups();
		}

		public void Remove(UltraExplorerBarGroup group)
		{
			list.Remove(group);
			group.bar = null;
			bar.ShowGroups();
		}

		internal void Reorder(List<UltraExplorerBarGroup> order)
		{
			list.Clear();
			list.AddRange(order);
			bar.ShowGroups();
		}

		public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
	}

	public class UltraExplorerBar : Control, ISupportInitialize
	{
		readonly UltraExplorerBarGroupsCollection groups;
		readonly GroupSettings groupSettings = new GroupSettings();
		UltraExplorerBarGroup selected;
		int initializing;

		public UltraExplorerBar()
		{
			groups = new UltraExplorerBarGroupsCollection(this);
			BackColor = SystemColors.Window;
		}

		public event GroupEventHandler SelectedGroupChanged;

		public UltraExplorerBarGroupsCollection Groups { get { return groups; } }
		public GroupSettings GroupSettings { get { return groupSettings; } }
		/// <summary>
		/// ShowDefaultContextMenu, Style, ViewStyle, UseFlatMode and UseLargeGroupHeaderImages are
		/// only stored in this stub and change neither layout nor drawing, unlike the Infragistics
		/// explorer bar.
		/// </summary>
		public bool ShowDefaultContextMenu { get; set; }
		public UltraExplorerBarStyle Style { get; set; }
		public UltraExplorerBarViewStyle ViewStyle { get; set; }
		public DefaultableBoolean UseFlatMode { get; set; }
		public DefaultableBoolean UseLargeGroupHeaderImages { get; set; }

		public UltraExplorerBarGroup SelectedGroup
		{
			get { return selected; }
			set
			{
				if (selected == value) return;
				selected = value;
				if (SelectedGroupChanged != null && value != null) SelectedGroupChanged(this, new GroupEventArgs(value));
			}
		}

		public void BeginInit() { initializing++; }

		public void EndInit()
		{
			if (initializing > 0) initializing--;
			ShowGroups();
		}

		internal void HeaderClicked(UltraExplorerBarGroup group)
		{
			group.Expanded = !group.Expanded;
			SelectedGroup = group;
		}

		// Stacks the visible groups: header, then the container of an expanded group.
		internal void ShowGroups()
		{
			if (initializing > 0) return;
			SuspendLayout();
			foreach (Control c in Controls) c.Visible = false;
			int y = 0;
			foreach (UltraExplorerBarGroup g in groups)
			{
				if (!g.Visible) continue;
				if (g.header.Parent != this) Controls.Add(g.header);
				// Only the image of the small header appearance is used, taken from the group or
				// else from the bar's settings. Header colours and the hot-track and
				// selected-header appearances are ignored here, while the Infragistics bar draws
				// its headers with them.
				Appearance a = g.Settings.AppearancesSmall.HeaderIfSet ?? groupSettings.AppearancesSmall.HeaderIfSet;
				g.header.Image = a == null ? null : a.GetImage(null);
				g.header.SetBounds(0, y, ClientSize.Width, 24);
				g.header.Visible = true;
				y += 24;
				UltraExplorerBarContainerControl container = g.Container;
				if (container != null && g.Expanded)
				{
					if (container.Parent != this) Controls.Add(container);
					int height = g.Settings.ContainerHeight > 0 ? g.Settings.ContainerHeight : container.Height;
					container.SetBounds(0, y, ClientSize.Width, height);
					container.Visible = true;
					y += height;
				}
			}
			ResumeLayout();
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			ShowGroups();
		}

		// Saves the order of the groups (by key) and whether each is expanded.
		public void SaveAsXml(Stream stream)
		{
			// Only group keys and expansion are written, and LoadFromXml reads back only those.
			// The Infragistics SaveAsXml stores the control's whole layout and settings.
			XmlDocument doc = new XmlDocument();
			XmlElement root = doc.CreateElement("ExplorerBar");
			doc.AppendChild(root);
			foreach (UltraExplorerBarGroup g in groups)
			{
				XmlElement e = doc.CreateElement("Group");
				e.SetAttribute("Key", g.Key ?? string.Empty);
				e.SetAttribute("Expanded", g.Expanded ? "1" : "0");
				root.AppendChild(e);
			}
			doc.Save(stream);
		}

		public void SaveAsXml(string fileName)
		{
			using (FileStream stream = new FileStream(fileName, FileMode.Create)) SaveAsXml(stream);
		}

		public void LoadFromXml(Stream stream)
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(stream);
			List<UltraExplorerBarGroup> order = new List<UltraExplorerBarGroup>();
			foreach (XmlElement e in doc.DocumentElement.GetElementsByTagName("Group"))
			{
				UltraExplorerBarGroup g = groups.list.Find(x => (x.Key ?? string.Empty) == e.GetAttribute("Key"));
				if (g == null || order.Contains(g)) continue;
				g.Expanded = e.GetAttribute("Expanded") != "0";
				order.Add(g);
			}
			foreach (UltraExplorerBarGroup g in groups) if (!order.Contains(g)) order.Add(g);
			groups.Reorder(order);
		}

		public void LoadFromXml(string fileName)
		{
			using (FileStream stream = File.OpenRead(fileName)) LoadFromXml(stream);
		}
	}
}
