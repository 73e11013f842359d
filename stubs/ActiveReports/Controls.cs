// A replacement written for this project: the controls of a DataDynamics ActiveReports section
// (Label, TextBox, CheckBox, RichTextBox, Line, Shape, Picture, SubReport). Positions and sizes are
// in inches within the section. When a section prints, each control draws itself as page items
// (Emit); text boxes and rich text grow to fit their text, and a subreport runs its report and grows
// to fit what it printed.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Text;
using DataDynamics.ActiveReports.Document;

namespace DataDynamics.ActiveReports
{
	public class Border
	{
		public Color BottomColor = Color.Black, LeftColor = Color.Black, RightColor = Color.Black, TopColor = Color.Black;
		public BorderLineStyle BottomStyle, LeftStyle, RightStyle, TopStyle;

		internal void ApplyTo(PageItem item)
		{
			if (BottomStyle == BorderLineStyle.None && LeftStyle == BorderLineStyle.None && RightStyle == BorderLineStyle.None && TopStyle == BorderLineStyle.None)
				return;
			item.BorderStyles = new BorderLineStyle[] { LeftStyle, TopStyle, RightStyle, BottomStyle };
			item.BorderColors = new Color[] { LeftColor, TopColor, RightColor, BottomColor };
		}
	}

	public abstract class ARControl : Component, ISupportInitialize
	{
		private Border border = new Border();

		public string Name { get; set; }
		public float Left { get; set; }
		public float Top { get; set; }
		public float Width { get; set; }
		public float Height { get; set; }
		public bool Visible { get; set; }
		public string DataField { get; set; }
		public object Tag { get; set; }
		public Color BackColor { get; set; }
		public Section Section { get; internal set; }

		protected ARControl()
		{
			Visible = true;
		}

		public PointF Location
		{
			get { return new PointF(Left, Top); }
			set { Left = value.X; Top = value.Y; }
		}

		public SizeF Size
		{
			get { return new SizeF(Width, Height); }
			set { Width = value.Width; Height = value.Height; }
		}

		public Border Border
		{
			get { return border; }
			set { border = value; }
		}

		public void BeginInit() {}
		public void EndInit() {}

		/// <summary>The area the control takes in its section (Line overrides it).</summary>
		internal virtual RectangleF Bounds
		{
			get { return new RectangleF(Left, Top, Width, Height); }
		}

		/// <summary>Takes the value of the field named by DataField.</summary>
		internal virtual void Bind(object value) {}

		/// <summary>Draws the control into items (section coordinates); returns its height.</summary>
		internal abstract float Emit(ActiveReport3 report, List<PageItem> items);

		internal virtual object[] SaveState()
		{
			return new object[] { Visible };
		}

		internal virtual void RestoreState(object[] state)
		{
			Visible = (bool)state[0];
		}

		internal PageItem Box(PageItemKind kind)
		{
			PageItem item = new PageItem();
			item.Kind = kind;
			item.Bounds = new RectangleF(Left, Top, Width, Height);
			border.ApplyTo(item);
			return item;
		}
	}

	/// <summary>What Label, TextBox, CheckBox and RichTextBox share: text, font, colours, alignment.</summary>
	public abstract class TextControl : ARControl
	{
		private static Graphics measure;
		private static Dictionary<string, Font> fonts = new Dictionary<string, Font>();
		private string text;
		private TextAlignment? alignment;
		private VerticalTextAlignment? verticalAlignment;

		protected TextControl()
		{
			WordWrap = true;
			MultiLine = true;
		}

		public virtual string Text
		{
			get { return text ?? ""; }
			set { text = value; }
		}

		public Font Font { get; set; }
		public Color ForeColor { get; set; }
		public string Style { get; set; }
		public string ClassName { get; set; }
		public string HyperLink { get; set; }
		public bool MultiLine { get; set; }
		public bool WordWrap { get; set; }

		public TextAlignment Alignment
		{
			get { return alignment ?? TextAlignment.Left; }
			set { alignment = value; }
		}

		public VerticalTextAlignment VerticalAlignment
		{
			get { return verticalAlignment ?? VerticalTextAlignment.Top; }
			set { verticalAlignment = value; }
		}

		internal override void Bind(object value)
		{
			Text = value == null || value == DBNull.Value ? "" : value.ToString();
		}

		internal override object[] SaveState()
		{
			return new object[] { Visible, text };
		}

		internal override void RestoreState(object[] state)
		{
			Visible = (bool)state[0];
			text = (string)state[1];
		}

		/// <summary>Whether the control grows downwards to show all its text.</summary>
		internal virtual bool Grows
		{
			get { return false; }
		}

		/// <summary>The text as drawn.</summary>
		internal virtual string DisplayText
		{
			get { return Text; }
		}

		internal override float Emit(ActiveReport3 report, List<PageItem> items)
		{
			PageItem item = MakeTextItem(report, DisplayText);
			items.Add(item);
			return item.Bounds.Height;
		}

		/// <summary>A text item styled from the style sheet (ClassName or "Normal"), Style and the
		/// control's own settings, grown to fit its text where the control grows.</summary>
		internal PageItem MakeTextItem(ActiveReport3 report, string value)
		{
			Dictionary<string, string> css = report.StyleSheet.Resolve(ClassName ?? "Normal");
			foreach (KeyValuePair<string, string> pair in DDCssLib.StyleSheetRule.Parse(Style))
				css[pair.Key] = pair.Value;
			PageItem item = Box(PageItemKind.Text);
			item.Text = value;
			item.Font = Font ?? CssFont(css);
			item.ForeColor = !ForeColor.IsEmpty ? ForeColor : CssColor(css, "color", Color.Black);
			item.BackColor = !BackColor.IsEmpty ? BackColor : CssColor(css, "background-color", Color.Empty);
			StringFormat format = new StringFormat();
			string align = alignment.HasValue ? alignment.Value.ToString() : CssValue(css, "text-align");
			format.Alignment = string.Equals(align, "Right", StringComparison.OrdinalIgnoreCase) ? StringAlignment.Far
				: string.Equals(align, "Center", StringComparison.OrdinalIgnoreCase) ? StringAlignment.Center : StringAlignment.Near;
			string valign = verticalAlignment.HasValue ? verticalAlignment.Value.ToString() : CssValue(css, "vertical-align");
			format.LineAlignment = string.Equals(valign, "Bottom", StringComparison.OrdinalIgnoreCase) ? StringAlignment.Far
				: string.Equals(valign, "Middle", StringComparison.OrdinalIgnoreCase) ? StringAlignment.Center : StringAlignment.Near;
			if (!WordWrap || !MultiLine)
				format.FormatFlags |= StringFormatFlags.NoWrap;
			item.Format = format;
			if (Grows && !string.IsNullOrEmpty(value) && Width > 0)
			{
				float needed = Measure(value, item.Font, Width, format);
				if (needed > item.Bounds.Height)
					item.Bounds.Height = needed;
			}
			return item;
		}

		private static float Measure(string value, Font font, float width, StringFormat format)
		{
			lock (fonts)
			{
				if (measure == null)
					measure = Graphics.FromImage(new Bitmap(1, 1));
				using (Font scaled = PageItem.ScaledFont(font, 96f))
					return measure.MeasureString(value, scaled, new SizeF(width * 96f, 100000f), format).Height / 96f;
			}
		}

		private static string CssValue(Dictionary<string, string> css, string name)
		{
			string value;
			return css.TryGetValue(name, out value) ? value : null;
		}

		private static Color CssColor(Dictionary<string, string> css, string name, Color otherwise)
		{
			string value = CssValue(css, name);
			if (string.IsNullOrEmpty(value))
				return otherwise;
			try
			{
				return ColorTranslator.FromHtml(value);
			}
			catch (Exception)
			{
				return otherwise;
			}
		}

		private static Font CssFont(Dictionary<string, string> css)
		{
			string family = CssValue(css, "font-family") ?? "Arial";
			string size = CssValue(css, "font-size") ?? "10pt";
			float points;
			if (!float.TryParse(size.Replace("pt", ""), NumberStyles.Float, CultureInfo.InvariantCulture, out points))
				points = 10f;
			FontStyle style = FontStyle.Regular;
			if (CssValue(css, "font-weight") == "bold") style |= FontStyle.Bold;
			if (CssValue(css, "font-style") == "italic") style |= FontStyle.Italic;
			if ((CssValue(css, "text-decoration") ?? "").Contains("underline")) style |= FontStyle.Underline;
			string key = family + "/" + points + "/" + style;
			lock (fonts)
			{
				Font font;
				if (!fonts.TryGetValue(key, out font))
				{
					font = new Font(family, points, style);
					fonts[key] = font;
				}
				return font;
			}
		}
	}

	public class Label : TextControl
	{
	}

	public class TextBox : TextControl
	{
		private object value;

		public TextBox()
		{
			CanGrow = true;
		}

		public bool CanGrow { get; set; }
		public bool CanShrink { get; set; }
		public string OutputFormat { get; set; }
		public string DistinctField { get; set; }
		public SummaryType SummaryType { get; set; }
		public SummaryFunc SummaryFunc { get; set; }
		public SummaryRunning SummaryRunning { get; set; }
		public string SummaryGroup { get; set; }

		/// <summary>The value shown; setting it sets Text to the value in OutputFormat.</summary>
		public object Value
		{
			get { return value; }
			set
			{
				this.value = value;
				IFormattable formattable = value as IFormattable;
				if (formattable != null && !string.IsNullOrEmpty(OutputFormat))
					base.Text = formattable.ToString(OutputFormat, CultureInfo.CurrentCulture);
				else
					base.Text = value == null || value == DBNull.Value ? "" : value.ToString();
			}
		}

		public override string Text
		{
			get { return base.Text; }
			set
			{
				base.Text = value;
				this.value = value;
			}
		}

		internal override void Bind(object value)
		{
			Value = value;
		}

		internal override bool Grows
		{
			get { return CanGrow; }
		}

		internal override object[] SaveState()
		{
			return new object[] { Visible, base.Text, value };
		}

		internal override void RestoreState(object[] state)
		{
			Visible = (bool)state[0];
			base.Text = (string)state[1];
			value = state[2];
		}
	}

	public class CheckBox : TextControl
	{
		public bool Checked { get; set; }

		internal override void Bind(object value)
		{
			Checked = value != null && value != DBNull.Value && value.ToString() != "0" && !string.Equals(value.ToString(), "false", StringComparison.OrdinalIgnoreCase) && value.ToString() != "";
		}

		internal override float Emit(ActiveReport3 report, List<PageItem> items)
		{
			const float box = 0.12f;
			PageItem item = MakeTextItem(report, Text);
			item.Bounds = new RectangleF(Left + box + 0.05f, Top, Math.Max(Width - box - 0.05f, 0f), Height);
			PageItem square = new PageItem();
			square.Kind = PageItemKind.Rectangle;
			square.Bounds = new RectangleF(Left, Top + (Height - box) / 2, box, box);
			items.Add(square);
			if (Checked)
			{
				// A checked box is marked here by one diagonal line from the square's top left
				// corner to its bottom right, unlike ActiveReports, which draws a check mark.
				PageItem tick = new PageItem();
				tick.Kind = PageItemKind.Line;
				tick.P1 = new PointF(square.Bounds.Left, square.Bounds.Top);
				tick.P2 = new PointF(square.Bounds.Right, square.Bounds.Bottom);
				items.Add(tick);
			}
			items.Add(item);
			return Height;
		}
	}

	public class RichTextBox : TextControl
	{
		public RichTextBox()
		{
			CanGrow = true;
		}

		public bool CanGrow { get; set; }
		public bool CanShrink { get; set; }
		public bool AutoReplaceFields { get; set; }
		/// <summary>
		/// These selection properties only store the values given, so setting them changes neither
		/// Text nor its formatting here, unlike the ActiveReports RichTextBox, where they read and
		/// change the selected part of the content.
		/// </summary>
		public string SelectedText { get; set; }
		public TextAlignment SelectionAlignment { get; set; }
		public Color SelectionBackColor { get; set; }
		public bool SelectionBullet { get; set; }
		public float SelectionCharOffset { get; set; }
		public Color SelectionColor { get; set; }
		public Font SelectionFont { get; set; }
		public float SelectionHangingIndent { get; set; }
		public float SelectionIndent { get; set; }
		public int SelectionLength { get; set; }
		public float SelectionRightIndent { get; set; }
		public int SelectionStart { get; set; }

		/// <summary>The content as RTF; setting it sets Text to the plain text of the RTF.</summary>
		public string RTF
		{
			// The getter builds a bare RTF document from the plain Text, escaping backslashes and
			// braces and turning each newline into \par, and the setter keeps only the plain text
			// that RtfToText extracts. So fonts, colours and other formatting in the RTF given are
			// lost in this stub, unlike the ActiveReports RichTextBox, which keeps them.
			get { return "{\\rtf1\\ansi " + Text.Replace("\\", "\\\\").Replace("{", "\\{").Replace("}", "\\}").Replace("\n", "\\par\n") + "}"; }
			set { Text = RtfToText(value); }
		}

		internal override void Bind(object value)
		{
			string s = value == null || value == DBNull.Value ? "" : value.ToString();
			if (s.StartsWith("{\\rtf"))
				RTF = s;
			else
				Text = s;
		}

		internal override bool Grows
		{
			get { return CanGrow; }
		}

		/// <summary>The plain text of RTF: groups of destinations (font and colour tables...) are
		/// skipped, \par and \line become line breaks, \'hh and \uN become their characters.</summary>
		internal static string RtfToText(string rtf)
		{
			if (rtf == null || !rtf.StartsWith("{\\rtf"))
				return rtf;
			StringBuilder sb = new StringBuilder();
			Stack<bool> skips = new Stack<bool>();
			bool skip = false;
			int i = 0;
			while (i < rtf.Length)
			{
				char c = rtf[i];
				if (c == '{') { skips.Push(skip); i++; }
				else if (c == '}') { skip = skips.Count > 0 && skips.Pop(); i++; }
				else if (c == '\\')
				{
					i++;
					if (i >= rtf.Length) break;
					char n = rtf[i];
					if (n == '\\' || n == '{' || n == '}') { if (!skip) sb.Append(n); i++; }
					else if (n == '\'')
					{
						if (!skip && i + 2 < rtf.Length)
							sb.Append(Encoding.Default.GetString(new byte[] { byte.Parse(rtf.Substring(i + 1, 2), NumberStyles.HexNumber) }));
						i += 3;
					}
					else if (n == '*') { skip = true; i++; }
					else if (char.IsLetter(n))
					{
						int start = i;
						while (i < rtf.Length && char.IsLetter(rtf[i])) i++;
						string word = rtf.Substring(start, i - start);
						int numStart = i;
						if (i < rtf.Length && rtf[i] == '-') i++;
						while (i < rtf.Length && char.IsDigit(rtf[i])) i++;
						string num = rtf.Substring(numStart, i - numStart);
						if (i < rtf.Length && rtf[i] == ' ') i++;
						if (word == "fonttbl" || word == "colortbl" || word == "stylesheet" || word == "info" || word == "pict")
							skip = true;
						else if (!skip && (word == "par" || word == "line"))
							sb.Append("\r\n");
						else if (!skip && word == "tab")
							sb.Append('\t');
						else if (!skip && word == "u" && num.Length > 0)
						{
							sb.Append((char)(short)int.Parse(num));
							if (i < rtf.Length && rtf[i] == '?') i++;
						}
					}
					else i++;
				}
				else
				{
					if (!skip && c != '\r' && c != '\n') sb.Append(c);
					i++;
				}
			}
			return sb.ToString().TrimEnd();
		}
	}

	public class Line : ARControl
	{
		public Line()
		{
			LineWeight = 1f;
			LineColor = Color.Black;
			LineStyle = LineStyle.Solid;
		}

		public float X1 { get; set; }
		public float X2 { get; set; }
		public float Y1 { get; set; }
		public float Y2 { get; set; }
		public float LineWeight { get; set; }
		public LineStyle LineStyle { get; set; }
		public Color LineColor { get; set; }

		internal override RectangleF Bounds
		{
			get { return RectangleF.FromLTRB(Math.Min(X1, X2), Math.Min(Y1, Y2), Math.Max(X1, X2), Math.Max(Y1, Y2)); }
		}

		internal override float Emit(ActiveReport3 report, List<PageItem> items)
		{
			if (LineStyle != LineStyle.Transparent)
			{
				PageItem item = new PageItem();
				item.Kind = PageItemKind.Line;
				item.P1 = new PointF(X1, Y1);
				item.P2 = new PointF(X2, Y2);
				item.Bounds = Bounds;
				item.LineColor = LineColor;
				item.LineWeight = LineWeight;
				item.Dash = ToDash(LineStyle);
				items.Add(item);
			}
			return Bounds.Height;
		}

		internal static DashStyle ToDash(LineStyle style)
		{
			switch (style)
			{
				case LineStyle.Dash: return DashStyle.Dash;
				case LineStyle.Dot: return DashStyle.Dot;
				case LineStyle.DashDot: return DashStyle.DashDot;
				case LineStyle.DashDotDot: return DashStyle.DashDotDot;
				case LineStyle.Transparent: return DashStyle.Custom;
				default: return DashStyle.Solid;
			}
		}
	}

	public class Shape : ARControl
	{
		public Shape()
		{
			LineWeight = 1f;
			LineColor = Color.Black;
			LineStyle = LineStyle.Solid;
		}

		public Color LineColor { get; set; }
		public LineStyle LineStyle { get; set; }
		public float LineWeight { get; set; }
		public float RoundingRadius { get; set; }

		internal override float Emit(ActiveReport3 report, List<PageItem> items)
		{
			PageItem item = Box(PageItemKind.Rectangle);
			item.BackColor = BackColor;
			item.LineColor = LineColor;
			item.LineWeight = LineWeight;
			item.Dash = Line.ToDash(LineStyle);
			items.Add(item);
			return Height;
		}
	}

	public class Picture : ARControl
	{
		private Stream imageData;

		public Picture()
		{
			LineColor = Color.Black;
		}

		public Image Image { get; set; }
		public Color LineColor { get; set; }
		public float LineWeight { get; set; }

		/// <summary>The image as a stream; setting it loads Image from it.</summary>
		public Stream ImageData
		{
			get { return imageData; }
			set
			{
				imageData = value;
				if (value != null)
					Image = Image.FromStream(value);
			}
		}

		internal override void Bind(object value)
		{
			if (value is Image)
				Image = (Image)value;
			else if (value is byte[])
				ImageData = new MemoryStream((byte[])value);
		}

		internal override float Emit(ActiveReport3 report, List<PageItem> items)
		{
			PageItem item = Box(PageItemKind.Image);
			if (Image != null)
			{
				// As ActiveReports draws a picture by default (SizeMode Clip, PictureAlignment
				// Center): the image at its own size, centred in the control and clipped to it.
				float dpiX = Image.HorizontalResolution > 0 ? Image.HorizontalResolution : 96f, dpiY = Image.VerticalResolution > 0 ? Image.VerticalResolution : 96f;
				RectangleF whole = new RectangleF(Left + (Width - Image.Width / dpiX) / 2, Top + (Height - Image.Height / dpiY) / 2, Image.Width / dpiX, Image.Height / dpiY);
				item.Bounds = RectangleF.Intersect(whole, new RectangleF(Left, Top, Width, Height));
				item.Image = Image;
				if (item.Bounds.Width < whole.Width || item.Bounds.Height < whole.Height)
				{
					Bitmap part = new Bitmap(Math.Max((int)(item.Bounds.Width * dpiX), 1), Math.Max((int)(item.Bounds.Height * dpiY), 1));
					using (Graphics g = Graphics.FromImage(part))
						g.DrawImage(Image, new Rectangle(0, 0, part.Width, part.Height), (item.Bounds.X - whole.X) * dpiX, (item.Bounds.Y - whole.Y) * dpiY, part.Width, part.Height, GraphicsUnit.Pixel);
					item.Image = part;
				}
			}
			items.Add(item);
			if (LineWeight > 0)
			{
				PageItem frame = Box(PageItemKind.Rectangle);
				frame.LineColor = LineColor;
				frame.LineWeight = LineWeight;
				items.Add(frame);
			}
			return Height;
		}
	}

	public class SubReport : ARControl
	{
		private List<PageItem> lastItems;
		private float lastHeight;

		public ActiveReport3 Report { get; set; }
		public string ReportName { get; set; }
		public bool CloseBorder { get; set; }

		/// <summary>Runs the report (events, data, sections without page header and footer) and
		/// takes what it printed, growing to fit it.</summary>
		internal override float Emit(ActiveReport3 report, List<PageItem> items)
		{
			if (!report.Reprinting || lastItems == null)
			{
				lastItems = new List<PageItem>();
				lastHeight = Height;
				if (Report != null)
					lastHeight = Math.Max(Height, Report.RunEmbedded(lastItems, report));
			}
			foreach (PageItem item in lastItems)
			{
				PageItem copy = item.Copy();
				copy.Offset(Left, Top);
				items.Add(copy);
			}
			return lastHeight;
		}
	}

	public class ControlCollection : IEnumerable
	{
		private List<ARControl> list = new List<ARControl>();
		private Section owner;

		internal ControlCollection(Section owner)
		{
			this.owner = owner;
		}

		public int Count
		{
			get { return list.Count; }
		}

		public ARControl this[int index]
		{
			get { return list[index]; }
		}

		public ARControl this[string name]
		{
			get { return list.Find(delegate(ARControl c) { return c.Name == name; }); }
		}

		public void Add(ARControl control)
		{
			control.Section = owner;
			list.Add(control);
		}

		public void AddRange(ARControl[] controls)
		{
			foreach (ARControl control in controls)
				Add(control);
		}

		public void Remove(ARControl control)
		{
			list.Remove(control);
		}

		public IEnumerator GetEnumerator()
		{
			return list.GetEnumerator();
		}
	}
}
