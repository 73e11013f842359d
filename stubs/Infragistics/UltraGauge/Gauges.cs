// A replacement written for this project: the Infragistics gauges (Infragistics.UltraGauge.Resources
// and the UltraGauge control) that the dashboard's gauge widget builds, drawn with System.Drawing:
// linear gauges (horizontal or vertical, with ranges, tick marks, labels, a needle or bar marker),
// radial gauges (dial, coloured range arcs, ticks, labels, needle) and segmented digital read-outs.
// Extents are percentages of the gauge's size, as in the designer settings the code keeps.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;
using Infragistics.UltraGauge.Resources;

namespace Infragistics.UltraGauge.Resources
{
	public enum Gradient { None, Linear, ForwardDiagonal, BackwardDiagonal, Vertical, Horizontal }
	public enum LinearOrientation { Horizontal, Vertical }
	public enum LinearTickmarkZPosition { Default, InFront, Behind }
	public enum Measure { Percent, Pixels }

	public abstract class BrushElement
	{
		internal abstract Brush CreateBrush(RectangleF rect);
	}

	public class SolidFillBrushElement : BrushElement
	{
		public Color Color { get; set; }
		internal override Brush CreateBrush(RectangleF rect) { return new SolidBrush(Color); }
	}

	public class SimpleGradientBrushElement : BrushElement
	{
		public Color StartColor { get; set; }
		public Color EndColor { get; set; }
		public Gradient GradientStyle { get; set; }

		internal override Brush CreateBrush(RectangleF rect)
		{
			if (rect.Width < 1 || rect.Height < 1) return new SolidBrush(StartColor);
			LinearGradientMode mode = GradientStyle == Gradient.ForwardDiagonal ? LinearGradientMode.ForwardDiagonal
				: GradientStyle == Gradient.BackwardDiagonal ? LinearGradientMode.BackwardDiagonal
				: GradientStyle == Gradient.Horizontal ? LinearGradientMode.Horizontal : LinearGradientMode.Vertical;
			return new LinearGradientBrush(rect, StartColor, EndColor, mode);
		}
	}

	public class RadialGradientBrushElement : BrushElement
	{
		public Color CenterColor { get; set; }
		public Color SurroundColor { get; set; }
		public PointF CenterPoint { get; set; }
		public PointF FocusScales { get; set; }

		/// <summary>
		/// CenterPoint and FocusScales are ignored in this stub, so the gradient always centres on
		/// the middle of the ellipse. The Infragistics element places its centre and focus from
		/// these settings.
		/// </summary>
		internal override Brush CreateBrush(RectangleF rect)
		{
			if (rect.Width < 1 || rect.Height < 1) return new SolidBrush(CenterColor);
			GraphicsPath path = new GraphicsPath();
			path.AddEllipse(rect);
			PathGradientBrush brush = new PathGradientBrush(path);
			brush.CenterColor = CenterColor;
			brush.SurroundColors = new Color[] { SurroundColor };
			return brush;
		}
	}

	public class BrushElementCollection : CollectionBase
	{
		public BrushElement this[int index] { get { return (BrushElement)List[index]; } }
		public int Add(BrushElement element) { return List.Add(element); }

		// Fills the shape with the first brush element, if any.
		internal void Fill(Graphics g, GraphicsPath path, RectangleF rect)
		{
			if (Count == 0) return;
			using (Brush brush = this[0].CreateBrush(rect)) g.FillPath(brush, path);
		}

		internal void Fill(Graphics g, RectangleF rect)
		{
			if (Count == 0) return;
			using (Brush brush = this[0].CreateBrush(rect)) g.FillRectangle(brush, rect);
		}
	}

	public class StrokeElement
	{
		readonly BrushElementCollection brushElements = new BrushElementCollection();
		public BrushElementCollection BrushElements { get { return brushElements; } }
		public Color Color { get; set; }
		public double Thickness { get; set; }

		internal Pen CreatePen(RectangleF rect, float defaultThickness)
		{
			float width = Thickness > 0 ? (float)Thickness : defaultThickness;
			if (!Color.IsEmpty) return new Pen(Color, width);
			if (brushElements.Count > 0) using (Brush brush = brushElements[0].CreateBrush(rect)) return new Pen(brush, width);
			return null;
		}

		internal void Draw(Graphics g, GraphicsPath path, RectangleF rect)
		{
			using (Pen pen = CreatePen(rect, 1)) if (pen != null) g.DrawPath(pen, path);
		}
	}

	/// <summary>
	/// In this stub, Depth, the brushes and the stroke are only stored and no shadow is ever drawn.
	/// Infragistics gauges draw shadows from these settings.
	/// </summary>
	public class Shadow
	{
		readonly BrushElementCollection brushElements = new BrushElementCollection();
		StrokeElement strokeElement = new StrokeElement();
		public StrokeElement StrokeElement { get { return strokeElement; } set { strokeElement = value ?? new StrokeElement(); } }
		public BrushElementCollection BrushElements { get { return brushElements; } }
		public int Depth { get; set; }
	}

	public class Margin
	{
		public Margin(double left, double top, double right, double bottom, Measure measure)
		{
			Left = left; Top = top; Right = right; Bottom = bottom; Measure = measure;
		}

		public double Left { get; set; }
		public double Top { get; set; }
		public double Right { get; set; }
		public double Bottom { get; set; }
		public Measure Measure { get; set; }
	}

	public class NumericAxis
	{
		double startValue, endValue;
		public NumericAxis() { EndValue = 100; TickmarkInterval = 10; }
		public double StartValue { get { return startValue; } set { startValue = value; Gauge.Changes++; } }
		public double EndValue { get { return endValue; } set { endValue = value; Gauge.Changes++; } }
		public double TickmarkInterval { get; set; }
		public void SetStartValue(double value) { StartValue = value; }
		public void SetEndValue(double value) { EndValue = value; }
		public void SetTickmarkInterval(double value) { TickmarkInterval = value; }

		// Where the value lies between the axis ends (0 to 1).
		internal double Fraction(double value)
		{
			double span = EndValue - StartValue;
			return span == 0 ? 0 : Math.Max(0, Math.Min(1, (value - StartValue) / span));
		}
	}

	public class AxisCollection : CollectionBase
	{
		public object this[int index]
		{
			get { return List[index]; }
			set { if (index == Count) List.Add(value); else List[index] = value; }
		}
		public int Add(object axis) { return List.Add(axis); }
	}

	public class TickmarkAppearance
	{
		readonly BrushElementCollection brushElements = new BrushElementCollection();
		readonly StrokeElement strokeElement = new StrokeElement();
		public BrushElementCollection BrushElements { get { return brushElements; } }
		public StrokeElement StrokeElement { get { return strokeElement; } }
		public double StartExtent { get; set; }
		public double EndExtent { get; set; }
		public double StartWidth { get; set; }
		public double EndWidth { get; set; }
		public double Frequency { get; set; }
	}

	/// <summary>
	/// FormatString, SpanMaximum, ZPosition and Shadow are stored but never read in this stub.
	/// Labels are always written by Gauge.Label as the plain value with up to two decimals, whereas
	/// Infragistics formats scale labels by FormatString.
	/// </summary>
	public class ScaleLabelAppearance
	{
		readonly BrushElementCollection brushElements = new BrushElementCollection();
		readonly Shadow shadow = new Shadow();
		public BrushElementCollection BrushElements { get { return brushElements; } }
		public Shadow Shadow { get { return shadow; } }
		public double Extent { get; set; }
		public double SpanMaximum { get; set; }
		public Font Font { get; set; }
		public double Frequency { get; set; }
		public string FormatString { get; set; }
		public LinearTickmarkZPosition ZPosition { get; set; }
	}

	public abstract class GaugeMarker
	{
		readonly BrushElementCollection brushElements = new BrushElementCollection();
		readonly Shadow shadow = new Shadow();
		StrokeElement strokeElement = new StrokeElement();
		public BrushElementCollection BrushElements { get { return brushElements; } }
		public StrokeElement StrokeElement { get { return strokeElement; } set { strokeElement = value ?? new StrokeElement(); } }
		public Shadow Shadow { get { return shadow; } }
		object value;

		// A number, or its text.
		public object Value { get { return value; } set { this.value = value; Gauge.Changes++; } }
		public double StartExtent { get; set; }
		public double MidExtent { get; set; }
		public double EndExtent { get; set; }
		public double StartWidth { get; set; }
		public double MidWidth { get; set; }
		public double EndWidth { get; set; }

		internal double NumericValue
		{
			get
			{
				if (Value == null) return 0;
				double d;
				return double.TryParse(Convert.ToString(Value, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out d) ? d : 0;
			}
		}
	}

	public class LinearGaugeNeedle : GaugeMarker { }

	/// <summary>
	/// BulbSpan and SegmentSpan are ignored in this stub. The bar is always one plain rectangle
	/// from the axis start value to the marker value, filled with the first brush element.
	/// </summary>
	public class LinearGaugeBarMarker : GaugeMarker
	{
		public double BulbSpan { get; set; }
		public double SegmentSpan { get; set; }
	}

	public class RadialGaugeNeedle : GaugeMarker { }

	public class MarkerCollection : CollectionBase
	{
		public GaugeMarker this[int index] { get { return (GaugeMarker)List[index]; } }
		public int Add(GaugeMarker marker) { return List.Add(marker); }
	}

	public abstract class GaugeRange
	{
		readonly BrushElementCollection brushElements = new BrushElementCollection();
		StrokeElement strokeElement = new StrokeElement();
		public string Key { get; set; }
		public BrushElementCollection BrushElements { get { return brushElements; } }
		public StrokeElement StrokeElement { get { return strokeElement; } set { strokeElement = value ?? new StrokeElement(); } }
		object startValue, endValue;
		public object StartValue { get { return startValue; } set { startValue = value; Gauge.Changes++; } }
		public object EndValue { get { return endValue; } set { endValue = value; Gauge.Changes++; } }
		public double InnerExtent { get; set; }
		public double OuterExtent { get; set; }

		internal static double ToDouble(object o) { return o == null ? 0 : Convert.ToDouble(o, CultureInfo.InvariantCulture); }
	}

	public class LinearGaugeRange : GaugeRange { }

	public class RadialGaugeRange : GaugeRange
	{
		public double InnerExtentStart { get; set; }
		public double InnerExtentEnd { get; set; }
	}

	public class RangeCollection<T> : CollectionBase where T : GaugeRange
	{
		public T this[int index] { get { return (T)List[index]; } }
		public int Add(T range) { return List.Add(range); }
	}

	public abstract class GaugeScale
	{
		readonly AxisCollection axes = new AxisCollection();
		readonly BrushElementCollection brushElements = new BrushElementCollection();
		readonly TickmarkAppearance major = new TickmarkAppearance(), minor = new TickmarkAppearance();
		readonly ScaleLabelAppearance labels = new ScaleLabelAppearance();
		readonly MarkerCollection markers = new MarkerCollection();
		public AxisCollection Axes { get { return axes; } }
		public BrushElementCollection BrushElements { get { return brushElements; } }
		public TickmarkAppearance MajorTickmarks { get { return major; } }
		public TickmarkAppearance MinorTickmarks { get { return minor; } }
		public ScaleLabelAppearance Labels { get { return labels; } }
		public MarkerCollection Markers { get { return markers; } }
		public double StartExtent { get; set; }
		public double EndExtent { get; set; }

		// The scale's first axis (made when it has none).
		public NumericAxis Axis
		{
			get
			{
				if (axes.Count == 0) axes.Add(new NumericAxis());
				return (NumericAxis)axes[0];
			}
		}

		internal IEnumerable<double> Ticks(double frequency)
		{
			NumericAxis axis = Axis;
			double step = frequency > 0 ? frequency * Math.Max(axis.TickmarkInterval, 1e-9) : axis.TickmarkInterval;
			if (step <= 0 || (axis.EndValue - axis.StartValue) / step > 500) yield break;
			for (double v = axis.StartValue; v <= axis.EndValue + step / 1000; v += step) yield return v;
		}
	}

	public class LinearGaugeScale : GaugeScale
	{
		readonly RangeCollection<LinearGaugeRange> ranges = new RangeCollection<LinearGaugeRange>();
		public RangeCollection<LinearGaugeRange> Ranges { get { return ranges; } }
	}

	public class RadialGaugeScale : GaugeScale
	{
		readonly RangeCollection<RadialGaugeRange> ranges = new RangeCollection<RadialGaugeRange>();
		public RangeCollection<RadialGaugeRange> Ranges { get { return ranges; } }
		public double StartAngle { get; set; }
		public double EndAngle { get; set; }
	}

	public class ScaleCollection<T> : CollectionBase where T : GaugeScale
	{
		public T this[int index] { get { return (T)List[index]; } }
		public int Add(T scale) { return List.Add(scale); }
	}

	public abstract class Gauge
	{
		// Counts changes of values, axes and ranges, so that the gauge controls draw them again.
		internal static int Changes;

		readonly BrushElementCollection brushElements = new BrushElementCollection();
		StrokeElement strokeElement = new StrokeElement();
		public BrushElementCollection BrushElements { get { return brushElements; } }
		public StrokeElement StrokeElement { get { return strokeElement; } set { strokeElement = value ?? new StrokeElement(); } }
		public Rectangle Bounds { get; set; }
		public Measure BoundsMeasure { get; set; }
		public double CornerExtent { get; set; }
		public Margin Margin { get; set; }

		// The gauge's area in the control: its bounds (in pixels or percent), less its margin.
		internal RectangleF Area(Rectangle client)
		{
			RectangleF r = client;
			if (!Bounds.IsEmpty)
				r = BoundsMeasure == Measure.Pixels ? (RectangleF)Bounds
					: new RectangleF(client.X + client.Width * Bounds.X / 100f, client.Y + client.Height * Bounds.Y / 100f, client.Width * Bounds.Width / 100f, client.Height * Bounds.Height / 100f);
			if (Margin != null)
			{
				bool percent = Margin.Measure == Measure.Percent;
				float l = (float)(percent ? r.Width * Margin.Left / 100 : Margin.Left), t = (float)(percent ? r.Height * Margin.Top / 100 : Margin.Top);
				float ri = (float)(percent ? r.Width * Margin.Right / 100 : Margin.Right), b = (float)(percent ? r.Height * Margin.Bottom / 100 : Margin.Bottom);
				r = new RectangleF(r.X + l, r.Y + t, r.Width - l - ri, r.Height - t - b);
			}
			return r;
		}

		internal GraphicsPath Outline(RectangleF r)
		{
			GraphicsPath path = new GraphicsPath();
			float c = (float)(Math.Min(r.Width, r.Height) * CornerExtent / 100) * 2;
			if (c < 1) { path.AddRectangle(r); return path; }
			path.AddArc(r.X, r.Y, c, c, 180, 90);
			path.AddArc(r.Right - c, r.Y, c, c, 270, 90);
			path.AddArc(r.Right - c, r.Bottom - c, c, c, 0, 90);
			path.AddArc(r.X, r.Bottom - c, c, c, 90, 90);
			path.CloseFigure();
			return path;
		}

		internal void DrawBackground(Graphics g, RectangleF r)
		{
			using (GraphicsPath path = Outline(r))
			{
				BrushElements.Fill(g, path, r);
				StrokeElement.Draw(g, path, r);
			}
		}

		internal abstract void Draw(Graphics g, Rectangle client);

		internal static string Label(double v) { return v.ToString("0.##", CultureInfo.CurrentCulture); }
	}

	public class LinearGauge : Gauge
	{
		readonly ScaleCollection<LinearGaugeScale> scales = new ScaleCollection<LinearGaugeScale>();
		public ScaleCollection<LinearGaugeScale> Scales { get { return scales; } }
		public LinearOrientation Orientation { get; set; }

		internal override void Draw(Graphics g, Rectangle client)
		{
			RectangleF r = Area(client);
			DrawBackground(g, r);
			bool vertical = Orientation == LinearOrientation.Vertical;
			float length = vertical ? r.Height : r.Width, across = vertical ? r.Width : r.Height;
			foreach (LinearGaugeScale scale in scales)
			{
				NumericAxis axis = scale.Axis;
				double endExtent = scale.EndExtent > 0 ? scale.EndExtent : 100;
				// Along the gauge: the value's position (bottom to top when vertical).
				Func<double, float> along = v =>
				{
					float f = (float)(scale.StartExtent + (endExtent - scale.StartExtent) * axis.Fraction(v)) / 100f;
					return vertical ? r.Bottom - f * length : r.X + f * length;
				};
				// Across the gauge: a percentage of its thickness.
				Func<double, float> cross = p => vertical ? r.X + (float)(across * p / 100) : r.Y + (float)(across * p / 100);
				Func<float, float, PointF> point = (a, c) => vertical ? new PointF(c, a) : new PointF(a, c);

				if (scale.BrushElements.Count > 0)
				{
					float a1 = along(axis.StartValue), a2 = along(axis.EndValue);
					RectangleF band = vertical ? RectangleF.FromLTRB(r.X + across * 0.3f, Math.Min(a1, a2), r.Right - across * 0.3f, Math.Max(a1, a2))
						: RectangleF.FromLTRB(Math.Min(a1, a2), r.Y + across * 0.3f, Math.Max(a1, a2), r.Bottom - across * 0.3f);
					scale.BrushElements.Fill(g, band);
				}
				// In this stub a linear range is only a line drawn in its stroke at InnerExtent,
				// which is 20 percent when unset. Its BrushElements and OuterExtent are ignored,
				// whereas Infragistics fills the band between the inner and outer extents with the
				// range's brush.
				foreach (LinearGaugeRange range in scale.Ranges)
				{
					double from = GaugeRange.ToDouble(range.StartValue), to = GaugeRange.ToDouble(range.EndValue);
					if (to <= from) continue;
					float c = cross(range.InnerExtent > 0 ? range.InnerExtent : 20);
					using (Pen pen = range.StrokeElement.CreatePen(r, 3)) if (pen != null) g.DrawLine(pen, point(along(from), c), point(along(to), c));
				}
				DrawTicks(g, scale, scale.MinorTickmarks, along, cross, point, r);
				DrawTicks(g, scale, scale.MajorTickmarks, along, cross, point, r);
				if (scale.Labels.Frequency > 0 || scale.Labels.Font != null)
				{
					Font font = scale.Labels.Font ?? SystemFonts.DefaultFont;
					using (Brush brush = scale.Labels.BrushElements.Count > 0 ? scale.Labels.BrushElements[0].CreateBrush(r) : new SolidBrush(Color.Black))
						foreach (double v in scale.Ticks(scale.Labels.Frequency > 0 ? scale.Labels.Frequency : 1))
						{
							string s = Label(v);
							SizeF size = g.MeasureString(s, font);
							PointF p = point(along(v), cross(scale.Labels.Extent));
							g.DrawString(s, font, brush, p.X - size.Width / 2, p.Y - size.Height / 2);
						}
				}
				foreach (GaugeMarker marker in scale.Markers)
				{
					float a = along(marker.NumericValue);
					if (marker is LinearGaugeBarMarker)
					{
						float c1 = cross(marker.StartExtent > 0 ? marker.StartExtent : 40), c2 = cross(marker.EndExtent > 0 ? marker.EndExtent : 60);
						if (c2 <= c1) c2 = c1 + across * 0.15f;
						float start = along(axis.StartValue);
						RectangleF bar = vertical ? RectangleF.FromLTRB(c1, Math.Min(a, start), c2, Math.Max(a, start)) : RectangleF.FromLTRB(Math.Min(a, start), c1, Math.Max(a, start), c2);
						if (bar.Width > 0 && bar.Height > 0) marker.BrushElements.Fill(g, bar);
						continue;
					}
					float from = cross(marker.StartExtent), mid = cross(marker.MidExtent), to = cross(marker.EndExtent > 0 ? marker.EndExtent : 100);
					float half = (float)Math.Max(marker.EndWidth, 4) / 2;
					PointF[] needle = { point(a, from), point(a - half, mid), point(a - half, to), point(a + half, to), point(a + half, mid) };
					using (GraphicsPath path = new GraphicsPath())
					{
						path.AddPolygon(needle);
						RectangleF b = path.GetBounds();
						if (marker.BrushElements.Count > 0) marker.BrushElements.Fill(g, path, b);
						else g.FillPath(Brushes.DimGray, path);
						marker.StrokeElement.Draw(g, path, b);
					}
				}
			}
		}

		static void DrawTicks(Graphics g, LinearGaugeScale scale, TickmarkAppearance ticks, Func<double, float> along, Func<double, float> cross, Func<float, float, PointF> point, RectangleF r)
		{
			if (ticks.Frequency <= 0) return;
			Color color = ticks.StrokeElement.Color.IsEmpty ? Color.Black : ticks.StrokeElement.Color;
			using (Pen pen = new Pen(color, (float)Math.Max(1, ticks.StartWidth)))
				foreach (double v in scale.Ticks(ticks.Frequency))
					g.DrawLine(pen, point(along(v), cross(ticks.StartExtent)), point(along(v), cross(ticks.EndExtent)));
		}
	}

	public class RadialGaugeDial
	{
		readonly BrushElementCollection brushElements = new BrushElementCollection();
		StrokeElement strokeElement = new StrokeElement();
		public BrushElementCollection BrushElements { get { return brushElements; } }
		public StrokeElement StrokeElement { get { return strokeElement; } set { strokeElement = value ?? new StrokeElement(); } }
	}

	public class RadialGauge : Gauge
	{
		readonly ScaleCollection<RadialGaugeScale> scales = new ScaleCollection<RadialGaugeScale>();
		readonly RadialGaugeDial dial = new RadialGaugeDial();
		public ScaleCollection<RadialGaugeScale> Scales { get { return scales; } }
		public RadialGaugeDial Dial { get { return dial; } }

		internal override void Draw(Graphics g, Rectangle client)
		{
			RectangleF r = Area(client);
			float size = Math.Min(r.Width, r.Height);
			RectangleF circle = new RectangleF(r.X + (r.Width - size) / 2, r.Y + (r.Height - size) / 2, size, size);
			PointF center = new PointF(circle.X + size / 2, circle.Y + size / 2);
			float radius = size / 2;
			using (GraphicsPath path = new GraphicsPath())
			{
				path.AddEllipse(circle);
				BrushElements.Fill(g, path, circle);
				RectangleF inner = RectangleF.Inflate(circle, -size * 0.05f, -size * 0.05f);
				using (GraphicsPath dialPath = new GraphicsPath())
				{
					dialPath.AddEllipse(inner);
					if (dial.BrushElements.Count > 0) dial.BrushElements.Fill(g, dialPath, inner);
					dial.StrokeElement.Draw(g, dialPath, inner);
				}
				StrokeElement.Draw(g, path, circle);
			}
			foreach (RadialGaugeScale scale in scales)
			{
				NumericAxis axis = scale.Axis;
				double start = scale.StartAngle, end = scale.EndAngle > scale.StartAngle ? scale.EndAngle : scale.StartAngle + 270;
				Func<double, double> angle = v => (start + (end - start) * axis.Fraction(v)) * Math.PI / 180;
				Func<double, double, PointF> at = (v, extent) =>
				{
					double a = angle(v);
					float d = (float)(radius * extent / 100);
					return new PointF(center.X + (float)Math.Cos(a) * d, center.Y + (float)Math.Sin(a) * d);
				};
				foreach (RadialGaugeRange range in scale.Ranges)
				{
					double from = GaugeRange.ToDouble(range.StartValue), to = GaugeRange.ToDouble(range.EndValue);
					if (to <= from) continue;
					double outer = range.OuterExtent > 0 ? range.OuterExtent : 90;
					const int steps = 24;
					PointF[] band = new PointF[2 * (steps + 1)];
					for (int i = 0; i <= steps; i++)
					{
						double v = from + (to - from) * i / steps;
						double inner = range.InnerExtentStart + (range.InnerExtentEnd - range.InnerExtentStart) * i / steps;
						if (inner <= 0) inner = outer - 10;
						band[i] = at(v, outer);
						band[2 * steps + 1 - i] = at(v, inner);
					}
					using (GraphicsPath path = new GraphicsPath())
					{
						path.AddPolygon(band);
						RectangleF b = path.GetBounds();
						if (range.BrushElements.Count > 0) range.BrushElements.Fill(g, path, b);
						range.StrokeElement.Draw(g, path, b);
					}
				}
				foreach (TickmarkAppearance ticks in new[] { scale.MinorTickmarks, scale.MajorTickmarks })
				{
					if (ticks.Frequency <= 0) continue;
					Color color = ticks.StrokeElement.Color.IsEmpty ? Color.Black : ticks.StrokeElement.Color;
					using (Pen pen = new Pen(color, (float)Math.Max(1, ticks.StartWidth)))
						foreach (double v in scale.Ticks(ticks.Frequency))
							g.DrawLine(pen, at(v, ticks.StartExtent > 0 ? ticks.StartExtent : 80), at(v, ticks.EndExtent > 0 ? ticks.EndExtent : 90));
				}
				if (scale.Labels.Frequency > 0)
				{
					Font font = scale.Labels.Font ?? SystemFonts.DefaultFont;
					using (Brush brush = scale.Labels.BrushElements.Count > 0 ? scale.Labels.BrushElements[0].CreateBrush(circle) : new SolidBrush(Color.Black))
						foreach (double v in scale.Ticks(scale.Labels.Frequency))
						{
							string s = Label(v);
							SizeF sz = g.MeasureString(s, font);
							PointF p = at(v, scale.Labels.Extent > 0 ? scale.Labels.Extent : 65);
							g.DrawString(s, font, brush, p.X - sz.Width / 2, p.Y - sz.Height / 2);
						}
				}
				foreach (GaugeMarker marker in scale.Markers)
				{
					double v = marker.NumericValue;
					double a = angle(v);
					float half = (float)Math.Max(marker.MidWidth, 3) / 2;
					PointF tip = at(v, marker.EndExtent > 0 ? marker.EndExtent : (marker.MidExtent > 0 ? marker.MidExtent : 75));
					PointF left = new PointF(center.X + (float)Math.Cos(a + Math.PI / 2) * half, center.Y + (float)Math.Sin(a + Math.PI / 2) * half);
					PointF right = new PointF(center.X - (float)Math.Cos(a + Math.PI / 2) * half, center.Y - (float)Math.Sin(a + Math.PI / 2) * half);
					using (GraphicsPath path = new GraphicsPath())
					{
						path.AddPolygon(new[] { left, tip, right });
						RectangleF b = path.GetBounds();
						if (marker.BrushElements.Count > 0) marker.BrushElements.Fill(g, path, b);
						else g.FillPath(Brushes.DarkRed, path);
						marker.StrokeElement.Draw(g, path, b);
					}
					g.FillEllipse(Brushes.DimGray, center.X - 4, center.Y - 4, 8, 8);
				}
			}
		}
	}

	/// <summary>
	/// Infragistics draws this read-out as lit and unlit segments. This stub instead writes the
	/// text in a bold monospace font, right-aligned, and never uses UnlitBrushElements.
	/// </summary>
	public class SegmentedDigitalGauge : Gauge
	{
		readonly BrushElementCollection fontBrushElements = new BrushElementCollection(), unlitBrushElements = new BrushElementCollection();
		public BrushElementCollection FontBrushElements { get { return fontBrushElements; } }
		public BrushElementCollection UnlitBrushElements { get { return unlitBrushElements; } }
		public int Digits { get; set; }
		public string Text { get; set; }

		internal override void Draw(Graphics g, Rectangle client)
		{
			RectangleF r = Area(client);
			if (r.Width < 2 || r.Height < 2) return;
			DrawBackground(g, r);
			string text = Text ?? string.Empty;
			if (Digits > 0 && text.Length < Digits) text = text.PadLeft(Digits);
			using (Font font = new Font(FontFamily.GenericMonospace, Math.Max(6, r.Height * 0.55f), FontStyle.Bold, GraphicsUnit.Pixel))
			using (Brush brush = fontBrushElements.Count > 0 ? fontBrushElements[0].CreateBrush(r) : new SolidBrush(Color.Black))
			using (StringFormat f = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center })
				g.DrawString(text, font, brush, r, f);
		}
	}

	public class GaugeCollection : CollectionBase
	{
		readonly Control owner;
		internal GaugeCollection(Control owner) { this.owner = owner; }
		public Gauge this[int index] { get { return (Gauge)List[index]; } }
		public int Add(Gauge gauge) { return List.Add(gauge); }
		protected override void OnInsertComplete(int index, object value) { owner.Invalidate(); }
	}
}

namespace Infragistics.Win.UltraWinGauge
{
	public class UltraGauge : Control
	{
		readonly GaugeCollection gauges;

		public UltraGauge()
		{
			gauges = new GaugeCollection(this);
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
		}

		int painted = -1;

		public GaugeCollection Gauges { get { return gauges; } }
		public SmoothingMode SmoothingMode { get; set; }

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			Application.Idle += RepaintChanges;
		}

		protected override void OnHandleDestroyed(EventArgs e)
		{
			Application.Idle -= RepaintChanges;
			base.OnHandleDestroyed(e);
		}

		void RepaintChanges(object sender, EventArgs e)
		{
			if (painted != Gauge.Changes) Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			painted = Gauge.Changes;
			e.Graphics.SmoothingMode = SmoothingMode == SmoothingMode.Invalid ? SmoothingMode.AntiAlias : SmoothingMode;
			foreach (Gauge gauge in gauges) gauge.Draw(e.Graphics, ClientRectangle);
			base.OnPaint(e);
		}
	}
}
