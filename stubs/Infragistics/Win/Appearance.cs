// A replacement written for this project: Infragistics.Win appearances. An appearance holds the
// colours, font, image and alignment the screens set; the controls of this replacement apply what a
// Windows Forms control can show (ApplyTo) and listen to Changed to apply it again.
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
	public class FontData
	{
		public DefaultableBoolean Bold;
		public DefaultableBoolean Italic;
		public DefaultableBoolean Underline;
		public DefaultableBoolean Strikeout;
		public string Name;
		public float SizeInPoints;

		public string BoldAsString
		{
			get { return Bold == DefaultableBoolean.Default ? "Default" : Bold.ToString(); }
			set { Bold = (DefaultableBoolean)Enum.Parse(typeof(DefaultableBoolean), value, true); }
		}

		internal FontData Clone() { return (FontData)MemberwiseClone(); }

		// The font these settings make of the control's own font, or null when they set nothing.
		public Font ToFont(Font baseFont)
		{
			if (Bold == DefaultableBoolean.Default && Italic == DefaultableBoolean.Default && Underline == DefaultableBoolean.Default
				&& Strikeout == DefaultableBoolean.Default && string.IsNullOrEmpty(Name) && SizeInPoints <= 0)
				return null;
			Font f = baseFont ?? Control.DefaultFont;
			FontStyle style = f.Style;
			style = Set(style, FontStyle.Bold, Bold);
			style = Set(style, FontStyle.Italic, Italic);
			style = Set(style, FontStyle.Underline, Underline);
			style = Set(style, FontStyle.Strikeout, Strikeout);
			return new Font(string.IsNullOrEmpty(Name) ? f.FontFamily.Name : Name, SizeInPoints > 0 ? SizeInPoints : f.SizeInPoints, style, GraphicsUnit.Point);
		}

		static FontStyle Set(FontStyle style, FontStyle bit, DefaultableBoolean value)
		{
			if (value == DefaultableBoolean.True) return style | bit;
			if (value == DefaultableBoolean.False) return style & ~bit;
			return style;
		}
	}

	public struct AppearanceData
	{
		internal Color BackColor, BackColor2, BackColorDisabled, BackColorDisabled2, ForeColor, ForeColorDisabled, BorderColor, BorderColor3DBase;
		internal GradientStyle BackGradientStyle;
		internal GradientAlignment BackGradientAlignment;
		internal HAlign TextHAlign, ImageHAlign;
		internal VAlign TextVAlign, ImageVAlign;
		internal Alpha ThemedElementAlpha, ImageAlpha;
		internal short AlphaLevel;
		internal object Image;
		internal Image ImageBackground;
		internal ImageBackgroundStyle ImageBackgroundStyle;
		internal TextTrimming TextTrimming;
		internal Cursor Cursor;
		internal FontData FontData;

		public AppearanceData Clone()
		{
			AppearanceData copy = this;
			copy.FontData = FontData == null ? null : FontData.Clone();
			return copy;
		}
	}

	public abstract partial class AppearanceBase
	{
		internal AppearanceData data;

		// Raised when a property changes, so that the control showing this appearance applies it again.
		public event EventHandler Changed;

		protected void OnChanged()
		{
			if (Changed != null) Changed(this, EventArgs.Empty);
		}

		public AppearanceData Data { get { return data.Clone(); } }

		public Color BackColor { get { return data.BackColor; } set { data.BackColor = value; OnChanged(); } }
		public Color BackColor2 { get { return data.BackColor2; } set { data.BackColor2 = value; OnChanged(); } }
		public Color BackColorDisabled { get { return data.BackColorDisabled; } set { data.BackColorDisabled = value; OnChanged(); } }
		public Color BackColorDisabled2 { get { return data.BackColorDisabled2; } set { data.BackColorDisabled2 = value; OnChanged(); } }
		public Color ForeColor { get { return data.ForeColor; } set { data.ForeColor = value; OnChanged(); } }
		public Color ForeColorDisabled { get { return data.ForeColorDisabled; } set { data.ForeColorDisabled = value; OnChanged(); } }
		public Color BorderColor { get { return data.BorderColor; } set { data.BorderColor = value; OnChanged(); } }
		public Color BorderColor3DBase { get { return data.BorderColor3DBase; } set { data.BorderColor3DBase = value; OnChanged(); } }
		public GradientStyle BackGradientStyle { get { return data.BackGradientStyle; } set { data.BackGradientStyle = value; OnChanged(); } }
		public GradientAlignment BackGradientAlignment { get { return data.BackGradientAlignment; } set { data.BackGradientAlignment = value; OnChanged(); } }
		public HAlign TextHAlign { get { return data.TextHAlign; } set { data.TextHAlign = value; OnChanged(); } }
		public VAlign TextVAlign { get { return data.TextVAlign; } set { data.TextVAlign = value; OnChanged(); } }
		public HAlign ImageHAlign { get { return data.ImageHAlign; } set { data.ImageHAlign = value; OnChanged(); } }
		public VAlign ImageVAlign { get { return data.ImageVAlign; } set { data.ImageVAlign = value; OnChanged(); } }
		public string TextHAlignAsString { get { return TextHAlign.ToString(); } set { TextHAlign = (HAlign)Enum.Parse(typeof(HAlign), value, true); } }
		public string TextVAlignAsString { get { return TextVAlign.ToString(); } set { TextVAlign = (VAlign)Enum.Parse(typeof(VAlign), value, true); } }
		public Alpha ThemedElementAlpha { get { return data.ThemedElementAlpha; } set { data.ThemedElementAlpha = value; OnChanged(); } }
		public Alpha ImageAlpha { get { return data.ImageAlpha; } set { data.ImageAlpha = value; OnChanged(); } }
		public short AlphaLevel { get { return data.AlphaLevel; } set { data.AlphaLevel = value; OnChanged(); } }
		// An Image, or an index into the owning control's image list.
		public object Image { get { return data.Image; } set { data.Image = value; OnChanged(); } }
		public Image ImageBackground { get { return data.ImageBackground; } set { data.ImageBackground = value; OnChanged(); } }
		public ImageBackgroundStyle ImageBackgroundStyle { get { return data.ImageBackgroundStyle; } set { data.ImageBackgroundStyle = value; OnChanged(); } }
		public TextTrimming TextTrimming { get { return data.TextTrimming; } set { data.TextTrimming = value; OnChanged(); } }
		public Cursor Cursor { get { return data.Cursor; } set { data.Cursor = value; OnChanged(); } }

		public FontData FontData
		{
			get
			{
				if (data.FontData == null) data.FontData = new FontData();
				return data.FontData;
			}
		}

		// The image this appearance shows: an Image as it is, an index looked up in imageList.
		public Image GetImage(ImageList imageList)
		{
			if (data.Image is Image) return (Image)data.Image;
			if (data.Image is int && imageList != null && (int)data.Image >= 0 && (int)data.Image < imageList.Images.Count)
				return imageList.Images[(int)data.Image];
			return null;
		}

		public ContentAlignment TextAlign
		{
			get { return Align(TextHAlign, TextVAlign); }
		}

		public ContentAlignment ImageAlign
		{
			get { return Align(ImageHAlign, ImageVAlign); }
		}

		static ContentAlignment Align(HAlign h, VAlign v)
		{
			int col = h == HAlign.Center ? 1 : h == HAlign.Right ? 2 : 0;
			int row = v == VAlign.Top ? 0 : v == VAlign.Bottom ? 2 : 1;
			return (ContentAlignment)(1 << (row * 4 + col));
		}

		// Applies the colours, font and cursor to a control (what a plain control can show).
		public void ApplyTo(Control control)
		{
			if (!data.BackColor.IsEmpty)
			{
				try { control.BackColor = data.BackColor; }
				catch (ArgumentException) { }
			}
			if (!data.ForeColor.IsEmpty) control.ForeColor = data.ForeColor;
			if (data.Cursor != null) control.Cursor = data.Cursor;
			if (data.FontData != null)
			{
				Font font = data.FontData.ToFont(control.Font);
				if (font != null) control.Font = font;
			}
		}

		// Applies the colours, font and alignment to a grid cell style.
		public void ApplyTo(DataGridViewCellStyle style, Font baseFont)
		{
			if (!data.BackColor.IsEmpty && data.BackColor.A == 255) style.BackColor = data.BackColor;
			if (!data.ForeColor.IsEmpty) style.ForeColor = data.ForeColor;
			if (data.TextHAlign != HAlign.Default || data.TextVAlign != VAlign.Default)
				style.Alignment = (DataGridViewContentAlignment)TextAlign;
			if (data.FontData != null)
			{
				Font font = data.FontData.ToFont(baseFont);
				if (font != null) style.Font = font;
			}
		}
	}

	public class Appearance : AppearanceBase
	{
		public Appearance() { }

		public Appearance(string key) { Key = key; }

		public Appearance(string key, int id) { Key = key; }

		public Appearance(ref AppearanceData data) { this.data = data.Clone(); }

		public string Key { get; set; }

		public object Tag { get; set; }
	}

	// An appearance that stands for one held in an appearances collection under a numeric id.
	public class LinkedAppearance : Appearance
	{
		public LinkedAppearance(int id) { Id = id; }

		public int Id { get; private set; }
	}

	public class AppearancesCollection : CollectionBase
	{
		public Appearance this[int index] { get { return (Appearance)List[index]; } }

		public Appearance this[string key]
		{
			get
			{
				foreach (Appearance a in List)
					if (string.Equals(a.Key, key, StringComparison.OrdinalIgnoreCase)) return a;
				return null;
			}
		}

		public int Add(Appearance appearance) { return List.Add(appearance); }

		public void AddRange(Appearance[] appearances)
		{
			foreach (Appearance a in appearances) List.Add(a);
		}

		public Appearance Add(string key)
		{
			Appearance a = new Appearance(key);
			List.Add(a);
			return a;
		}
	}
}

namespace Infragistics.Win
{
	public abstract partial class AppearanceBase
	{
		public void ResetBackColor() { BackColor = Color.Empty; }
		public void ResetBackColor2() { BackColor2 = Color.Empty; }
		public void ResetBackGradientStyle() { BackGradientStyle = GradientStyle.Default; }
		public void ResetBackGradientAlignment() { BackGradientAlignment = GradientAlignment.Default; }
	}
}
