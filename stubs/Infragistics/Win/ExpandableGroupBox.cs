// A replacement written for this project: UltraExpandableGroupBox, a box with a caption header that
// a click expands or collapses, holding its content in Panel.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
	public enum GroupBoxViewStyle { Default, Office2003, Office2007, VisualStudio2005, XP }
	public enum GroupBoxBorderStyle { Default, None, Rectangular3D, RectangularSolid, ControlAustin }
	public enum GroupBoxHeaderPosition { Default, TopInsideBorder, TopOutsideBorder, TopOnBorder }
	public enum GroupBoxCaptionAlignment { Default, Near, Center, Far }

	public class GroupBoxContentPadding
	{
		public int Left;
		public int Top;
		public int Right;
		public int Bottom;
	}

	public class UltraExpandableGroupBoxPanel : Panel
	{
	}

	public class UltraExpandableGroupBox : Control, ISupportInitialize
	{
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }

		/// <summary>
		/// The header is fixed at 20 pixels whatever the font, and ViewStyle, BorderStyle,
		/// HeaderPosition, HeaderBorderStyle and ContentPadding are stored but never drawn or
		/// applied; Infragistics sizes the header to its caption and draws those styles.
		/// </summary>
		const int HeaderHeight = 20;
		bool expanded = true;
		int expandedHeight;
		Appearance headerAppearance, contentAreaAppearance;

		public UltraExpandableGroupBox()
		{
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.SupportsTransparentBackColor, true);
			ContentPadding = new GroupBoxContentPadding();
			Panel = new UltraExpandableGroupBoxPanel();
			Panel.Bounds = new Rectangle(0, HeaderHeight, Width, Math.Max(0, Height - HeaderHeight));
			Panel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom;
			Controls.Add(Panel);
		}

		protected override Size DefaultSize { get { return new Size(200, 100); } }

		public UltraExpandableGroupBoxPanel Panel { get; private set; }
		public GroupBoxContentPadding ContentPadding { get; private set; }
		public GroupBoxViewStyle ViewStyle { get; set; }
		public GroupBoxBorderStyle BorderStyle { get; set; }
		public GroupBoxHeaderPosition HeaderPosition { get; set; }
		public GroupBoxCaptionAlignment CaptionAlignment { get; set; }
		public UIElementBorderStyle HeaderBorderStyle { get; set; }

		public Appearance HeaderAppearance
		{
			get { return headerAppearance ?? (HeaderAppearance = new Appearance()); }
			set
			{
				headerAppearance = value;
				if (value != null) value.Changed += delegate { Invalidate(); };
				Invalidate();
			}
		}

		public Appearance ContentAreaAppearance
		{
			get { return contentAreaAppearance ?? (ContentAreaAppearance = new Appearance()); }
			set
			{
				contentAreaAppearance = value;
				if (value != null) value.Changed += delegate { ApplyContentArea(); };
				ApplyContentArea();
			}
		}

		void ApplyContentArea()
		{
			if (contentAreaAppearance != null && !contentAreaAppearance.BackColor.IsEmpty) Panel.BackColor = contentAreaAppearance.BackColor;
		}

		// Collapsed, only the header shows; expanded, the box takes back its height.
		public bool Expanded
		{
			get { return expanded; }
			set
			{
				// Changing the state raises no event here, unlike the Infragistics
				// ExpandedStateChanging and ExpandedStateChanged events.
				if (expanded == value) return;
				expanded = value;
				if (!value)
				{
					expandedHeight = Height;
					Panel.Visible = false;
					Height = HeaderHeight;
				}
				else
				{
					Panel.Visible = true;
					if (expandedHeight > HeaderHeight) Height = expandedHeight;
				}
				Invalidate();
			}
		}

		protected override void OnMouseClick(MouseEventArgs e)
		{
			base.OnMouseClick(e);
			if (e.Y < HeaderHeight) Expanded = !Expanded;
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Rectangle header = new Rectangle(0, 0, Width, HeaderHeight);
			Appearance a = headerAppearance;
			if (a != null && !a.BackColor.IsEmpty)
				using (Brush b = new SolidBrush(a.BackColor)) e.Graphics.FillRectangle(b, header);
			Color fore = a != null && !a.ForeColor.IsEmpty ? a.ForeColor : ForeColor;
			Font font = (a == null ? null : a.FontData.ToFont(Font)) ?? Font;
			TextRenderer.DrawText(e.Graphics, (expanded ? "- " : "+ ") + Text, font, new Rectangle(4, 0, Width - 8, HeaderHeight), fore,
				TextFormatFlags.VerticalCenter | (CaptionAlignment == GroupBoxCaptionAlignment.Center ? TextFormatFlags.HorizontalCenter : CaptionAlignment == GroupBoxCaptionAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left));
			if (font != Font) font.Dispose();
		}
	}
}
