// A replacement written for this project: Infragistics.Win.UltraWinToolTip on the Windows Forms
// ToolTip. Each control's UltraToolTipInfo gives the tip's text and title.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolTip
{
	public class UltraToolTipInfo
	{
		public UltraToolTipInfo() { }

		public UltraToolTipInfo(string toolTipText, ToolTipImage toolTipImage, string toolTipTitle, DefaultableBoolean enabled)
		{
			ToolTipText = toolTipText;
			ToolTipImage = toolTipImage;
			ToolTipTitle = toolTipTitle;
			Enabled = enabled;
		}

		public string ToolTipText { get; set; }
		public string ToolTipTitle { get; set; }
		public ToolTipImage ToolTipImage { get; set; }
		public DefaultableBoolean Enabled { get; set; }
	}

	public class UltraToolTipManager : Component
	{
		readonly ToolTip toolTip = new ToolTip();
		readonly Dictionary<Control, UltraToolTipInfo> infos = new Dictionary<Control, UltraToolTipInfo>();

		public UltraToolTipManager() { }

		public UltraToolTipManager(IContainer container) : this() { if (container != null) container.Add(this); }

		public Control ContainingControl { get; set; }
		public ToolTipDisplayStyle DisplayStyle { get; set; }
		public ToolTipImage ToolTipImage { get; set; }
		public int AutoPopDelay { get { return toolTip.AutoPopDelay; } set { toolTip.AutoPopDelay = value; } }
		public int InitialDelay { get { return toolTip.InitialDelay; } set { toolTip.InitialDelay = value; } }

		public UltraToolTipInfo GetUltraToolTip(Control control)
		{
			UltraToolTipInfo info;
			if (!infos.TryGetValue(control, out info)) SetUltraToolTip(control, info = new UltraToolTipInfo());
			return info;
		}

		public void SetUltraToolTip(Control control, UltraToolTipInfo info)
		{
			infos[control] = info;
			bool enabled = info != null && info.Enabled != DefaultableBoolean.False;
			toolTip.SetToolTip(control, enabled ? Text(info) : null);
		}

		// Shows the control's tip now, below the control.
		public void ShowToolTip(Control control)
		{
			UltraToolTipInfo info;
			if (!infos.TryGetValue(control, out info) || info == null) return;
			toolTip.Show(Text(info), control, 0, control.Height, toolTip.AutoPopDelay > 0 ? toolTip.AutoPopDelay : 5000);
		}

		static string Text(UltraToolTipInfo info)
		{
			// The title becomes the first line of the plain tip text rather than a heading as in
			// the library. ToolTipImage and DisplayStyle are never used.
			return string.IsNullOrEmpty(info.ToolTipTitle) ? info.ToolTipText : info.ToolTipTitle + Environment.NewLine + info.ToolTipText;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing) toolTip.Dispose();
			base.Dispose(disposing);
		}
	}
}
