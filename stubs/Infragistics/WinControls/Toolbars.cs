// A replacement written for this project: Infragistics.Win.UltraWinToolbars' manager, toolbars and
// dock areas on Windows Forms. Each toolbar is shown as a ToolStrip (a MenuStrip when it holds only
// menus) in the top dock area of its manager; popup menus are ToolStrip drop-downs built from their
// tools when they open, and context menus are ContextMenuStrips. A click on an item raises ToolClick
// with the clicked tool, on the tool, its root tool and the manager.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinToolbars
{
	/// <summary>
	/// Toolbars are built again as new strips whenever tools, toolbars or dock areas change, and
	/// this waits while BeginInit calls outnumber EndInit calls; SyncItems only refreshes the items
	/// already shown. Many settings here, and on the toolbar and the manager, are only stored and
	/// change nothing in this stub, whereas in Infragistics they govern customizing, floating,
	/// docking and layout.
	/// </summary>
	public class ToolbarSettings
	{
		Appearance appearance, toolAppearance;
		public Appearance Appearance { get { return appearance ?? (appearance = new Appearance()); } set { appearance = value; } }
		public Appearance ToolAppearance { get { return toolAppearance ?? (toolAppearance = new Appearance()); } set { toolAppearance = value; } }
		internal Appearance AppearanceIfSet { get { return appearance; } }
		public DefaultableBoolean AllowCustomize { get; set; }
		public DefaultableBoolean AllowFloating { get; set; }
		public DefaultableBoolean AllowHiding { get; set; }
		public DefaultableBoolean AllowDockTop { get; set; }
		public DefaultableBoolean AllowDockBottom { get; set; }
		public DefaultableBoolean AllowDockLeft { get; set; }
		public DefaultableBoolean AllowDockRight { get; set; }
		public DefaultableBoolean FillEntireRow { get; set; }
		public UIElementBorderStyle BorderStyleDocked { get; set; }
		public GrabHandleStyle GrabHandleStyle { get; set; }
		public ToolDisplayStyle ToolDisplayStyle { get; set; }
		public ToolOrientation ToolOrientation { get; set; }
		public TextPlacement CaptionPlacement { get; set; }
		public int ToolSpacing { get; set; }
		public int PaddingTop { get; set; }
	}

	public class MenuSettings
	{
		Appearance appearance;
		public Appearance Appearance { get { return appearance ?? (appearance = new Appearance()); } set { appearance = value; } }
		public DefaultableBoolean IsSideStripVisible { get; set; }
		public ToolDisplayStyle ToolDisplayStyle { get; set; }
		public PopupStyle PopupStyle { get; set; }
	}

	public class UltraToolbar : KeyedSubObjectBase
	{
		readonly ToolsCollection tools;
		ToolbarSettings settings;
		bool visible = true;
		internal UltraToolbarsManager manager;

		public UltraToolbar(string key)
		{
			Key = key;
			tools = new ToolsCollection(this);
		}

		public UltraToolbarsManager ToolbarsManager { get { return manager; } }
		public ToolsCollection Tools { get { return tools; } }
		public ToolsCollection NonInheritedTools { get { return tools; } }
		public ToolbarSettings Settings { get { return settings ?? (settings = new ToolbarSettings()); } }
		internal ToolbarSettings SettingsIfSet { get { return settings; } }
		public string Text { get; set; }
		/// <summary>
		/// Docked row, column and floating place are only stored in this stub, which stacks every
		/// toolbar in collection order in one top dock area; Infragistics arranges docked toolbars
		/// by these values and lets them float.
		/// </summary>
		public int DockedColumn { get; set; }
		public int DockedRow { get; set; }
		public Point FloatingLocation { get; set; }
		public Size FloatingSize { get; set; }
		public bool IsMainMenuBar { get; set; }

		public bool Visible
		{
			get { return visible; }
			set
			{
				visible = value;
				if (manager != null) manager.ToolsChanged();
			}
		}
	}

	public class UltraToolbarsCollection : IEnumerable
	{
		readonly UltraToolbarsManager manager;
		readonly ArrayList list = new ArrayList();

		internal UltraToolbarsCollection(UltraToolbarsManager manager) { this.manager = manager; }

		public int Count { get { return list.Count; } }
		public UltraToolbar this[int index] { get { return (UltraToolbar)list[index]; } }

		public UltraToolbar this[string key]
		{
			get
			{
				foreach (UltraToolbar t in list)
					if (string.Equals(t.Key, key, StringComparison.OrdinalIgnoreCase)) return t;
				throw new ArgumentException("Key not found: " + key, "key");
			}
		}

		public int Add(UltraToolbar toolbar)
		{
			toolbar.manager = manager;
			int i = list.Add(toolbar);
			manager.ToolsChanged();
			return i;
		}

		public void AddRange(UltraToolbar[] toolbars)
		{
			foreach (UltraToolbar t in toolbars)
			{
				t.manager = manager;
				list.Add(t);
			}
			manager.ToolsChanged();
		}

		public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
	}

	// The area along one side of the container that shows the manager's toolbars (the top one).
	public class UltraToolbarsDockArea : Control
	{
		DockedPosition dockedPosition;
		UltraToolbarsManager manager;

		public DockedPosition DockedPosition
		{
			get { return dockedPosition; }
			set
			{
				dockedPosition = value;
				Dock = value == DockedPosition.Bottom ? DockStyle.Bottom : value == DockedPosition.Left ? DockStyle.Left
					: value == DockedPosition.Right ? DockStyle.Right : DockStyle.Top;
				if (manager != null) manager.ToolsChanged();
			}
		}

		public UltraToolbarsManager ToolbarsManager
		{
			get { return manager; }
			set
			{
				if (manager != null) manager.dockAreas.Remove(this);
				manager = value;
				if (manager != null)
				{
					manager.dockAreas.Add(this);
					manager.ToolsChanged();
				}
			}
		}

		// Shows the strips, first toolbar at the top, and takes their height.
		internal void Show(List<ToolStrip> strips)
		{
			SuspendLayout();
			while (Controls.Count > 0)
			{
				Control old = Controls[0];
				Controls.RemoveAt(0);
				old.Dispose();
			}
			int height = 0;
			for (int i = strips.Count - 1; i >= 0; i--)
			{
				strips[i].Dock = DockStyle.Top;
				Controls.Add(strips[i]);
				// The toolbar's own Visible: a strip reads as hidden until its form is shown.
				if (((UltraToolbar)strips[i].Tag).Visible) height += strips[i].Height;
			}
			Height = height;
			ResumeLayout(true);
		}
	}

	[ProvideProperty("ContextMenuUltra", typeof(Control))]
	public class UltraToolbarsManager : Component, ISupportInitialize
	{
		readonly RootToolsCollection tools;
		readonly UltraToolbarsCollection toolbars;
		readonly OptionSetCollection optionSets = new OptionSetCollection();
		readonly AppearancesCollection appearances = new AppearancesCollection();
		readonly ToolbarSettings toolbarSettings = new ToolbarSettings();
		readonly MenuSettings menuSettings = new MenuSettings();
		internal readonly List<UltraToolbarsDockArea> dockAreas = new List<UltraToolbarsDockArea>();
		readonly List<ToolStrip> liveStrips = new List<ToolStrip>();
		readonly Dictionary<Control, string> contextMenus = new Dictionary<Control, string>();
		int initializing;
		Appearance appearance;

		public UltraToolbarsManager()
		{
			tools = new RootToolsCollection(this);
			toolbars = new UltraToolbarsCollection(this);
		}

		public UltraToolbarsManager(IContainer container) : this()
		{
			if (container != null) container.Add(this);
		}

		public event ToolClickEventHandler ToolClick;
		public event ToolEventHandler ToolValueChanged;
		public event ToolEventHandler AfterToolActivate;
		public event BeforeToolDropdownEventHandler BeforeToolDropdown;
		public event ToolDropdownEventHandler AfterToolCloseup;

		public RootToolsCollection Tools { get { return tools; } }
		public UltraToolbarsCollection Toolbars { get { return toolbars; } }
		public OptionSetCollection OptionSets { get { return optionSets; } }
		public AppearancesCollection Appearances { get { return appearances; } }
		public ToolbarSettings ToolbarSettings { get { return toolbarSettings; } }
		public MenuSettings MenuSettings { get { return menuSettings; } }
		public Appearance Appearance { get { return appearance ?? (appearance = new Appearance()); } set { appearance = value; } }
		public Appearance DockAreaAppearance { get; set; }
		public Control DockWithinContainer { get; set; }
		public Type DockWithinContainerBaseType { get; set; }
		public bool AlwaysShowFullMenus { get; set; }
		public DefaultableBoolean AlwaysShowMenusExpanded { get; set; }
		public int DesignerFlags { get; set; }
		public bool FlatMode { get; set; }
		/// <summary>
		/// HideToolbars is only stored in this stub and hides nothing, while in Infragistics it
		/// hides all of the manager's toolbars.
		/// </summary>
		public bool HideToolbars { get; set; }
		public bool LockToolbars { get; set; }
		public bool MdiMergeable { get; set; }
		public DefaultableBoolean RightAlignedMenus { get; set; }
		public RuntimeCustomizationOptions RuntimeCustomizationOptions { get; set; }
		public int ShowFullMenusDelay { get; set; }
		public DefaultableBoolean ShowMenuShadows { get; set; }
		public bool ShowQuickCustomizeButton { get; set; }
		public ToolbarStyle Style { get; set; }
		public DefaultableBoolean UseFlatMode { get; set; }
		public bool UseLargeImagesOnToolbar { get; set; }

		public void BeginInit() { initializing++; }

		public void EndInit()
		{
			if (initializing > 0) initializing--;
			ToolsChanged();
		}

		// Tools or toolbars were added or removed: the toolbars are shown again.
		internal void ToolsChanged()
		{
			if (initializing > 0) return;
			foreach (UltraToolbarsDockArea area in dockAreas)
			{
				// Only the first dock area set to Top shows toolbars in this stub, and areas on
				// the other sides stay empty; Infragistics docks toolbars on any of the four
				// sides.
				if (area.DockedPosition != DockedPosition.Top) continue;
				foreach (ToolStrip old in area.Controls) liveStrips.Remove(old);
				List<ToolStrip> strips = new List<ToolStrip>();
				foreach (UltraToolbar toolbar in toolbars)
				{
					ToolStrip strip = BuildToolbar(toolbar);
					strips.Add(strip);
					liveStrips.Add(strip);
				}
				area.Show(strips);
				break;
			}
		}

		// A shared property changed: every shown item takes its tool's properties again.
		internal void SyncItems()
		{
			if (initializing > 0) return;
			foreach (ToolStrip strip in liveStrips.ToArray())
			{
				if (strip.IsDisposed) { liveStrips.Remove(strip); continue; }
				foreach (ToolStripItem item in strip.Items) Sync(item, !(strip is ToolStripDropDown));
			}
		}

		public void SetContextMenuUltra(Control control, string key)
		{
			if (string.IsNullOrEmpty(key))
			{
				contextMenus.Remove(control);
				control.ContextMenuStrip = null;
				return;
			}
			contextMenus[control] = key;
			ContextMenuStrip menu = new ContextMenuStrip();
			menu.Items.Add(new ToolStripSeparator());
			menu.Opening += delegate(object sender, CancelEventArgs e)
			{
				string current;
				if (!contextMenus.TryGetValue(control, out current)) { e.Cancel = true; return; }
				e.Cancel = !FillPopup(menu, Tools.Find(current) as PopupMenuTool, menu.SourceControl ?? control);
			};
			menu.Closed += delegate { OnCloseup(menu.Tag as ToolBase); };
			control.ContextMenuStrip = menu;
		}

		public string GetContextMenuUltra(Control control)
		{
			string key;
			return contextMenus.TryGetValue(control, out key) ? key : null;
		}

		public void ShowPopup(string key) { ShowPopup(key, null); }

		// Shows the root menu of this key at the mouse pointer.
		public void ShowPopup(string key, Control owner) { ShowPopup(key, owner, Cursor.Position); }

		public void ShowPopup(string key, Point screenLocation) { ShowPopup(key, null, screenLocation); }

		void ShowPopup(string key, Control owner, Point screenLocation)
		{
			ContextMenuStrip menu = new ContextMenuStrip();
			if (!FillPopup(menu, Tools.Find(key) as PopupMenuTool, owner)) { menu.Dispose(); return; }
			menu.Closed += delegate { OnCloseup(menu.Tag as ToolBase); };
			menu.Show(screenLocation);
		}

		internal void OnToolClick(ToolBase tool)
		{
			ToolClickEventArgs e = new ToolClickEventArgs(tool);
			tool.RaiseToolClick(e);
			ToolBase root = tool.Root;
			if (root != tool) root.RaiseToolClick(e);
			if (ToolClick != null) ToolClick(this, e);
		}

		internal void OnToolValueChanged(ToolEventArgs e)
		{
			if (ToolValueChanged != null) ToolValueChanged(this, e);
		}

		internal void OnAfterToolActivate(ToolBase tool)
		{
			if (AfterToolActivate != null) AfterToolActivate(this, new ToolEventArgs(tool));
		}

		void OnCloseup(ToolBase tool)
		{
			if (tool == null) return;
			ToolDropdownEventArgs e = new ToolDropdownEventArgs(tool);
			tool.RaiseAfterToolCloseup(e);
			ToolBase root = tool.Root;
			if (root != tool) root.RaiseAfterToolCloseup(e);
			if (AfterToolCloseup != null) AfterToolCloseup(this, e);
		}

		// Raises BeforeToolDropdown and fills the drop-down with the menu's tools; false when cancelled.
		bool FillPopup(ToolStripDropDown dropDown, PopupMenuTool popup, Control source)
		{
			if (popup == null) return false;
			BeforeToolDropdownEventArgs e = new BeforeToolDropdownEventArgs(popup, source);
			popup.RaiseBeforeToolDropdown(e);
			ToolBase root = popup.Root;
			if (root != popup) root.RaiseBeforeToolDropdown(e);
			if (BeforeToolDropdown != null) BeforeToolDropdown(this, e);
			if (e.Cancel) return false;
			dropDown.Tag = popup;
			return FillItems(dropDown, popup);
		}

		// Puts the menu's tools in the drop-down; false when there are none. An empty drop-down keeps
		// a hidden item, so that its menu item still opens it (and so fills it again).
		bool FillItems(ToolStripDropDown dropDown, PopupMenuTool popup)
		{
			liveStrips.Remove(dropDown);
			dropDown.Items.Clear();
			foreach (ToolBase tool in popup.Tools)
			{
				if (tool.InstanceProps.IsFirstInGroup && dropDown.Items.Count > 0) dropDown.Items.Add(new ToolStripSeparator());
				if (tool is MdiWindowListTool)
				{
					AddWindowList(dropDown);
					continue;
				}
				ToolStripItem item = CreateItem(tool, false);
				dropDown.Items.Add(item);
				Sync(item, false);
			}
			liveStrips.Add(dropDown);
			if (dropDown.Items.Count > 0) return true;
			dropDown.Items.Add(new ToolStripSeparator { Visible = false });
			return false;
		}

		// The MDI children of the container's form, one item each; a click activates the child.
		void AddWindowList(ToolStripDropDown dropDown)
		{
			Form form = DockWithinContainer == null ? null : DockWithinContainer.FindForm();
			if (form == null || !form.IsMdiContainer) return;
			foreach (Form child in form.MdiChildren)
			{
				if (!child.Visible) continue;
				Form target = child;
				ToolStripMenuItem item = new ToolStripMenuItem(child.Text);
				item.Checked = child == form.ActiveMdiChild;
				item.Click += delegate { target.Activate(); };
				dropDown.Items.Add(item);
			}
		}

		ToolStrip BuildToolbar(UltraToolbar toolbar)
		{
			bool menusOnly = toolbar.Tools.Count > 0;
			foreach (ToolBase tool in toolbar.Tools) if (!(tool is PopupMenuTool)) menusOnly = false;
			ToolStrip strip = menusOnly ? new MenuStrip() : new ToolStrip();
			strip.GripStyle = ToolStripGripStyle.Hidden;
			strip.Tag = toolbar;
			strip.Visible = toolbar.Visible;
			Appearance a = toolbar.SettingsIfSet != null && toolbar.SettingsIfSet.AppearanceIfSet != null ? toolbar.Settings.Appearance
				: toolbarSettings.AppearanceIfSet ?? appearance;
			if (a != null)
			{
				if (!a.BackColor.IsEmpty && a.BackColor.A == 255) strip.BackColor = a.BackColor;
				if (!a.ForeColor.IsEmpty) strip.ForeColor = a.ForeColor;
				if (appearance != null && appearance.ImageBackground != null) strip.BackgroundImage = appearance.ImageBackground;
			}
			if (UseLargeImagesOnToolbar) strip.ImageScalingSize = new Size(32, 32);
			foreach (ToolBase tool in toolbar.Tools)
			{
				if (tool.InstanceProps.IsFirstInGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
				ToolStripItem item = CreateItem(tool, true);
				strip.Items.Add(item);
				Sync(item, true);
			}
			return strip;
		}

		ToolStripItem CreateItem(ToolBase tool, bool onToolbar)
		{
			ToolStripItem item;
			if (tool is PopupMenuTool)
			{
				PopupMenuTool popup = (PopupMenuTool)tool;
				ToolStripMenuItem dropItem = new ToolStripMenuItem();
				ToolStripDropDown dropDown = dropItem.DropDown;
				FillItems(dropDown, popup);
				dropDown.Opening += delegate(object sender, CancelEventArgs e)
				{
					e.Cancel = !FillPopup(dropDown, popup, null);
				};
				dropDown.Closed += delegate { OnCloseup(popup); };
				item = dropItem;
			}
			else if (tool is ComboBoxTool)
			{
				ComboBoxTool combo = (ComboBoxTool)tool;
				ToolStripComboBox box = new ToolStripComboBox();
				box.DropDownStyle = ComboBoxStyle.DropDownList;
				foreach (ValueListItem v in combo.ValueList.ValueListItems) box.Items.Add(v.DisplayText);
				box.SelectedIndexChanged += delegate
				{
					if (!syncing) combo.SelectedIndex = box.SelectedIndex;
				};
				item = box;
			}
			else if (tool is TextBoxTool)
			{
				TextBoxTool textTool = (TextBoxTool)tool;
				ToolStripTextBox box = new ToolStripTextBox();
				box.TextChanged += delegate { if (!syncing) textTool.Text = box.Text; };
				box.Enter += delegate
				{
					BeforeToolEnterEditModeEventArgs e = new BeforeToolEnterEditModeEventArgs(textTool);
					textTool.RaiseBeforeToolEnterEditMode(e);
					if (textTool.Root != textTool) textTool.Root.RaiseBeforeToolEnterEditMode(e);
				};
				box.Leave += delegate
				{
					AfterToolExitEditModeEventArgs e = new AfterToolExitEditModeEventArgs(textTool);
					textTool.RaiseAfterToolExitEditMode(e);
					if (textTool.Root != textTool) textTool.Root.RaiseAfterToolExitEditMode(e);
				};
				item = box;
			}
			else if (tool is LabelTool)
				item = new ToolStripLabel();
			else if (onToolbar)
				item = new ToolStripButton();
			else
				item = new ToolStripMenuItem();
			item.Tag = tool;
			if (!(tool is PopupMenuTool) && !(tool is TextEditorToolBase))
				item.Click += delegate { ItemClicked(tool); };
			item.MouseEnter += delegate { OnAfterToolActivate(tool); };
			return item;
		}

		void ItemClicked(ToolBase tool)
		{
			if (!tool.SharedProps.Enabled) return;
			StateButtonTool state = tool as StateButtonTool;
			if (state != null)
			{
				// A checked tool of an option set that does not allow all up stays checked.
				bool keep = false;
				if (state.Checked && state.Root is StateButtonTool && ((StateButtonTool)state.Root).OptionSetKey != null)
				{
					keep = true;
					foreach (OptionSet set in optionSets)
						if (set.Key == ((StateButtonTool)state.Root).OptionSetKey) keep = !set.AllowAllUp;
				}
				// Checked raises ToolClick when it changes.
				if (!keep) { state.Checked = !state.Checked; return; }
			}
			OnToolClick(tool);
		}

		bool syncing;

		// Puts the tool's caption, image, state and tooltip on its item.
		void Sync(ToolStripItem item, bool onToolbar)
		{
			ToolBase tool = item.Tag as ToolBase;
			if (tool == null) return;
			syncing = true;
			try
			{
				SharedProps shared = tool.SharedProps;
				InstanceProps instance = tool.InstanceProps;
				string caption = shared.Caption ?? string.Empty;
				Image image = shared.GetImage(onToolbar, onToolbar && UseLargeImagesOnToolbar);
				ToolDisplayStyle style = instance.DisplayStyle != ToolDisplayStyle.Default ? instance.DisplayStyle : shared.DisplayStyle;
				ToolbarSettings settings = item.Owner != null && item.Owner.Tag is UltraToolbar ? ((UltraToolbar)item.Owner.Tag).SettingsIfSet : null;
				if (style == ToolDisplayStyle.Default && settings != null) style = settings.ToolDisplayStyle;
				if (style == ToolDisplayStyle.Default) style = onToolbar ? toolbarSettings.ToolDisplayStyle : menuSettings.ToolDisplayStyle;
				item.Image = style == ToolDisplayStyle.TextOnlyAlways ? null : image;
				if (!(item is ToolStripControlHost)) item.Text = caption;
				if (item is ToolStripControlHost) { }
				else if (onToolbar && image != null && (style == ToolDisplayStyle.Default || style == ToolDisplayStyle.ImageOnlyOnToolbars))
					item.DisplayStyle = ToolStripItemDisplayStyle.Image;
				else
					item.DisplayStyle = image != null && style != ToolDisplayStyle.TextOnlyAlways ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Text;
				item.ToolTipText = string.IsNullOrEmpty(shared.ToolTipText) ? caption.Replace("&", "") : shared.ToolTipText;
				item.Enabled = shared.Enabled && instance.Enabled;
				item.Visible = shared.Visible && ((ToolPropsBase)instance).Visible;
				if (instance.Width > 0 && !(item is ToolStripMenuItem)) { item.AutoSize = false; item.Width = instance.Width; }
				if (item is ToolStripMenuItem && shared.Shortcut != Shortcut.None) ((ToolStripMenuItem)item).ShortcutKeys = (Keys)shared.Shortcut;
				if (tool is StateButtonTool)
				{
					bool isChecked = ((StateButtonTool)tool).Checked;
					if (item is ToolStripMenuItem) ((ToolStripMenuItem)item).Checked = isChecked;
					if (item is ToolStripButton) ((ToolStripButton)item).Checked = isChecked;
				}
				if (item is ToolStripComboBox)
				{
					ToolStripComboBox box = (ToolStripComboBox)item;
					ComboBoxTool combo = (ComboBoxTool)tool;
					if (box.Items.Count != combo.ValueList.ValueListItems.Count)
					{
						box.Items.Clear();
						foreach (ValueListItem v in combo.ValueList.ValueListItems) box.Items.Add(v.DisplayText);
					}
					if (box.SelectedIndex != combo.SelectedIndex) box.SelectedIndex = combo.SelectedIndex;
				}
				else if (item is ToolStripTextBox && item.Text != ((TextBoxTool)tool).Text)
					item.Text = ((TextBoxTool)tool).Text;
				ToolStripDropDownItem drop = item as ToolStripDropDownItem;
				if (drop != null)
					foreach (ToolStripItem child in drop.DropDownItems) Sync(child, false);
			}
			finally { syncing = false; }
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				foreach (ToolStrip strip in liveStrips) if (strip is ContextMenuStrip) strip.Dispose();
			base.Dispose(disposing);
		}
	}
}
