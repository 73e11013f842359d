// A replacement written for this project: Infragistics.Win.UltraWinStatusBar on a StatusStrip. Each
// panel is a status label (its text, tooltip, width, spring) or, for a Control panel, hosts its
// control; clicks on a panel raise PanelClick and PanelDoubleClick with the panel and the button.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinStatusBar
{
	public enum PanelSizingMode { Default, Fixed, Adjustable, Automatic, Spring }
	public enum PanelStyle { Default, Text, Control, MdiTaskbar, Progress, Date, Time }
	public enum ViewStyle { Default, Standard, XP, Office2003, Office2007, VisualStudio2005 }

	public class UIElementMargins
	{
		public UIElementMargins() { }
		public UIElementMargins(int left, int top, int right, int bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
		public int Left { get; set; }
		public int Top { get; set; }
		public int Right { get; set; }
		public int Bottom { get; set; }
	}

	public class PanelClickEventArgs : EventArgs
	{
		public PanelClickEventArgs(UltraStatusPanel panel, MouseButtons button) { Panel = panel; Button = button; }
		public UltraStatusPanel Panel { get; private set; }
		public MouseButtons Button { get; private set; }
	}

	public delegate void PanelClickEventHandler(object sender, PanelClickEventArgs e);

	public class UltraStatusPanel : KeyedSubObjectBase
	{
		internal UltraStatusBar bar;
		internal ToolStripItem item;
		string text, toolTipText;
		bool visible = true;
		int width = 100;
		PanelSizingMode sizingMode;
		PanelStyle style;
		Control control;

		public string Text { get { return text; } set { text = value; Update(); } }
		public string ToolTipText { get { return toolTipText; } set { toolTipText = value; Update(); } }
		public bool Visible { get { return visible; } set { visible = value; Update(); } }
		public int Width { get { return width; } set { width = value; Update(); } }
		public PanelSizingMode SizingMode { get { return sizingMode; } set { sizingMode = value; Update(); } }
		public PanelStyle Style { get { return style; } set { style = value; Rebuild(); } }
		public Control Control { get { return control; } set { control = value; Rebuild(); } }
		public UIElementBorderStyle BorderStyle { get; set; }
		public Appearance Appearance { get; set; }
		public bool Enabled { get; set; }

		void Rebuild() { if (bar != null) bar.ShowPanels(); }

		internal void Update()
		{
			if (item == null) return;
			item.Visible = visible;
			if (!(item is ToolStripControlHost)) item.Text = text;
			item.ToolTipText = toolTipText;
			ToolStripStatusLabel label = item as ToolStripStatusLabel;
			if (label != null)
			{
				label.Spring = sizingMode == PanelSizingMode.Spring;
				label.AutoSize = sizingMode == PanelSizingMode.Automatic;
				label.TextAlign = ContentAlignment.MiddleLeft;
				label.BorderSides = BorderStyle == UIElementBorderStyle.None ? ToolStripStatusLabelBorderSides.None : ToolStripStatusLabelBorderSides.All;
				label.BorderStyle = Border3DStyle.SunkenOuter;
			}
			if (!item.AutoSize) item.Width = width;
		}
	}

	public class StatusPanelsCollection : IEnumerable
	{
		readonly UltraStatusBar bar;
		internal readonly List<UltraStatusPanel> list = new List<UltraStatusPanel>();

		internal StatusPanelsCollection(UltraStatusBar bar) { this.bar = bar; }

		public int Count { get { return list.Count; } }
		public UltraStatusPanel this[int index] { get { return list[index]; } }

		public UltraStatusPanel this[string key]
		{
			get
			{
				foreach (UltraStatusPanel p in list)
					if (string.Equals(p.Key, key, StringComparison.OrdinalIgnoreCase)) return p;
				throw new ArgumentException("Key not found: " + key, "key");
			}
		}

		public UltraStatusPanel Add(string key)
		{
			UltraStatusPanel panel = new UltraStatusPanel();
			panel.Key = key;
			AddRange(new UltraStatusPanel[] { panel });
			return panel;
		}

		public void AddRange(UltraStatusPanel[] panels)
		{
			foreach (UltraStatusPanel p in panels)
			{
				p.bar = bar;
				list.Add(p);
			}
			bar.ShowPanels();
		}

		public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
	}

	public class UltraStatusBar : Control
	{
		readonly StatusPanelsCollection panels;
		readonly StatusStrip strip = new StatusStrip();
		readonly Dictionary<Control, string> statusTexts = new Dictionary<Control, string>();

		public UltraStatusBar()
		{
			panels = new StatusPanelsCollection(this);
			strip.Dock = DockStyle.Fill;
			strip.SizingGrip = false;
			strip.ShowItemToolTips = true;
			Controls.Add(strip);
			Dock = DockStyle.Bottom;
			Height = 23;
		}

		public event PanelClickEventHandler PanelClick;
		public event PanelClickEventHandler PanelDoubleClick;

		public StatusPanelsCollection Panels { get { return panels; } }
		/// <summary>
		/// Padding through ViewStyle are only stored, and nothing in this class lays out or draws
		/// by them. The library applies each of them to the bar.
		/// </summary>
		public new UIElementMargins Padding { get; set; }
		public new UIElementBorderStyle BorderStyle { get; set; }
		public UIElementBorderStyle BorderStylePanel { get; set; }
		public int InterPanelSpacing { get; set; }
		public Appearance PanelAppearance { get; set; }
		public ScaleImage ScaleImages { get; set; }
		public ViewStyle ViewStyle { get; set; }

		Appearance appearance;
		public Appearance Appearance
		{
			get { return appearance ?? (appearance = new Appearance()); }
			// Only a background image and a fully opaque back color are copied to the strip, and
			// only when an appearance is assigned. Later changes to the object the getter returns,
			// and its other settings, never show, unlike the library's live appearances.
			set
			{
				appearance = value;
				if (value == null) return;
				if (value.ImageBackground != null) strip.BackgroundImage = value.ImageBackground;
				if (!value.BackColor.IsEmpty && value.BackColor.A == 255) strip.BackColor = value.BackColor;
			}
		}

		// The text the bar shows while the mouse is over the control.
		public void SetStatusBarText(Control control, string text)
		{
			if (!statusTexts.ContainsKey(control)) control.MouseEnter += delegate { Text = statusTexts[control]; };
			statusTexts[control] = text;
		}

		public string GetStatusBarText(Control control)
		{
			string text;
			return statusTexts.TryGetValue(control, out text) ? text : null;
		}

		internal void ShowPanels()
		{
			strip.SuspendLayout();
			strip.Items.Clear();
			foreach (UltraStatusPanel panel in panels)
			{
				ToolStripItem item;
				// Date, Time, Progress and MdiTaskbar panels become plain labels showing the
				// panel's Text. The library fills them with the current date or time, a progress
				// bar or the MDI windows.
				if (panel.Style == PanelStyle.Control && panel.Control != null)
					item = new ToolStripControlHost(panel.Control) { AutoSize = false };
				else
					item = new ToolStripStatusLabel();
				UltraStatusPanel target = panel;
				item.MouseUp += delegate(object sender, MouseEventArgs e)
				{
					if (PanelClick != null) PanelClick(this, new PanelClickEventArgs(target, e.Button));
				};
				item.DoubleClickEnabled = true;
				item.DoubleClick += delegate
				{
					if (PanelDoubleClick != null) PanelDoubleClick(this, new PanelClickEventArgs(target, MouseButtons.Left));
				};
				panel.item = item;
				strip.Items.Add(item);
				panel.Update();
			}
			strip.ResumeLayout();
		}
	}
}
