// A replacement written for this project: the tools of Infragistics.Win.UltraWinToolbars (buttons,
// state buttons, popup menus, combo, text box and label tools, the MDI window list), their shared and
// instance properties, their collections and events. A tool placed on a toolbar or in a menu is an
// instance tied by its key to the root tool in the manager's Tools; the shared properties, state and
// child tools live on the root. UltraToolbarsManager shows them as ToolStrip items.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinToolbars
{
	public enum DockedPosition { Top, Bottom, Left, Right, Floating }
	public enum DropDownArrowStyle { Default, None, Standard, Segmented }
	public enum GrabHandleStyle { Default, None, Flat, Hidden, Standard }
	public enum PopupStyle { Default, Menu, MenuBar, Toolbar }
	[Flags] public enum RuntimeCustomizationOptions { None = 0, Move = 1, All = -1 }
	public enum StateButtonMenuDisplayStyle { Standard, CheckOnCaptionChange, DisplayToolImage }
	public enum ToolDisplayStyle { Default, ImageOnlyOnToolbars, TextOnlyAlways, TextOnlyInMenus, ImageAndText, DefaultForToolType }
	public enum ToolOrientation { Default, Horizontal, Vertical }
	public enum ToolbarStyle { Default, Office2000, Office2003, OfficeXP, VisualStudio2005 }

	public class ToolEventArgs : EventArgs
	{
		public ToolEventArgs(ToolBase tool) { Tool = tool; }
		public ToolBase Tool { get; private set; }
	}

	public class ToolClickEventArgs : ToolEventArgs
	{
		public ToolClickEventArgs(ToolBase tool) : base(tool) { }
	}

	public class CancelableToolEventArgs : CancelEventArgs
	{
		public CancelableToolEventArgs(ToolBase tool) { Tool = tool; }
		public ToolBase Tool { get; private set; }
	}

	public class BeforeToolDropdownEventArgs : CancelableToolEventArgs
	{
		public BeforeToolDropdownEventArgs(ToolBase tool, Control sourceControl) : base(tool) { SourceControl = sourceControl; }
		// The control whose context menu is opening, or null for a menu of a toolbar.
		public Control SourceControl { get; private set; }
	}

	public class ToolDropdownEventArgs : ToolEventArgs
	{
		public ToolDropdownEventArgs(ToolBase tool) : base(tool) { }
	}

	public class BeforeToolEnterEditModeEventArgs : CancelableToolEventArgs
	{
		public BeforeToolEnterEditModeEventArgs(ToolBase tool) : base(tool) { }
	}

	public class AfterToolExitEditModeEventArgs : ToolEventArgs
	{
		public AfterToolExitEditModeEventArgs(ToolBase tool) : base(tool) { }
	}

	public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);
	public delegate void ToolEventHandler(object sender, ToolEventArgs e);
	public delegate void BeforeToolDropdownEventHandler(object sender, BeforeToolDropdownEventArgs e);
	public delegate void ToolDropdownEventHandler(object sender, ToolDropdownEventArgs e);
	public delegate void BeforeToolEnterEditModeEventHandler(object sender, BeforeToolEnterEditModeEventArgs e);
	public delegate void AfterToolExitEditModeEventHandler(object sender, AfterToolExitEditModeEventArgs e);

	// The small or large appearances of a tool: in menus and on toolbars.
	public class ToolAppearances
	{
		readonly ToolPropsBase owner;
		Appearance appearance, appearanceOnToolbar, appearanceOnMenu;

		internal ToolAppearances(ToolPropsBase owner) { this.owner = owner; }

		public Appearance Appearance { get { return Get(ref appearance); } set { Set(ref appearance, value); } }
		public Appearance AppearanceOnToolbar { get { return Get(ref appearanceOnToolbar); } set { Set(ref appearanceOnToolbar, value); } }
		public Appearance AppearanceOnMenu { get { return Get(ref appearanceOnMenu); } set { Set(ref appearanceOnMenu, value); } }

		Appearance Get(ref Appearance a)
		{
			if (a == null) Set(ref a, new Appearance());
			return a;
		}

		void Set(ref Appearance a, Appearance value)
		{
			if (a != null) a.Changed -= owner.AppearanceChanged;
			a = value;
			if (a != null) a.Changed += owner.AppearanceChanged;
			owner.Changed();
		}

		internal Image GetImage(bool onToolbar)
		{
			Image image = null;
			if (onToolbar && appearanceOnToolbar != null) image = appearanceOnToolbar.GetImage(null);
			if (!onToolbar && appearanceOnMenu != null) image = appearanceOnMenu.GetImage(null);
			if (image == null && appearance != null) image = appearance.GetImage(null);
			return image;
		}
	}

	public class ToolPropsBase
	{
		internal ToolBase owner;
		string caption;
		bool enabled = true, visible = true;
		string toolTipText;
		Shortcut shortcut;
		ToolAppearances small, large;
		ToolDisplayStyle displayStyle;
		int width;

		internal ToolPropsBase(ToolBase owner) { this.owner = owner; }

		public string Caption { get { return caption; } set { caption = value; Changed(); } }
		public string CustomizerCaption { get; set; }
		public string Category { get; set; }
		public bool Enabled { get { return enabled; } set { enabled = value; Changed(); } }
		public bool Visible { get { return visible; } set { visible = value; Changed(); } }
		public string ToolTipText { get { return toolTipText; } set { toolTipText = value; Changed(); } }
		public Shortcut Shortcut { get { return shortcut; } set { shortcut = value; Changed(); } }
		public object Tag { get; set; }
		public bool AllowMultipleInstances { get; set; }
		public bool Spring { get; set; }
		public bool ShowInCustomizer { get; set; }
		public ToolDisplayStyle DisplayStyle { get { return displayStyle; } set { displayStyle = value; Changed(); } }
		public bool IsFirstInGroup { get; set; }
		public int Width { get { return width; } set { width = value; Changed(); } }

		public ToolAppearances AppearancesSmall { get { return small ?? (small = new ToolAppearances(this)); } }
		public ToolAppearances AppearancesLarge { get { return large ?? (large = new ToolAppearances(this)); } }

		internal Image GetImage(bool onToolbar, bool large)
		{
			Image image = null;
			if (large && this.large != null) image = this.large.GetImage(onToolbar);
			if (image == null && small != null) image = small.GetImage(onToolbar);
			return image;
		}

		internal void AppearanceChanged(object sender, EventArgs e) { Changed(); }

		internal void Changed()
		{
			UltraToolbarsManager manager = owner == null ? null : owner.ToolbarsManager;
			if (manager != null) manager.SyncItems();
		}
	}

	public class SharedProps : ToolPropsBase
	{
		internal SharedProps(ToolBase owner) : base(owner) { }
	}

	public class InstanceProps : ToolPropsBase
	{
		internal InstanceProps(ToolBase owner) : base(owner) { }

		// An instance's visibility is a DefaultableBoolean; only False hides it.
		public new DefaultableBoolean Visible { get { return base.Visible ? DefaultableBoolean.Default : DefaultableBoolean.False; } set { base.Visible = value != DefaultableBoolean.False; } }
	}

	public abstract class ToolBase : KeyedSubObjectBase
	{
		readonly SharedProps sharedProps;
		readonly InstanceProps instanceProps;
		internal ToolsCollectionBase parentCollection;
		AccessibleObject accessibilityObject;

		protected ToolBase(string key)
		{
			Key = key;
			sharedProps = new SharedProps(this);
			instanceProps = new InstanceProps(this);
		}

		public event ToolClickEventHandler ToolClick;
		public event ToolEventHandler ToolValueChanged;
		public event BeforeToolDropdownEventHandler BeforeToolDropdown;
		public event ToolDropdownEventHandler AfterToolCloseup;
		public event BeforeToolEnterEditModeEventHandler BeforeToolEnterEditMode;
		public event AfterToolExitEditModeEventHandler AfterToolExitEditMode;

		// The root tool of the same key in the manager's Tools (the tool itself when it is the root).
		internal ToolBase Root
		{
			get
			{
				UltraToolbarsManager manager = ToolbarsManager;
				ToolBase root = manager == null ? null : manager.Tools.Find(Key);
				return root ?? this;
			}
		}

		public ToolBase UnderlyingTool { get { return Root; } }

		public UltraToolbarsManager ToolbarsManager { get { return parentCollection == null ? null : parentCollection.Manager; } }

		public SharedProps SharedProps { get { return Root.sharedProps; } }
		public SharedProps SharedPropsInternal { get { return SharedProps; } }
		public InstanceProps InstanceProps { get { return instanceProps; } }

		/// <summary>
		/// Only the shared caption is used, and an instance's own InstanceProps.Caption is ignored.
		/// The library resolves to the instance caption when one is set.
		/// </summary>
		public string CaptionResolved { get { return SharedProps.Caption ?? string.Empty; } }

		// Its Value reads and sets what the tool shows (the text of a combo or text box tool).
		public AccessibleObject AccessibilityObject { get { return accessibilityObject ?? (accessibilityObject = new ToolAccessibleObject(this)); } }

		internal virtual string ValueText { get { return CaptionResolved; } set { } }

		// A new instance of this tool (same type and key) for another toolbar or menu.
		internal ToolBase CreateInstance()
		{
			ToolBase tool = (ToolBase)Activator.CreateInstance(GetType(), Key);
			return tool;
		}

		internal void RaiseToolClick(ToolClickEventArgs e) { if (ToolClick != null) ToolClick(this, e); }
		internal void RaiseToolValueChanged(ToolEventArgs e) { if (ToolValueChanged != null) ToolValueChanged(this, e); }
		internal void RaiseBeforeToolDropdown(BeforeToolDropdownEventArgs e) { if (BeforeToolDropdown != null) BeforeToolDropdown(this, e); }
		internal void RaiseAfterToolCloseup(ToolDropdownEventArgs e) { if (AfterToolCloseup != null) AfterToolCloseup(this, e); }
		internal void RaiseBeforeToolEnterEditMode(BeforeToolEnterEditModeEventArgs e) { if (BeforeToolEnterEditMode != null) BeforeToolEnterEditMode(this, e); }
		internal void RaiseAfterToolExitEditMode(AfterToolExitEditModeEventArgs e) { if (AfterToolExitEditMode != null) AfterToolExitEditMode(this, e); }

		// The tool's value changed: raised on the tool, its root and the manager.
		internal void OnValueChanged()
		{
			ToolEventArgs e = new ToolEventArgs(this);
			RaiseToolValueChanged(e);
			ToolBase root = Root;
			if (root != this) root.RaiseToolValueChanged(e);
			UltraToolbarsManager manager = ToolbarsManager;
			if (manager != null) manager.OnToolValueChanged(e);
		}

		class ToolAccessibleObject : AccessibleObject
		{
			readonly ToolBase tool;
			public ToolAccessibleObject(ToolBase tool) { this.tool = tool; }
			public override string Name { get { return tool.CaptionResolved; } set { } }
			public override string Value { get { return tool.Root.ValueText; } set { tool.Root.ValueText = value; } }
		}
	}

	public class ButtonTool : ToolBase
	{
		public ButtonTool(string key) : base(key) { }
	}

	public class StateButtonTool : ToolBase
	{
		bool isChecked;

		public StateButtonTool(string key) : base(key) { }

		public StateButtonTool(string key, string optionSetKey) : base(key)
		{
			OptionSetKey = string.IsNullOrEmpty(optionSetKey) ? null : optionSetKey;
		}

		public string OptionSetKey { get; set; }

		public StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }

		public bool Checked
		{
			get { return ((StateButtonTool)Root).isChecked; }
			set
			{
				StateButtonTool root = (StateButtonTool)Root;
				if (root.isChecked == value) return;
				root.isChecked = value;
				UltraToolbarsManager manager = ToolbarsManager;
				// Checking one tool of an option set unchecks the others.
				if (value && root.OptionSetKey != null && manager != null)
					foreach (ToolBase tool in manager.Tools)
						if (tool != root && tool is StateButtonTool && ((StateButtonTool)tool).OptionSetKey == root.OptionSetKey)
							((StateButtonTool)tool).Checked = false;
				if (manager != null) manager.SyncItems();
				// A change of Checked, by code or by a click, raises ToolClick.
				if (manager != null) manager.OnToolClick(this);
			}
		}
	}

	public class OptionSet : KeyedSubObjectBase
	{
		public OptionSet(string key) { Key = key; }
		public bool AllowAllUp { get; set; }
	}

	public class OptionSetCollection : CollectionBase
	{
		public OptionSet this[int index] { get { return (OptionSet)List[index]; } }
		public int Add(OptionSet optionSet) { return List.Add(optionSet); }
		public void AddRange(OptionSet[] optionSets) { foreach (OptionSet o in optionSets) List.Add(o); }
	}

	public class LabelTool : ToolBase
	{
		public LabelTool(string key) : base(key) { }
	}

	public class MdiWindowListTool : ToolBase
	{
		public MdiWindowListTool(string key) : base(key) { }
	}

	public abstract class TextEditorToolBase : ToolBase
	{
		string text = string.Empty;

		protected TextEditorToolBase(string key) : base(key) { }

		public Appearance EditAppearance { get; set; }

		public virtual string Text
		{
			get { return ((TextEditorToolBase)Root).text; }
			set
			{
				TextEditorToolBase root = (TextEditorToolBase)Root;
				if (root.text == (value ?? string.Empty)) return;
				root.text = value ?? string.Empty;
				UltraToolbarsManager manager = ToolbarsManager;
				if (manager != null) manager.SyncItems();
				OnValueChanged();
			}
		}

		internal override string ValueText { get { return Text; } set { Text = value; } }
	}

	public class TextBoxTool : TextEditorToolBase
	{
		public TextBoxTool(string key) : base(key) { }
	}

	public class ComboBoxTool : TextEditorToolBase
	{
		ValueList valueList;
		int selectedIndex = -1;

		public ComboBoxTool(string key) : base(key) { }

		public ValueList ValueList
		{
			get
			{
				ComboBoxTool root = (ComboBoxTool)Root;
				return root.valueList ?? (root.valueList = new ValueList());
			}
			set { ((ComboBoxTool)Root).valueList = value; }
		}

		public int SelectedIndex
		{
			get { return ((ComboBoxTool)Root).selectedIndex; }
			set
			{
				ComboBoxTool root = (ComboBoxTool)Root;
				if (root.selectedIndex == value) return;
				root.selectedIndex = value;
				UltraToolbarsManager manager = ToolbarsManager;
				if (manager != null) manager.SyncItems();
				OnValueChanged();
			}
		}

		public ValueListItem SelectedItem
		{
			get
			{
				int i = SelectedIndex;
				return i >= 0 && i < ValueList.ValueListItems.Count ? ValueList.ValueListItems[i] : null;
			}
			set { SelectedIndex = value == null ? -1 : ValueList.ValueListItems.IndexOf(value); }
		}

		public object Value
		{
			get { ValueListItem item = SelectedItem; return item == null ? null : item.DataValue; }
			set
			{
				for (int i = 0; i < ValueList.ValueListItems.Count; i++)
					if (Equals(ValueList.ValueListItems[i].DataValue, value)) { SelectedIndex = i; return; }
				SelectedIndex = -1;
			}
		}

		// The text is the display text of the selected item; setting it selects the item showing it.
		public override string Text
		{
			get { ValueListItem item = SelectedItem; return item == null ? string.Empty : item.DisplayText; }
			// Text that no item shows is not kept: it clears the selection, and Text then reads
			// empty. The library's editable combo tool can hold typed text.
			set
			{
				for (int i = 0; i < ValueList.ValueListItems.Count; i++)
					if (ValueList.ValueListItems[i].DisplayText == value) { SelectedIndex = i; return; }
				SelectedIndex = -1;
			}
		}
	}

	public abstract class PopupToolBase : ToolBase
	{
		protected PopupToolBase(string key) : base(key) { }

		public DropDownArrowStyle DropDownArrowStyle { get; set; }
	}

	public class PopupMenuSettings
	{
		Appearance appearance, toolAppearance;
		public Appearance Appearance { get { return appearance ?? (appearance = new Appearance()); } set { appearance = value; } }
		public Appearance ToolAppearance { get { return toolAppearance ?? (toolAppearance = new Appearance()); } set { toolAppearance = value; } }
		public PopupStyle PopupStyle { get; set; }
		public ToolDisplayStyle ToolDisplayStyle { get; set; }
		public DefaultableBoolean IsSideStripVisible { get; set; }
	}

	public class PopupMenuTool : PopupToolBase
	{
		readonly ToolsCollection tools;
		PopupMenuSettings settings;

		public PopupMenuTool(string key) : base(key) { tools = new ToolsCollection(this); }

		// The menu's tools (those of the root menu).
		public ToolsCollection Tools { get { return ((PopupMenuTool)Root).tools; } }

		public PopupMenuSettings Settings { get { PopupMenuTool root = (PopupMenuTool)Root; return root.settings ?? (root.settings = new PopupMenuSettings()); } }

		public bool AllowTearaway { get; set; }
	}

	public abstract class ToolsCollectionBase : IEnumerable
	{
		internal readonly ArrayList list = new ArrayList();

		internal abstract UltraToolbarsManager Manager { get; }

		public int Count { get { return list.Count; } }

		public ToolBase this[int index] { get { return (ToolBase)list[index]; } }

		public ToolBase this[string key]
		{
			get
			{
				ToolBase tool = Find(key);
				if (tool == null) throw new ArgumentException("Key not found: " + key, "key");
				return tool;
			}
		}

		internal ToolBase Find(string key)
		{
			foreach (ToolBase tool in list)
				if (string.Equals(tool.Key, key, StringComparison.OrdinalIgnoreCase)) return tool;
			return null;
		}

		public bool Exists(string key) { return Find(key) != null; }

		public bool Contains(ToolBase tool) { return list.Contains(tool); }

		public int IndexOf(ToolBase tool) { return list.IndexOf(tool); }

		/// <summary>
		/// Keys are not checked, so a tool whose key is already present is added beside the first
		/// one. Find keeps returning the first, whereas the library's keyed collections reject a
		/// duplicate key.
		/// </summary>
		public int Add(ToolBase tool)
		{
			tool.parentCollection = this;
			int i = list.Add(tool);
			OnChanged();
			return i;
		}

		public void AddRange(ToolBase[] tools)
		{
			foreach (ToolBase tool in tools)
			{
				tool.parentCollection = this;
				list.Add(tool);
			}
			OnChanged();
		}

		public void Remove(ToolBase tool)
		{
			// A tool of another collection stands for the one of the same key here.
			if (!list.Contains(tool) && tool != null) tool = Find(tool.Key);
			if (tool == null) return;
			list.Remove(tool);
			OnChanged();
		}

		public void Clear()
		{
			list.Clear();
			OnChanged();
		}

		// The tools of a toolbar are shown again; those of a menu are read when it opens; a change of
		// the root tools may change what the shown items stand for.
		void OnChanged()
		{
			UltraToolbarsManager manager = Manager;
			if (manager == null) return;
			if (this is ToolsCollection && ((ToolsCollection)this).Owner is UltraToolbar) manager.ToolsChanged();
			else manager.SyncItems();
		}

		public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
	}

	// The tools of a toolbar or a popup menu.
	public class ToolsCollection : ToolsCollectionBase
	{
		readonly object owner;

		internal ToolsCollection(object owner) { this.owner = owner; }

		internal object Owner { get { return owner; } }

		internal override UltraToolbarsManager Manager
		{
			get
			{
				if (owner is UltraToolbar) return ((UltraToolbar)owner).ToolbarsManager;
				if (owner is ToolBase) return ((ToolBase)owner).ToolbarsManager;
				return null;
			}
		}

		// Places an instance of the manager's root tool of this key here and returns it.
		public ToolBase AddTool(string key)
		{
			UltraToolbarsManager manager = Manager;
			ToolBase root = manager == null ? null : manager.Tools.Find(key);
			if (root == null) throw new ArgumentException("No tool has the key " + key, "key");
			ToolBase tool = root.CreateInstance();
			Add(tool);
			return tool;
		}
	}

	// The manager's Tools: the root tools.
	public class RootToolsCollection : ToolsCollectionBase
	{
		readonly UltraToolbarsManager manager;

		internal RootToolsCollection(UltraToolbarsManager manager) { this.manager = manager; }

		internal override UltraToolbarsManager Manager { get { return manager; } }
	}
}
