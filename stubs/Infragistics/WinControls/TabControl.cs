// A replacement written for this project: Infragistics.Win.UltraWinTabControl on the Windows Forms
// TabControl. Each UltraTab is shown as a TabPage holding the tab's UltraTabPageControl; hidden tabs
// are taken out of the TabControl and the visible ones keep their display order (VisibleIndex).
// Switching tabs raises SelectedTabChanging (which may cancel) and SelectedTabChanged with the tabs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win.UltraWinTabs;

namespace Infragistics.Win.UltraWinTabs
{
	public enum TabOrientation { Default, TopLeft, TopRight, BottomLeft, BottomRight, LeftTop, LeftBottom, RightTop, RightBottom }
}

namespace Infragistics.Win.UltraWinTabControl
{
	public enum UltraTabControlStyle
	{
		Default, Excel, Flat, FlatThin, FlatTopSharpFront, Office2003, Office2007, Office2007Ribbon, OutlookGroup,
		Property, PropertyPage, VisualStudio2005, WindowsXPCommand
	}

	public class TabEventArgs : EventArgs
	{
		public TabEventArgs(UltraTab tab) { Tab = tab; }
		public UltraTab Tab { get; private set; }
	}

	public class SelectedTabChangedEventArgs : TabEventArgs
	{
		public SelectedTabChangedEventArgs(UltraTab tab, UltraTab previousSelectedTab) : base(tab) { PreviousSelectedTab = previousSelectedTab; }
		public UltraTab PreviousSelectedTab { get; private set; }
	}

	public class SelectedTabChangingEventArgs : CancelEventArgs
	{
		public SelectedTabChangingEventArgs(UltraTab tab) { Tab = tab; }
		public UltraTab Tab { get; private set; }
	}

	public class TabMovingEventArgs : CancelEventArgs
	{
		public TabMovingEventArgs(UltraTab tab, UltraTab relativeTab, RelativePosition relativePosition)
		{
			Tab = tab;
			RelativeTab = relativeTab;
			RelativePosition = relativePosition;
		}
		public UltraTab Tab { get; private set; }
		public UltraTab RelativeTab { get; private set; }
		public RelativePosition RelativePosition { get; private set; }
	}

	public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);
	public delegate void SelectedTabChangingEventHandler(object sender, SelectedTabChangingEventArgs e);
	public delegate void TabMovingEventHandler(object sender, TabMovingEventArgs e);

	// The page of one tab: the controls the tab shows.
	public class UltraTabPageControl : Panel
	{
		public UltraTab Tab { get; internal set; }
	}

	// The page of controls shared by the tabs (this project's screens put none on it).
	public class UltraTabSharedControlsPage : Panel
	{
	}

	public class UltraTab : KeyedSubObjectBase
	{
		internal readonly TabPage page = new TabPage();
		internal UltraTabControlBase control;
		UltraTabPageControl tabPage;
		bool visible = true;
		AppearanceBase appearance, activeAppearance;
		Appearance selectedAppearance, clientAreaAppearance;

		public UltraTab() { page.Tag = this; }

		public UltraTab(string key) : this() { Key = key; }

		public UltraTab(string key, string text) : this(key) { Text = text; }

		public UltraTabControlBase TabControl { get { return control; } }
		public string Text { get { return page.Text; } set { page.Text = value ?? string.Empty; } }
		public bool Enabled { get { return page.Enabled; } set { page.Enabled = value; } }
		public int FixedWidth { get; set; }
		public int Index { get { return control == null ? -1 : control.Tabs.IndexOf(this); } }

		public UltraTabPageControl TabPage
		{
			get { return tabPage; }
			set
			{
				tabPage = value;
				if (value == null) return;
				value.Tab = this;
				value.Dock = DockStyle.Fill;
				page.Controls.Add(value);
			}
		}

		public bool Visible
		{
			get { return visible; }
			set
			{
				visible = value;
				if (control != null) control.ShowTabs();
			}
		}

		public bool Selected
		{
			get { return control != null && control.SelectedTab == this; }
			set { if (value && control != null) control.SelectedTab = this; }
		}

		public bool Active { get { return Selected; } set { Selected = value; } }

		// The position among the shown tabs.
		public int VisibleIndex
		{
			get { return control == null ? -1 : control.VisibleTabs.IndexOf(this); }
			set { if (control != null) control.MoveTab(this, value); }
		}

		public void Reposition(UltraTab relativeTab, RelativePosition position)
		{
			if (control == null || relativeTab == this) return;
			int index = relativeTab.VisibleIndex;
			if (index < 0) return;
			if (position == RelativePosition.After) index++;
			if (VisibleIndex >= 0 && VisibleIndex < index) index--;
			control.MoveTab(this, index);
		}

		// A tab's own appearances are AppearanceBase, so a shared appearance object can be swapped in.
		public AppearanceBase Appearance { get { return appearance ?? (appearance = new Appearance()); } set { appearance = value; } }
		/// <summary>
		/// These appearances, like Appearance, are only kept and nothing here reads them. A tab's
		/// header draws the same whether active, selected or not, unlike in the library.
		/// </summary>
		public AppearanceBase ActiveAppearance { get { return activeAppearance ?? (activeAppearance = new Appearance()); } set { activeAppearance = value; } }
		public Appearance SelectedAppearance { get { return selectedAppearance ?? (selectedAppearance = new Appearance()); } set { selectedAppearance = value; } }

		public Appearance ClientAreaAppearance
		{
			get { return clientAreaAppearance ?? (ClientAreaAppearance = new Appearance()); }
			set
			{
				clientAreaAppearance = value;
				// Only an opaque back color is copied, and only at assignment, so later changes to
				// the returned appearance never reach the page. The library follows such changes.
				if (value != null && !value.BackColor.IsEmpty && value.BackColor.A == 255) page.BackColor = value.BackColor;
			}
		}
	}

	public class UltraTabsCollection : IEnumerable
	{
		readonly UltraTabControlBase control;
		internal readonly List<UltraTab> list = new List<UltraTab>();

		internal UltraTabsCollection(UltraTabControlBase control) { this.control = control; }

		public int Count { get { return list.Count; } }
		public UltraTab this[int index] { get { return list[index]; } }

		public UltraTab this[string key]
		{
			get
			{
				foreach (UltraTab tab in list)
					if (string.Equals(tab.Key, key, StringComparison.OrdinalIgnoreCase)) return tab;
				throw new ArgumentException("Key not found: " + key, "key");
			}
		}

		public bool Exists(string key)
		{
			foreach (UltraTab tab in list)
				if (string.Equals(tab.Key, key, StringComparison.OrdinalIgnoreCase)) return true;
			return false;
		}

		public int IndexOf(UltraTab tab) { return list.IndexOf(tab); }

		public UltraTab Add(string key, string text)
		{
			UltraTab tab = new UltraTab(key, text);
			AddRange(new UltraTab[] { tab });
			return tab;
		}

		public void AddRange(UltraTab[] tabs)
		{
			foreach (UltraTab tab in tabs)
			{
				tab.control = control;
				list.Add(tab);
				control.order.Add(tab);
				control.Adopt(tab);
			}
			control.ShowTabs();
		}

		public void Remove(UltraTab tab)
		{
			list.Remove(tab);
			control.order.Remove(tab);
			tab.control = null;
			control.ShowTabs();
		}

		public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
	}

	// The tabs that are shown, in display order.
	public class VisibleTabsCollection : IEnumerable
	{
		readonly List<UltraTab> list;
		internal VisibleTabsCollection(List<UltraTab> list) { this.list = list; }
		public int Count { get { return list.Count; } }
		public UltraTab this[int index] { get { return list[index]; } }
		public int IndexOf(UltraTab tab) { return list.IndexOf(tab); }
		public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
	}

	public class UltraTabControlBase : TabControl, ISupportInitialize
	{
		readonly UltraTabsCollection tabs;
		internal readonly List<UltraTab> order = new List<UltraTab>();
		readonly List<UltraTabPageControl> pendingPages = new List<UltraTabPageControl>();
		Appearance appearance, activeTabAppearance, clientAreaAppearance, tabHeaderAreaAppearance;
		TabOrientation tabOrientation;
		UltraTab previous;
		bool showing;
		int initializing;

		public UltraTabControlBase() { tabs = new UltraTabsCollection(this); }

		public event SelectedTabChangedEventHandler SelectedTabChanged;
		public event SelectedTabChangingEventHandler SelectedTabChanging;
		/// <summary>
		/// TabMoving is never raised, and AllowTabMoving is only stored, so the user cannot drag
		/// tabs to new places here. The library lets them do so when AllowTabMoving is set, and
		/// raises TabMoving first.
		/// </summary>
		public event TabMovingEventHandler TabMoving;

		public UltraTabsCollection Tabs { get { return tabs; } }

		public VisibleTabsCollection VisibleTabs { get { return new VisibleTabsCollection(order.FindAll(t => t.Visible)); } }

		public UltraTabSharedControlsPage SharedControlsPage { get; set; }

		public new UltraTab SelectedTab
		{
			get { return base.SelectedTab == null ? null : base.SelectedTab.Tag as UltraTab; }
			set
			{
				if (value == null || !value.Visible) return;
				if (!TabPages.Contains(value.page)) ShowTabs();
				base.SelectedTab = value.page;
			}
		}

		public UltraTab ActiveTab { get { return SelectedTab; } set { SelectedTab = value; } }

		/// <summary>
		/// These appearances and the Style and theme settings below are only stored. The tabs draw
		/// as the plain TabControl draws them, unlike the library's styled tabs.
		/// </summary>
		public new Appearance Appearance { get { return appearance ?? (appearance = new Appearance()); } set { appearance = value; } }
		public Appearance ActiveTabAppearance { get { return activeTabAppearance ?? (activeTabAppearance = new Appearance()); } set { activeTabAppearance = value; } }
		public Appearance ClientAreaAppearance { get { return clientAreaAppearance ?? (clientAreaAppearance = new Appearance()); } set { clientAreaAppearance = value; } }
		public Appearance TabHeaderAreaAppearance { get { return tabHeaderAreaAppearance ?? (tabHeaderAreaAppearance = new Appearance()); } set { tabHeaderAreaAppearance = value; } }
		public Color BackColorInternal { get { return BackColor; } set { BackColor = value; } }
		public UltraTabControlStyle Style { get; set; }
		public bool SupportThemes { get; set; }
		public DefaultableBoolean UseOsThemes { get; set; }
		public DefaultableBoolean ShowTabListButton { get; set; }
		public bool AllowTabMoving { get; set; }

		public TabOrientation TabOrientation
		{
			get { return tabOrientation; }
			set
			{
				tabOrientation = value;
				string s = value.ToString();
				// Only the side is taken from the name, so the second word has no effect; TopLeft
				// and TopRight both give top tabs. In the library that word also sets which end
				// the tabs are aligned to.
				Alignment = s.StartsWith("Bottom") ? TabAlignment.Bottom : s.StartsWith("Left") ? TabAlignment.Left
					: s.StartsWith("Right") ? TabAlignment.Right : TabAlignment.Top;
			}
		}

		public UltraTab TabFromPoint(Point point)
		{
			for (int i = 0; i < TabCount; i++)
				if (GetTabRect(i).Contains(point)) return TabPages[i].Tag as UltraTab;
			return null;
		}

		public void BeginInit() { initializing++; }

		public void EndInit()
		{
			if (initializing > 0) initializing--;
			ShowTabs();
		}

		// Puts the page control meant for this tab into the tab's page.
		internal void Adopt(UltraTab tab)
		{
			foreach (UltraTabPageControl pageControl in pendingPages.ToArray())
				if (tab.TabPage == pageControl)
				{
					pendingPages.Remove(pageControl);
					tab.TabPage = pageControl;
				}
		}

		internal void MoveTab(UltraTab tab, int visibleIndex)
		{
			List<UltraTab> visible = order.FindAll(t => t.Visible);
			visibleIndex = Math.Max(0, Math.Min(visibleIndex, visible.Count - (visible.Contains(tab) ? 1 : 0)));
			order.Remove(tab);
			visible.Remove(tab);
			int at = visibleIndex < visible.Count ? order.IndexOf(visible[visibleIndex]) : order.Count;
			order.Insert(at, tab);
			ShowTabs();
		}

		// Shows the visible tabs' pages in display order, keeping the selected tab.
		internal void ShowTabs()
		{
			if (initializing > 0) return;
			UltraTab selected = SelectedTab;
			showing = true;
			try
			{
				List<TabPage> wanted = new List<TabPage>();
				foreach (UltraTab tab in order) if (tab.Visible) wanted.Add(tab.page);
				bool same = wanted.Count == TabPages.Count;
				for (int i = 0; same && i < wanted.Count; i++) same = TabPages[i] == wanted[i];
				if (same) return;
				SuspendLayout();
				TabPages.Clear();
				foreach (TabPage page in wanted) TabPages.Add(page);
				if (selected != null && selected.Visible) base.SelectedTab = selected.page;
				ResumeLayout();
			}
			finally { showing = false; }
			if (SelectedTab != selected) OnTabChanged(selected);
			else previous = SelectedTab;
		}

		protected override void OnSelecting(TabControlCancelEventArgs e)
		{
			base.OnSelecting(e);
			if (showing || e.TabPage == null) return;
			UltraTab tab = e.TabPage.Tag as UltraTab;
			if (tab == null) return;
			if (!tab.Enabled) { e.Cancel = true; return; }
			if (SelectedTabChanging == null) return;
			SelectedTabChangingEventArgs args = new SelectedTabChangingEventArgs(tab);
			SelectedTabChanging(this, args);
			e.Cancel = args.Cancel;
		}

		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			base.OnSelectedIndexChanged(e);
			if (!showing) OnTabChanged(previous);
		}

		void OnTabChanged(UltraTab old)
		{
			UltraTab tab = SelectedTab;
			previous = tab;
			if (tab != old && SelectedTabChanged != null) SelectedTabChanged(this, new SelectedTabChangedEventArgs(tab, old));
		}

		protected override Control.ControlCollection CreateControlsInstance() { return new PageCollection(this); }

		// Takes the tab page controls and the shared page the designer adds, besides the TabPages.
		class PageCollection : TabControl.ControlCollection
		{
			readonly UltraTabControlBase owner;

			public PageCollection(UltraTabControlBase owner) : base(owner) { this.owner = owner; }

			public override void Add(Control value)
			{
				if (value is TabPage) { base.Add(value); return; }
				// The shared page is dropped, so controls placed on it never appear. In the
				// library they show on every tab.
				if (value is UltraTabSharedControlsPage) return;
				UltraTabPageControl pageControl = value as UltraTabPageControl;
				if (pageControl == null) return;
				foreach (UltraTab tab in owner.tabs)
					if (tab.TabPage == pageControl) { tab.TabPage = pageControl; return; }
				owner.pendingPages.Add(pageControl);
			}
		}
	}

	public class UltraTabControl : UltraTabControlBase
	{
	}
}
