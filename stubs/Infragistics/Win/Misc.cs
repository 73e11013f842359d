// A replacement written for this project: the Infragistics.Win.Misc controls the screens use, on
// their Windows Forms counterparts (buttons on Button, UltraLabel on Label, UltraGroupBox on
// GroupBox). Appearances are applied where the control can show them; hot-track and pressed
// appearances follow the mouse.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
	// What shows a popup by key for a drop-down button (a toolbars manager shows its popup menu tool).
	public interface IPopupItemProvider
	{
		void ShowPopup(string key, Control owner, Point screenLocation);
	}
}

namespace Infragistics.Win.Misc
{
	public abstract class UltraButtonBase : Button, ISupportInitialize
	{
		/// <summary>
		/// BeginInit and EndInit do nothing in this stub. The Infragistics control uses them to
		/// hold back its work while the designer code sets properties, so here each property takes
		/// effect at once.
		/// </summary>
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }

		Appearance appearance, hotTrackAppearance, pressedAppearance;
		bool hot, pressed;

		protected UltraButtonBase()
		{
			Appearances = new AppearancesCollection();
			ShowOutline = true;
			ShowFocusRect = true;
		}

		public new Appearance Appearance
		{
			get { return appearance ?? (Appearance = new Appearance()); }
			set { Watch(ref appearance, value); }
		}

		public Appearance HotTrackAppearance
		{
			get { return hotTrackAppearance ?? (HotTrackAppearance = new Appearance()); }
			set { Watch(ref hotTrackAppearance, value); }
		}

		public Appearance PressedAppearance
		{
			get { return pressedAppearance ?? (PressedAppearance = new Appearance()); }
			set { Watch(ref pressedAppearance, value); }
		}

		void Watch(ref Appearance field, Appearance value)
		{
			if (field != null) field.Changed -= AppearanceChanged;
			field = value;
			if (field != null) field.Changed += AppearanceChanged;
			ApplyAppearance();
		}

		void AppearanceChanged(object sender, EventArgs e) { ApplyAppearance(); }

		public AppearancesCollection Appearances { get; private set; }

		UIElementButtonStyle buttonStyle;
		public UIElementButtonStyle ButtonStyle
		{
			get { return buttonStyle; }
			set
			{
				buttonStyle = value;
				switch (value)
				{
					case UIElementButtonStyle.Flat:
					case UIElementButtonStyle.FlatBorderless:
					case UIElementButtonStyle.Borderless:
						FlatStyle = FlatStyle.Flat;
						FlatAppearance.BorderSize = value == UIElementButtonStyle.Flat ? 1 : 0;
						break;
					default:
						FlatStyle = FlatStyle.Standard;
						break;
				}
			}
		}

		/// <summary>
		/// UseOsThemes, UseFlatMode, ShowOutline, ShowFocusRect and ImageSize are only stored in
		/// this stub and change nothing on screen, unlike the Infragistics button, which draws by
		/// them. Of these flags, only UseHotTracking is read, by ApplyAppearance.
		/// </summary>
		public DefaultableBoolean UseHotTracking { get; set; }
		public DefaultableBoolean UseOsThemes { get; set; }
		public DefaultableBoolean UseFlatMode { get; set; }
		public bool ShowOutline { get; set; }
		public bool ShowFocusRect { get; set; }
		public Size ImageSize { get; set; }

		public Color BackColorInternal
		{
			get { return BackColor; }
			set
			{
				try { BackColor = value; }
				catch (ArgumentException) { }
			}
		}

		Color savedBack, savedFore;
		bool backSet, foreSet;

		// Shows the colours of the state the button is in (pressed, hot, or plain), and its own
		// colours again where no appearance gives one.
		void ApplyAppearance()
		{
			Appearance state = pressed && pressedAppearance != null ? pressedAppearance
				: hot && hotTrackAppearance != null && UseHotTracking != DefaultableBoolean.False ? hotTrackAppearance : null;
			Color back = state != null && !state.BackColor.IsEmpty ? state.BackColor : appearance != null ? appearance.BackColor : Color.Empty;
			Color fore = state != null && !state.ForeColor.IsEmpty ? state.ForeColor : appearance != null ? appearance.ForeColor : Color.Empty;
			if (!back.IsEmpty)
			{
				if (!backSet) { savedBack = BackColor; backSet = true; }
				BackColorInternal = back;
			}
			else if (backSet) { BackColorInternal = savedBack; backSet = false; }
			if (!fore.IsEmpty)
			{
				if (!foreSet) { savedFore = ForeColor; foreSet = true; }
				ForeColor = fore;
			}
			else if (foreSet) { ForeColor = savedFore; foreSet = false; }
			if (appearance != null)
			{
				Image image = appearance.Image as Image;
				if (image != null) base.Image = image;
				if (appearance.ImageHAlign != HAlign.Default || appearance.ImageVAlign != VAlign.Default) ImageAlign = appearance.ImageAlign;
				if (appearance.TextHAlign != HAlign.Default || appearance.TextVAlign != VAlign.Default) TextAlign = appearance.TextAlign;
				if (appearance.Cursor != null) Cursor = appearance.Cursor;
				if (appearance.FontData != null)
				{
					Font f = appearance.FontData.ToFont(Font);
					if (f != null) Font = f;
				}
			}
		}

		// Mono's button leaves its text out when the button is not 8 pixels higher than the text
		// (the screens' 20-pixel buttons); the text is then drawn here, centred.
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (Text.Length > 0 && ClientSize.Height - 8 < TextRenderer.MeasureText(Text, Font).Height)
				TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText,
					TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
		}

		protected override void OnMouseEnter(EventArgs e) { hot = true; ApplyAppearance(); base.OnMouseEnter(e); }
		protected override void OnMouseLeave(EventArgs e) { hot = false; ApplyAppearance(); base.OnMouseLeave(e); }
		protected override void OnMouseDown(MouseEventArgs e) { pressed = true; ApplyAppearance(); base.OnMouseDown(e); }
		protected override void OnMouseUp(MouseEventArgs e) { pressed = false; ApplyAppearance(); base.OnMouseUp(e); }
	}

	public class UltraButton : UltraButtonBase
	{
	}

	public class UltraDropDownButton : UltraButtonBase
	{
		public string PopupItemKey { get; set; }

		// The object showing the popup (a toolbars manager); shown below the button on a click.
		public object PopupItemProvider { get; set; }

		protected override void OnClick(EventArgs e)
		{
			base.OnClick(e);
			IPopupItemProvider provider = PopupItemProvider as IPopupItemProvider;
			if (provider != null && !string.IsNullOrEmpty(PopupItemKey))
				provider.ShowPopup(PopupItemKey, this, PointToScreen(new Point(0, Height)));
		}
	}

	public class UltraLabel : Label, ISupportInitialize
	{
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }

		Appearance appearance;

		public new Appearance Appearance
		{
			get { return appearance ?? (Appearance = new Appearance()); }
			set
			{
				if (appearance != null) appearance.Changed -= AppearanceChanged;
				appearance = value;
				if (appearance != null) appearance.Changed += AppearanceChanged;
				AppearanceChanged(this, EventArgs.Empty);
			}
		}

		void AppearanceChanged(object sender, EventArgs e)
		{
			if (appearance == null) return;
			appearance.ApplyTo(this);
			if (appearance.TextHAlign != HAlign.Default || appearance.TextVAlign != VAlign.Default) TextAlign = appearance.TextAlign;
			Image image = appearance.Image as Image;
			if (image != null) Image = image;
		}

		UIElementBorderStyle borderStyleOuter;
		public UIElementBorderStyle BorderStyleOuter
		{
			get { return borderStyleOuter; }
			set
			{
				borderStyleOuter = value;
				BorderStyle = value == UIElementBorderStyle.None || value == UIElementBorderStyle.Default ? BorderStyle.None
					: value == UIElementBorderStyle.Inset || value == UIElementBorderStyle.Raised ? BorderStyle.Fixed3D : BorderStyle.FixedSingle;
			}
		}

		/// <summary>
		/// BorderStyleInner and UseFlatMode are only stored here and draw nothing, unlike the
		/// Infragistics label.
		/// </summary>
		public UIElementBorderStyle BorderStyleInner { get; set; }
		public DefaultableBoolean UseFlatMode { get; set; }

		public Color BackColorInternal
		{
			get { return BackColor; }
			set { BackColor = value; }
		}
	}

	public class UltraGroupBox : GroupBox, ISupportInitialize
	{
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }

		Appearance headerAppearance;

		/// <summary>
		/// The header appearance is kept but never applied to the group box. The Infragistics group
		/// box draws its header with it.
		/// </summary>
		public Appearance HeaderAppearance
		{
			get { return headerAppearance ?? (headerAppearance = new Appearance()); }
			set { headerAppearance = value; }
		}
	}
}
