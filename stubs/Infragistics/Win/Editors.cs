// A replacement written for this project: the Infragistics.Win.UltraWinEditors controls the screens
// use, on their Windows Forms counterparts: UltraTextEditor and UltraNumericEditor on TextBox,
// UltraComboEditor on ComboBox (items from a ValueList), UltraCheckEditor on CheckBox,
// UltraDateTimeEditor on DateTimePicker, UltraPictureBox on PictureBox.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
	public enum NumericType { Integer, Double, Decimal }

	public class DefaultEditorOwnerSettings
	{
	}

	public class DefaultEditorOwner : EmbeddableEditorOwnerBase
	{
		public DefaultEditorOwner(DefaultEditorOwnerSettings settings) { Settings = settings; }
		public DefaultEditorOwnerSettings Settings { get; private set; }
	}

	public class UltraTextEditor : TextBox, ISupportInitialize
	{
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }

		Appearance appearance;

		public Appearance Appearance
		{
			get { return appearance ?? (appearance = new Appearance()); }
			// The appearance is applied once, when it is assigned, and the control never
			// subscribes to Changed. Later property changes on it, or on the one the getter
			// creates, therefore never reach the TextBox, while an Infragistics editor redraws
			// whenever its appearance changes.
			set { appearance = value; if (value != null) value.ApplyTo(this); }
		}

		public object Value
		{
			get { return Text; }
			set { Text = value == null ? string.Empty : value.ToString(); }
		}
	}

	public class UltraNumericEditor : TextBox, ISupportInitialize
	{
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }

		public UltraNumericEditor() { NumericType = NumericType.Integer; }

		public event EventHandler ValueChanged;

		public NumericType NumericType { get; set; }
		public bool AlwaysInEditMode { get; set; }
		public string FormatString { get; set; }
		public string MaskInput { get; set; }
		/// <summary>
		/// MaxValue, MinValue, MaskInput, PromptChar and SpinButtonDisplayStyle are only stored in
		/// this stub: no limit or mask is enforced and no spin buttons appear. The Infragistics
		/// numeric editor keeps its value within the limits and shows its mask and spin buttons.
		/// </summary>
		public object MaxValue { get; set; }
		public object MinValue { get; set; }
		public string NullText { get; set; }
		public bool Nullable { get; set; }
		public char PromptChar { get; set; }
		public ButtonDisplayStyle SpinButtonDisplayStyle { get; set; }
		public Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation TabNavigation { get; set; }

		// The number shown: an int (Integer) or a double/decimal; null (or 0 when not Nullable) when empty.
		public object Value
		{
			get
			{
				string text = Text.Trim();
				double d;
				if (text.Length == 0 || !double.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out d))
					return Nullable ? null : Convert(0);
				return Convert(d);
			}
			set
			{
				if (value == null || value is DBNull) Text = string.Empty;
				else Text = string.IsNullOrEmpty(FormatString) || !(value is IFormattable) ? value.ToString() : ((IFormattable)value).ToString(FormatString, null);
			}
		}

		object Convert(double d)
		{
			switch (NumericType)
			{
				case NumericType.Double: return d;
				case NumericType.Decimal: return (decimal)d;
			}
			return (int)Math.Round(d);
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			if (ValueChanged != null) ValueChanged(this, EventArgs.Empty);
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			base.OnKeyPress(e);
			if (!e.Handled && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '-'
				&& !(NumericType != NumericType.Integer && CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.IndexOf(e.KeyChar) >= 0))
				e.Handled = true;
		}
	}

	public class UltraComboEditor : ComboBox, ISupportInitialize
	{
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }

		ValueList valueList;
		Appearance appearance;

		public UltraComboEditor() { ValueList = new ValueList(); }

		public event EventHandler ValueChanged;

		public Appearance Appearance
		{
			get { return appearance ?? (appearance = new Appearance()); }
			// As in the text editor, the appearance is applied only when it is assigned, never on
			// later changes.
			set { appearance = value; if (value != null) value.ApplyTo(this); }
		}

		// The list the combo shows; its items are the combo's items.
		public ValueList ValueList
		{
			get { return valueList; }
			set
			{
				if (valueList != null) valueList.ValueListItems.Changed -= ItemsChanged;
				valueList = value ?? new ValueList();
				valueList.ValueListItems.Changed += ItemsChanged;
				ItemsChanged(this, EventArgs.Empty);
			}
		}

		public new ValueListItemsCollection Items { get { return valueList.ValueListItems; } }

		void ItemsChanged(object sender, EventArgs e)
		{
			object selected = SelectedItem;
			base.Items.Clear();
			foreach (ValueListItem item in valueList.ValueListItems) base.Items.Add(item);
			if (selected != null && base.Items.Contains(selected)) base.SelectedItem = selected;
		}

		public new ValueListItem SelectedItem
		{
			get { return base.SelectedItem as ValueListItem; }
			set { base.SelectedItem = value; }
		}

		// The data value of the selected item; setting it selects the item having it.
		public object Value
		{
			get { return SelectedItem == null ? (DropDownStyle == ComboBoxStyle.DropDownList ? null : Text) : SelectedItem.DataValue; }
			set
			{
				ValueListItem item = valueList.FindByDataValue(value);
				if (item != null) base.SelectedItem = item;
				else
				{
					SelectedIndex = -1;
					if (DropDownStyle != ComboBoxStyle.DropDownList) Text = value == null ? string.Empty : value.ToString();
				}
			}
		}

		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			base.OnSelectedIndexChanged(e);
			valueList.SelectedItem = SelectedItem;
			if (ValueChanged != null) ValueChanged(this, EventArgs.Empty);
		}
	}

	public class UltraCheckEditor : CheckBox, ISupportInitialize
	{
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }

	}

	public class UltraDateTimeEditor : DateTimePicker, ISupportInitialize
	{
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }

		Appearance appearance;

		public Appearance Appearance
		{
			get { return appearance ?? (appearance = new Appearance()); }
			set { appearance = value; if (value != null) value.ApplyTo(this); }
		}

		// A mask of a time ("{LOC}hh:mm tt") makes the picker a time spinner, any other one a short date.
		public string MaskInput
		{
			get { return maskInput; }
			set
			{
				maskInput = value;
				if (value == null) return;
				if (value.IndexOf(':') >= 0)
				{
					Format = DateTimePickerFormat.Custom;
					CustomFormat = value.IndexOf("tt") >= 0 ? "hh:mm tt" : "HH:mm";
					ShowUpDown = true;
				}
				else Format = DateTimePickerFormat.Short;
			}
		}
		string maskInput;

		public ButtonDisplayStyle DropDownButtonDisplayStyle { get; set; }

		public new object Value
		{
			get { return base.Value; }
			set
			{
				// A null or DBNull value leaves the date shown unchanged, because a DateTimePicker
				// always holds a date. The Infragistics date editor can instead hold null and show
				// an empty box.
				if (value == null || value is DBNull) return;
				base.Value = System.Convert.ToDateTime(value);
			}
		}
	}

	public class UltraPictureBox : PictureBox, ISupportInitialize
	{
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }

		Appearance appearance;

		public UltraPictureBox() { SizeMode = PictureBoxSizeMode.Zoom; }

		public Appearance Appearance
		{
			get { return appearance ?? (appearance = new Appearance()); }
			set { appearance = value; if (value != null) value.ApplyTo(this); }
		}

		public new UIElementBorderStyle BorderStyle
		{
			get { return borderStyle; }
			set
			{
				borderStyle = value;
				// Every border style other than None or Default becomes a single fixed line, so
				// inset, raised and other Infragistics border styles all look the same here.
				base.BorderStyle = value == UIElementBorderStyle.None || value == UIElementBorderStyle.Default ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
			}
		}
		UIElementBorderStyle borderStyle;

		public Color BorderShadowColor { get; set; }
		public Color ImageTransparentColor { get; set; }
		public DefaultableBoolean UseFlatMode { get; set; }
		public DefaultableBoolean UseOsThemes { get; set; }

		// The image shown while Image is not set.
		public Image DefaultImage
		{
			get { return defaultImage; }
			set { defaultImage = value; if (Image == null) base.Image = value; }
		}
		Image defaultImage;

		public bool MaintainAspectRatio
		{
			get { return SizeMode == PictureBoxSizeMode.Zoom; }
			set { SizeMode = value ? PictureBoxSizeMode.Zoom : PictureBoxSizeMode.StretchImage; }
		}

		public ScaleImage ScaleImage
		{
			get { return scaleImage; }
			set
			{
				scaleImage = value;
				if (value == ScaleImage.No) SizeMode = PictureBoxSizeMode.CenterImage;
			}
		}
		ScaleImage scaleImage;

		public new object Image
		{
			get { return base.Image; }
			set { base.Image = value as Image ?? defaultImage; }
		}
	}
}

namespace Infragistics.Win.UltraWinMaskedEdit
{
	public enum EditAsType { UseSpecifiedMask, String, Int16, Integer, Double }

	public enum MaskedEditTabNavigation { NextSection, NextControl }

	// A text box taking the characters its InputMask allows ('n' a digit, '\' the next one literally),
	// whose Value is the text (or its number, per EditAs).
	public class UltraMaskedEdit : TextBox, ISupportInitialize
	{
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }

		public event EventHandler ValueChanged;

		public EditAsType EditAs { get; set; }
		public string InputMask { get; set; }
		public object MaxValue { get; set; }
		public object MinValue { get; set; }
		public bool Nullable { get; set; }
		public char PromptChar { get; set; }
		public MaskedEditTabNavigation TabNavigation { get; set; }

		public object Value
		{
			get
			{
				string text = Text.Trim();
				if (EditAs == EditAsType.Int16)
				{
					short s;
					// Only EditAs Int16 yields a number here; Integer and Double still return the
					// trimmed text, unlike the Infragistics control, which returns a value of the
					// type EditAs names.
					return short.TryParse(text, out s) ? (object)s : (Nullable ? null : (object)(short)0);
				}
				return text;
			}
			set { Text = value == null || value is DBNull ? string.Empty : value.ToString(); }
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			if (ValueChanged != null) ValueChanged(this, EventArgs.Empty);
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			base.OnKeyPress(e);
			if (e.Handled || char.IsControl(e.KeyChar) || string.IsNullOrEmpty(InputMask)) return;
			// Keys are filtered only for masks made of 'n' and escaped dots, and only by character
			// kind, not by position. No prompt characters are shown, whereas the Infragistics
			// masked editor lays out its mask and checks each position.
			bool digitsOnly = InputMask.Replace("\\.", "").Replace("n", "").Trim().Length == 0;
			bool withDots = InputMask.IndexOf("\\.") >= 0;
			if (digitsOnly || withDots)
				e.Handled = !(char.IsDigit(e.KeyChar) || (withDots && e.KeyChar == '.'));
		}
	}
}

namespace Infragistics.Win.UltraWinProgressBar
{
	public enum ProgressBarStyle { Default, Continuous, Segmented }

	// A progress bar that also shows its Text ("[Formatted]" is replaced by the percentage).
	public class UltraProgressBar : System.Windows.Forms.ProgressBar, ISupportInitialize
	{
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }

		Appearance appearance, fillAppearance;

		public UltraProgressBar() { SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true); }

		public Appearance Appearance
		{
			get { return appearance ?? (appearance = new Appearance()); }
			set { appearance = value; Invalidate(); }
		}

		public Appearance FillAppearance
		{
			get { return fillAppearance ?? (fillAppearance = new Appearance()); }
			set { fillAppearance = value; Invalidate(); }
		}

		public new ProgressBarStyle Style { get; set; }
		public UIElementBorderStyle BorderStyle { get; set; }
		public DefaultableBoolean UseFlatMode { get; set; }
		public DefaultableBoolean UseOsThemes { get; set; }

		public new int Value
		{
			get { return base.Value; }
			set { base.Value = Math.Max(Minimum, Math.Min(Maximum, value)); Invalidate(); }
		}

		public void IncrementValue(int increment) { Value = Value + increment; }

		public override string Text
		{
			get { return base.Text; }
			set { base.Text = value; Invalidate(); }
		}

		/// <summary>
		/// The bar is always painted as one continuous fill with a plain border; Style, BorderStyle
		/// and the flat and theme settings are ignored, while Infragistics draws segmented bars and
		/// its border styles.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			Rectangle r = ClientRectangle;
			Color back = appearance != null && !appearance.BackColor.IsEmpty ? appearance.BackColor : SystemColors.Control;
			Color fill = fillAppearance != null && !fillAppearance.BackColor.IsEmpty ? fillAppearance.BackColor : SystemColors.Highlight;
			using (Brush b = new SolidBrush(back)) e.Graphics.FillRectangle(b, r);
			int range = Maximum - Minimum;
			int w = range <= 0 ? 0 : (int)((long)r.Width * (Value - Minimum) / range);
			using (Brush b = new SolidBrush(fill)) e.Graphics.FillRectangle(b, new Rectangle(r.X, r.Y, w, r.Height));
			ControlPaint.DrawBorder(e.Graphics, r, SystemColors.ControlDark, ButtonBorderStyle.Solid);
			string text = Text;
			if (!string.IsNullOrEmpty(text))
			{
				text = text.Replace("[Formatted]", (range <= 0 ? 0 : (Value - Minimum) * 100 / range) + "%");
				TextRenderer.DrawText(e.Graphics, text, Font, r, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
			}
		}
	}
}

namespace Infragistics.Win.FormattedLinkLabel
{
	public enum TreatValueAs { Auto, Text, UnformattedText, FormattedText, URL }

	public enum UnderlineLink { Default, Always, MouseOver, WhenHovered, Never }

	public class LinkClickedEventArgs : EventArgs
	{
		public LinkClickedEventArgs(string linkText, object context) { LinkText = linkText; Context = context; }
		public string LinkText { get; private set; }
		// What the link was clicked in: the grid cell for a link shown in a grid.
		public object Context { get; private set; }
		public bool OpenLink { get; set; }
	}

	public delegate void LinkClickedEventHandler(object sender, LinkClickedEventArgs e);

	// A link label showing Value (as text) as one link; a click raises LinkClicked.
	public class UltraFormattedLinkLabel : LinkLabel, ISupportInitialize
	{
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }

		Appearance linkAppearance, visitedLinkAppearance;

		public new event LinkClickedEventHandler LinkClicked;

		public TreatValueAs TreatValueAs { get; set; }
		public UnderlineLink UnderlineLink { get; set; }

		public object Value
		{
			get { return Text; }
			set { Text = value == null ? string.Empty : value.ToString(); }
		}

		public Appearance LinkAppearance
		{
			get { return linkAppearance ?? (linkAppearance = new Appearance()); }
			set
			{
				linkAppearance = value;
				if (value != null && !value.ForeColor.IsEmpty) LinkColor = value.ForeColor;
			}
		}

		public Appearance VisitedLinkAppearance
		{
			get { return visitedLinkAppearance ?? (visitedLinkAppearance = new Appearance()); }
			set
			{
				visitedLinkAppearance = value;
				if (value != null && !value.ForeColor.IsEmpty) VisitedLinkColor = value.ForeColor;
			}
		}

		// Raises LinkClicked for a link shown by a control using this one as its editor (a grid cell).
		public void OnLinkClicked(string linkText, object context)
		{
			if (LinkClicked != null) LinkClicked(this, new LinkClickedEventArgs(linkText, context));
		}

		protected override void OnLinkClicked(LinkLabelLinkClickedEventArgs e)
		{
			base.OnLinkClicked(e);
			// OpenLink is never read after the event, so clicking never opens a link here;
			// Infragistics opens it afterwards unless a handler turns OpenLink off.
			if (LinkClicked != null) LinkClicked(this, new LinkClickedEventArgs(Text, null));
		}
	}

	public class UltraFormattedTextEditor : RichTextBox, ISupportInitialize
	{
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }

	}

	// The editor of a grid column showing its cells as links; a click on one raises LinkClicked
	// with the cell as Context.
	public class FormattedLinkEditor : EmbeddableEditorBase
	{
		public FormattedLinkEditor() { }

		public FormattedLinkEditor(bool showInEditMode) { }

		public event LinkClickedEventHandler LinkClicked;

		public TreatValueAs TreatValueAs { get; set; }
		public UnderlineLink UnderlineLinks { get; set; }

		public void OnLinkClicked(object sender, string linkText, object context)
		{
			if (LinkClicked != null) LinkClicked(sender, new LinkClickedEventArgs(linkText, context));
		}
	}
}
