// A replacement written for this project: what the Infragistics chart controls share. ChartCore holds
// the chart's settings and data source and draws the chart with System.Drawing: the rows of the
// bound table (a DataTable, DataView or DataSet) against its numeric columns (the series), as
// columns, bars, lines, areas, pie or doughnut slices, or pyramid/funnel layers, with titles, legend
// and value axis. 3D types are drawn flat. It remembers where each data item was drawn for hit tests.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Text.RegularExpressions;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Events;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart.Core
{
	internal class ChartCore
	{
		static readonly Color[] DefaultPalette = {
			Color.FromArgb(79, 129, 189), Color.FromArgb(192, 80, 77), Color.FromArgb(155, 187, 89), Color.FromArgb(128, 100, 162),
			Color.FromArgb(75, 172, 198), Color.FromArgb(247, 150, 70), Color.FromArgb(44, 77, 117), Color.FromArgb(119, 44, 42),
			Color.FromArgb(95, 117, 48), Color.FromArgb(182, 87, 8) };

		public ChartType ChartType = ChartType.ColumnChart;
		public ChartGridAppearance Axis = new ChartGridAppearance();
		public readonly ColorAppearance ColorModel = new ColorAppearance();
		public readonly DataAppearance Data = new DataAppearance();
		public readonly EffectsAppearance Effects = new EffectsAppearance();
		public readonly LegendAppearance Legend = new LegendAppearance();
		public readonly TitleAppearance TitleTop = new TitleAppearance(true), TitleBottom = new TitleAppearance(false), TitleLeft = new TitleAppearance(false);
		public readonly TooltipsAppearance Tooltips = new TooltipsAppearance();
		/// <summary>
		/// The rotations set here are never read, whereas Infragistics uses them to tilt and turn
		/// its 3D chart types.
		/// </summary>
		public View3DAppearance Transform3D = new View3DAppearance();
		public readonly PieChartAppearance PieChart = new PieChartAppearance(), PieChart3D = new PieChartAppearance(),
			DoughnutChart = new PieChartAppearance(), DoughnutChart3D = new PieChartAppearance(), PyramidChart = new PieChartAppearance(),
			PyramidChart3D = new PieChartAppearance(), FunnelChart = new PieChartAppearance(), FunnelChart3D = new PieChartAppearance(),
			ConeChart3D = new PieChartAppearance();
		public object DataSource;

		// A data item as drawn: its outline, display row and series.
		public class Hit
		{
			public GraphicsPath Path;
			public ChartDataEventArgs Args;
		}

		public readonly List<Hit> Hits = new List<Hit>();

		// The table as drawn: row labels, series names and values (rows x series).
		class Matrix
		{
			public readonly List<string> Rows = new List<string>();
			public readonly List<string> Series = new List<string>();
			public double[,] Values = new double[0, 0];
		}

		public ChartDataEventArgs HitTest(Point point)
		{
			for (int i = Hits.Count - 1; i >= 0; i--)
				if (Hits[i].Path.IsVisible(point)) return Hits[i].Args;
			return null;
		}

		static bool IsNumeric(Type t)
		{
			return t == typeof(int) || t == typeof(long) || t == typeof(short) || t == typeof(byte) || t == typeof(decimal)
				|| t == typeof(double) || t == typeof(float) || t == typeof(uint) || t == typeof(ulong) || t == typeof(ushort) || t == typeof(sbyte);
		}

		Matrix Read()
		{
			Matrix m = new Matrix();
			DataTable table = DataSource as DataTable;
			IEnumerable<DataRow> rows = null;
			if (DataSource is DataView)
			{
				table = ((DataView)DataSource).Table;
				List<DataRow> list = new List<DataRow>();
				foreach (DataRowView v in (DataView)DataSource) list.Add(v.Row);
				rows = list;
			}
			else if (DataSource is DataSet && ((DataSet)DataSource).Tables.Count > 0)
				table = ((DataSet)DataSource).Tables[0];
			if (table == null) return m;
			if (rows == null)
			{
				List<DataRow> list = new List<DataRow>();
				foreach (DataRow r in table.Rows) if (r.RowState != DataRowState.Deleted) list.Add(r);
				rows = list;
			}
			int labelColumn = -1;
			if (Data.UseRowLabelsColumn && Data.RowLabelsColumn >= 0 && Data.RowLabelsColumn < table.Columns.Count) labelColumn = Data.RowLabelsColumn;
			else
				for (int i = 0; i < table.Columns.Count && labelColumn < 0; i++)
					if (!IsNumeric(table.Columns[i].DataType)) labelColumn = i;
			List<int> series = new List<int>();
			for (int i = 0; i < table.Columns.Count; i++)
				if (i != labelColumn && IsNumeric(table.Columns[i].DataType))
				{
					series.Add(i);
					m.Series.Add(table.Columns[i].Caption);
				}
			List<double[]> values = new List<double[]>();
			foreach (DataRow r in rows)
			{
				m.Rows.Add(labelColumn < 0 || r[labelColumn] is DBNull ? string.Empty : Convert.ToString(r[labelColumn], CultureInfo.CurrentCulture));
				double[] v = new double[series.Count];
				for (int i = 0; i < series.Count; i++) v[i] = r[series[i]] is DBNull ? 0 : Convert.ToDouble(r[series[i]], CultureInfo.InvariantCulture);
				values.Add(v);
			}
			m.Values = new double[values.Count, series.Count];
			for (int r = 0; r < values.Count; r++)
				for (int s = 0; s < series.Count; s++) m.Values[r, s] = values[r][s];
			return Data.SwapRowsAndColumns ? Transpose(m) : m;
		}

		static Matrix Transpose(Matrix m)
		{
			Matrix t = new Matrix();
			t.Rows.AddRange(m.Series);
			t.Series.AddRange(m.Rows);
			t.Values = new double[m.Series.Count, m.Rows.Count];
			for (int r = 0; r < m.Rows.Count; r++)
				for (int s = 0; s < m.Series.Count; s++) t.Values[s, r] = m.Values[r, s];
			return t;
		}

		Color ColorAt(int index)
		{
			// ModelStyle, ColorBegin and ColorEnd are never read, so every chart takes its colours
			// from this palette. Infragistics instead shades the items between ColorBegin and
			// ColorEnd under its linear colour models.
			Color[] palette = ColorModel.CustomPalette != null && ColorModel.CustomPalette.Length > 0 ? ColorModel.CustomPalette : DefaultPalette;
			Color c = palette[index % palette.Length];
			return ColorModel.AlphaLevel > 0 && ColorModel.AlphaLevel < 255 ? Color.FromArgb(ColorModel.AlphaLevel, c) : c;
		}

		bool Is(string part) { return ChartType.ToString().Contains(part); }

		bool transposed;

		bool IsLineOrArea { get { return Is("Line") || Is("Spline") || Is("Area"); } }

		bool IsRound { get { return Is("Pie") || Is("Doughnut"); } }

		bool IsLayered { get { return Is("Pyramid") || Is("Funnel"); } }

		PieChartAppearance RoundSettings
		{
			get
			{
				switch (ChartType)
				{
					case ChartType.PieChart3D: case ChartType.SingleSeriesPieChart3D: return PieChart3D;
					case ChartType.DoughnutChart: return DoughnutChart;
					case ChartType.DoughnutChart3D: return DoughnutChart3D;
					case ChartType.PyramidChart: case ChartType.HorizontalPyramidChart: case ChartType.VerticalPyramidChart: return PyramidChart;
					case ChartType.PyramidChart3D: return PyramidChart3D;
					case ChartType.FunnelChart: return FunnelChart;
					case ChartType.FunnelChart3D: return FunnelChart3D;
					default: return PieChart;
				}
			}
		}

		// Fills a format string's <DATA_VALUE>, <ITEM_LABEL>, <SERIES_LABEL> and <PERCENT_VALUE> tokens.
		static string Format(string format, double value, string item, string series, double percent)
		{
			return Regex.Replace(format, "<(DATA_VALUE|ITEM_LABEL|SERIES_LABEL|PERCENT_VALUE)(:([^>]*))?>", m =>
			{
				string f = m.Groups[3].Success ? m.Groups[3].Value : null;
				switch (m.Groups[1].Value)
				{
					case "DATA_VALUE": return value.ToString(f ?? "0.##", CultureInfo.CurrentCulture);
					case "PERCENT_VALUE": return percent.ToString(f ?? "0.##", CultureInfo.CurrentCulture);
					case "ITEM_LABEL": return item;
					default: return series;
				}
			});
		}

		public void Render(Graphics g, Rectangle bounds)
		{
			Hits.Clear();
			g.SmoothingMode = SmoothingMode.AntiAlias;
			g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
			g.FillRectangle(Brushes.White, bounds);
			Matrix m = Read();
			// Line and area charts draw a row as a line across the columns.
			transposed = IsLineOrArea;
			if (transposed) m = Transpose(m);
			Rectangle area = Rectangle.Inflate(bounds, -5, -5);
			area = DrawTitles(g, area);
			bool byRow = IsRound || IsLayered;
			List<string> legendItems = byRow ? m.Rows : m.Series;
			if (Legend.Visible && legendItems.Count > 0) area = DrawLegend(g, area, legendItems);
			if (m.Rows.Count == 0 || m.Series.Count == 0 || area.Width < 10 || area.Height < 10) return;
			if (IsRound) DrawRound(g, area, m);
			else if (IsLayered) DrawLayers(g, area, m);
			else DrawAxisChart(g, area, m);
		}

		Rectangle DrawTitles(Graphics g, Rectangle area)
		{
			area = DrawTitle(g, area, TitleTop, 0);
			area = DrawTitle(g, area, TitleBottom, 1);
			area = DrawTitle(g, area, TitleLeft, 2);
			return area;
		}

		Rectangle DrawTitle(Graphics g, Rectangle area, TitleAppearance title, int side)
		{
			if (!title.Visible || string.IsNullOrEmpty(title.Text)) return area;
			int h = (int)Math.Ceiling(g.MeasureString(title.Text, title.Font).Height) + 4;
			using (Brush brush = new SolidBrush(title.FontColor))
			using (StringFormat f = new StringFormat { Alignment = title.HorizontalAlign, LineAlignment = StringAlignment.Center })
			{
				if (side == 0) { g.DrawString(title.Text, title.Font, brush, new RectangleF(area.X, area.Y, area.Width, h), f); area.Y += h; area.Height -= h; }
				else if (side == 1) { g.DrawString(title.Text, title.Font, brush, new RectangleF(area.X, area.Bottom - h, area.Width, h), f); area.Height -= h; }
				else
				{
					GraphicsState state = g.Save();
					g.TranslateTransform(area.X, area.Bottom);
					g.RotateTransform(-90);
					g.DrawString(title.Text, title.Font, brush, new RectangleF(0, 0, area.Height, h), f);
					g.Restore(state);
					area.X += h; area.Width -= h;
				}
			}
			return area;
		}

		Rectangle DrawLegend(Graphics g, Rectangle area, List<string> items)
		{
			bool side = Legend.Location == LegendLocation.Left || Legend.Location == LegendLocation.Right;
			int span = Math.Max(5, Math.Min(90, Legend.SpanPercentage));
			Rectangle box;
			if (side)
			{
				int w = area.Width * span / 100;
				box = new Rectangle(Legend.Location == LegendLocation.Left ? area.X : area.Right - w, area.Y, w, area.Height);
				area.Width -= w + 5;
				if (Legend.Location == LegendLocation.Left) area.X += w + 5;
			}
			else
			{
				int h = area.Height * span / 100;
				box = new Rectangle(area.X, Legend.Location == LegendLocation.Top ? area.Y : area.Bottom - h, area.Width, h);
				area.Height -= h + 5;
				if (Legend.Location == LegendLocation.Top) area.Y += h + 5;
			}
			using (Brush back = new SolidBrush(Legend.BackgroundColor)) g.FillRectangle(back, box);
			using (Pen border = new Pen(Legend.BorderColor)) g.DrawRectangle(border, box);
			int line = (int)Math.Ceiling(Legend.Font.GetHeight(g)) + 3;
			int y = box.Y + 4;
			using (Brush text = new SolidBrush(Legend.FontColor))
				for (int i = 0; i < items.Count; i++)
				{
					if (y + 2 * line > box.Bottom && i < items.Count - 1)
					{
						g.DrawString(Legend.MoreIndicatorText ?? "...", Legend.Font, text, box.X + 4, y);
						break;
					}
					using (Brush swatch = new SolidBrush(ColorAt(i))) g.FillRectangle(swatch, box.X + 4, y + 2, line - 6, line - 6);
					g.DrawString(items[i], Legend.Font, text, new RectangleF(box.X + line, y, box.Width - line - 2, line));
					y += line;
				}
			return area;
		}

		// Columns, bars, lines and areas against a value axis; the rows are the categories.
		void DrawAxisChart(Graphics g, Rectangle area, Matrix m)
		{
			// Every type that is not round or layered ends up in this method and is matched by its
			// name. HeatMapChart3D and BubbleChart3D come out as column clusters, and the cylinder
			// types as plain bars or columns. ScatterLine becomes a line across the rows.
			// Infragistics draws a heat map surface, bubbles, cylinders and an x-y scatter for
			// these.
			bool horizontal = Is("Bar");
			bool stacked = Is("Stack");
			bool line = IsLineOrArea && !Is("Area");
			bool filledArea = Is("Area");
			int rows = m.Rows.Count, series = m.Series.Count;
			double max = 0, min = 0;
			for (int r = 0; r < rows; r++)
			{
				double pos = 0, neg = 0;
				for (int s = 0; s < series; s++)
				{
					double v = m.Values[r, s];
					if (stacked) { if (v >= 0) pos += v; else neg += v; }
					else { pos = Math.Max(pos, v); neg = Math.Min(neg, v); }
				}
				max = Math.Max(max, pos);
				min = Math.Min(min, neg);
			}
			AxisAppearance valueAxis = Axis.Y.RangeType == AxisRangeType.Custom ? Axis.Y : Axis.Z.RangeType == AxisRangeType.Custom ? Axis.Z : null;
			if (horizontal && Axis.X.RangeType == AxisRangeType.Custom) valueAxis = Axis.X;
			if (valueAxis != null) { max = valueAxis.RangeMax; min = Math.Min(min, valueAxis.RangeMin); }
			// TickmarkStyle and TickmarkInterval are never read, so the step always comes from
			// NiceStep. For a range of 0 to 37, raw is 7.4, the power is 1 and f is 7.4, which
			// gives a step of 10. Infragistics instead spaces the ticks by TickmarkInterval when
			// TickmarkStyle is DataInterval.
			double step = NiceStep((max - min) / 5);
			if (valueAxis == null) max = Math.Ceiling(max / step) * step;
			if (max <= min) max = min + 1;

			AxisAppearance labelAxis = horizontal ? Axis.Y : Axis.X;
			AxisLabelAppearance valueLabels = (horizontal ? Axis.X : Axis.Y).Labels;
			Font font = valueLabels.Font;
			string valueFormat = string.IsNullOrEmpty(valueLabels.ItemFormatString) ? "<DATA_VALUE:0.##>" : valueLabels.ItemFormatString;
			int valueTextSize = 0;
			if (valueLabels.Visible)
				for (double v = min; v <= max + step / 2; v += step)
					valueTextSize = Math.Max(valueTextSize, (int)g.MeasureString(Format(valueFormat, v, "", "", 0), font).Width + 4);
			// Category labels: the row labels, or the series names when there is one row.
			bool oneRow = rows == 1;
			List<string> categories = oneRow && !line && !filledArea ? m.Series : m.Rows;
			float angle = labelAxis.Labels.Orientation == TextOrientation.VerticalLeftFacing ? -90
				: labelAxis.Labels.Orientation == TextOrientation.Custom ? -labelAxis.Labels.OrientationAngle : 0;
			int categoryTextSize = 0;
			if (labelAxis.Labels.Visible)
				foreach (string c in categories)
				{
					SizeF size = g.MeasureString(c, labelAxis.Labels.Font);
					double a = Math.Abs(angle) * Math.PI / 180;
					categoryTextSize = Math.Max(categoryTextSize, (int)(horizontal ? size.Width : size.Width * Math.Sin(a) + size.Height * Math.Cos(a)) + 4);
				}
			categoryTextSize = Math.Min(categoryTextSize, (horizontal ? area.Width : area.Height) / 3);
			Rectangle plot = horizontal
				? new Rectangle(area.X + categoryTextSize, area.Y, area.Width - categoryTextSize, area.Height - (valueLabels.Visible ? font.Height + 4 : 0))
				: new Rectangle(area.X + valueTextSize, area.Y + 4, area.Width - valueTextSize, area.Height - 4 - categoryTextSize);
			if (plot.Width < 10 || plot.Height < 10) return;
			// Only Fill is used. When ElementType is Gradient, Infragistics blends toward
			// FillStopColor in the FillGradientStyle direction, but here FillStopColor and
			// FillGradientStyle are ignored.
			Color back = Axis.PE != null && Axis.PE.ElementType != PaintElementType.None && !Axis.PE.Fill.IsEmpty ? Axis.PE.Fill : Axis.BackColor;
			if (!back.IsEmpty) using (Brush b = new SolidBrush(back)) g.FillRectangle(b, plot);

			Func<double, float> position = v => horizontal
				? plot.X + (float)((v - min) / (max - min) * plot.Width)
				: plot.Bottom - (float)((v - min) / (max - min) * plot.Height);
			// Grid lines and value labels.
			using (Pen grid = new Pen(Color.Gainsboro))
			using (Brush text = new SolidBrush(valueLabels.FontColor))
				for (double v = min; v <= max + step / 2; v += step)
				{
					float p = position(v);
					if (horizontal) g.DrawLine(grid, p, plot.Y, p, plot.Bottom);
					else g.DrawLine(grid, plot.X, p, plot.Right, p);
					if (!valueLabels.Visible) continue;
					string s = Format(valueFormat, v, "", "", 0);
					SizeF size = g.MeasureString(s, font);
					if (horizontal) g.DrawString(s, font, text, p - size.Width / 2, plot.Bottom + 2);
					else g.DrawString(s, font, text, plot.X - size.Width - 2, p - size.Height / 2);
				}
			g.DrawRectangle(Pens.Gray, plot);

			int slots = categories == m.Series ? series : rows;
			float slot = (horizontal ? plot.Height : plot.Width) / (float)slots;
			using (Brush text = new SolidBrush(labelAxis.Labels.FontColor))
				for (int i = 0; i < slots && labelAxis.Labels.Visible; i++)
				{
					float center = (horizontal ? plot.Y : plot.X) + slot * (i + 0.5f);
					GraphicsState state = g.Save();
					if (horizontal)
					{
						SizeF size = g.MeasureString(categories[i], labelAxis.Labels.Font);
						g.DrawString(categories[i], labelAxis.Labels.Font, text, new RectangleF(area.X, center - size.Height / 2, categoryTextSize - 2, size.Height));
					}
					else
					{
						g.TranslateTransform(center, plot.Bottom + 3);
						g.RotateTransform(angle);
						SizeF size = g.MeasureString(categories[i], labelAxis.Labels.Font);
						g.DrawString(categories[i], labelAxis.Labels.Font, text, angle == 0 ? -size.Width / 2 : -size.Width, angle == 0 ? 0 : -size.Height / 2);
					}
					g.Restore(state);
				}

			if (line || filledArea)
			{
				float[] baseLine = new float[rows];
				double[] running = new double[rows];
				for (int r = 0; r < rows; r++) baseLine[r] = position(Math.Max(min, 0));
				for (int s = 0; s < series; s++)
				{
					PointF[] points = new PointF[rows];
					for (int r = 0; r < rows; r++)
					{
						double v = m.Values[r, s] + (stacked ? running[r] : 0);
						float along = (horizontal ? plot.Y : plot.X) + slot * (r + 0.5f);
						float p = position(v);
						points[r] = horizontal ? new PointF(p, along) : new PointF(along, p);
					}
					using (Pen pen = new Pen(ColorAt(s), 2))
					using (Brush brush = new SolidBrush(Color.FromArgb(filledArea ? 160 : 255, ColorAt(s))))
					{
						if (filledArea && rows > 1)
						{
							List<PointF> polygon = new List<PointF>(points);
							for (int r = rows - 1; r >= 0; r--)
								polygon.Add(horizontal ? new PointF(baseLine[r], points[r].Y) : new PointF(points[r].X, baseLine[r]));
							g.FillPolygon(brush, polygon.ToArray());
						}
						if (rows > 1)
						{
							if (Is("Spline")) g.DrawCurve(pen, points); else g.DrawLines(pen, points);
						}
						for (int r = 0; r < rows; r++)
						{
							g.FillEllipse(brush, points[r].X - 3, points[r].Y - 3, 6, 6);
							GraphicsPath path = new GraphicsPath();
							path.AddEllipse(points[r].X - 5, points[r].Y - 5, 10, 10);
							AddHit(path, m, r, s);
							if (stacked) baseLine[r] = horizontal ? points[r].X : points[r].Y;
						}
					}
					if (stacked) for (int r = 0; r < rows; r++) running[r] += m.Values[r, s];
				}
				return;
			}

			// Columns or bars: a cluster per row (stacked in one column when stacked).
			for (int r = 0; r < rows; r++)
			{
				double pos = 0, neg = 0;
				for (int s = 0; s < series; s++)
				{
					int index = oneRow ? s : r;
					float start = (horizontal ? plot.Y : plot.X) + slot * index;
					float width = slot * 0.8f, offset = slot * 0.1f;
					if (!stacked && !oneRow) { width = slot * 0.8f / series; offset = slot * 0.1f + width * s; }
					double v = m.Values[r, s];
					double from = 0, to = v;
					if (stacked) { if (v >= 0) { from = pos; pos += v; to = pos; } else { from = neg; neg += v; to = neg; } }
					float p1 = position(Math.Max(min, Math.Min(max, from))), p2 = position(Math.Max(min, Math.Min(max, to)));
					RectangleF rect = horizontal
						? new RectangleF(Math.Min(p1, p2), start + offset, Math.Abs(p2 - p1), width)
						: new RectangleF(start + offset, Math.Min(p1, p2), width, Math.Abs(p2 - p1));
					using (Brush brush = new SolidBrush(ColorAt(s))) g.FillRectangle(brush, rect);
					g.DrawRectangle(Pens.DimGray, rect.X, rect.Y, rect.Width, rect.Height);
					GraphicsPath path = new GraphicsPath();
					path.AddRectangle(rect);
					AddHit(path, m, r, s);
				}
			}
		}

		void AddHit(GraphicsPath path, Matrix m, int r, int s)
		{
			Hits.Add(new Hit { Path = path, Args = transposed ? new ChartDataEventArgs(m.Series[s], m.Rows[r], m.Values[r, s], s, r)
				: new ChartDataEventArgs(m.Rows[r], m.Series[s], m.Values[r, s], r, s) });
		}

		// The values of the first series, each row a slice; slices under OthersCategoryPercent are
		// put together as "Others".
		List<KeyValuePair<int, double>> Slices(Matrix m, out double total)
		{
			total = 0;
			for (int r = 0; r < m.Rows.Count; r++) total += Math.Abs(m.Values[r, 0]);
			double threshold = total * RoundSettings.OthersCategoryPercent / 100;
			int small = 0;
			double others = 0;
			for (int r = 0; r < m.Rows.Count; r++)
				if (Math.Abs(m.Values[r, 0]) < threshold) { small++; others += Math.Abs(m.Values[r, 0]); }
			List<KeyValuePair<int, double>> slices = new List<KeyValuePair<int, double>>();
			for (int r = 0; r < m.Rows.Count; r++)
				if (small < 2 || Math.Abs(m.Values[r, 0]) >= threshold) slices.Add(new KeyValuePair<int, double>(r, Math.Abs(m.Values[r, 0])));
			if (small >= 2) slices.Add(new KeyValuePair<int, double>(-1, others));
			return slices;
		}

		string SliceLabel(Matrix m, int row, double value, double total)
		{
			PieLabelAppearance labels = RoundSettings.Labels;
			string item = row < 0 ? "Others" : m.Rows[row];
			double percent = total > 0 ? value / total * 100 : 0;
			if (!string.IsNullOrEmpty(labels.FormatString)) return Format(labels.FormatString, value, item, m.Series[0], percent);
			if (labels.Format == PieLabelFormat.None) return null;
			return Format("<ITEM_LABEL> (<PERCENT_VALUE:0.##>%)", value, item, m.Series[0], percent);
		}

		void DrawRound(Graphics g, Rectangle area, Matrix m)
		{
			double total;
			List<KeyValuePair<int, double>> slices = Slices(m, out total);
			if (total <= 0) return;
			bool is3D = Is("3D");
			int size = Math.Min(area.Width, area.Height) * 11 / 20;
			RectangleF pie = new RectangleF(area.X + (area.Width - size) / 2f, area.Y + (area.Height - size) / 2f, size, is3D ? size * 0.6f : size);
			if (is3D) pie.Y += size * 0.2f;
			float angle = RoundSettings.StartAngle;
			PieLabelAppearance labels = RoundSettings.Labels;
			using (Brush text = new SolidBrush(labels.FontColor))
			using (Pen leader = new Pen(labels.LeaderLineColor))
				foreach (KeyValuePair<int, double> slice in slices)
				{
					float sweep = (float)(slice.Value / total * 360);
					Color color = ColorAt(slice.Key < 0 ? slices.Count - 1 : slice.Key);
					if (is3D)
						using (Brush side = new SolidBrush(ControlPaint.Dark(color)))
							g.FillPie(side, pie.X, pie.Y + size * 0.1f, pie.Width, pie.Height, angle, sweep);
					using (Brush brush = new SolidBrush(color)) g.FillPie(brush, pie.X, pie.Y, pie.Width, pie.Height, angle, sweep);
					g.DrawPie(Pens.White, pie.X, pie.Y, pie.Width, pie.Height, angle, sweep);
					GraphicsPath path = new GraphicsPath();
					path.AddPie(pie.X, pie.Y, pie.Width, pie.Height, angle, sweep);
					if (slice.Key >= 0) AddHit(path, m, slice.Key, 0);
					string label = SliceLabel(m, slice.Key, slice.Value, total);
					if (!string.IsNullOrEmpty(label) && sweep > 0)
					{
						double mid = (angle + sweep / 2) * Math.PI / 180;
						PointF edge = new PointF(pie.X + pie.Width / 2 + (float)(Math.Cos(mid) * pie.Width / 2), pie.Y + pie.Height / 2 + (float)(Math.Sin(mid) * pie.Height / 2));
						PointF outer = new PointF(pie.X + pie.Width / 2 + (float)(Math.Cos(mid) * (pie.Width / 2 + 15)), pie.Y + pie.Height / 2 + (float)(Math.Sin(mid) * (pie.Height / 2 + 15)));
						g.DrawLine(leader, edge, outer);
						SizeF measured = g.MeasureString(label, labels.Font);
						g.DrawString(label, labels.Font, text, Math.Cos(mid) >= 0 ? outer.X + 2 : outer.X - measured.Width - 2, outer.Y - measured.Height / 2);
					}
					angle += sweep;
				}
			if (Is("Doughnut"))
			{
				RectangleF hole = RectangleF.Inflate(pie, -pie.Width / 4, -pie.Height / 4);
				g.FillEllipse(Brushes.White, hole);
			}
		}

		// Pyramid and funnel: a layer per row, its height by its share of the total.
		void DrawLayers(Graphics g, Rectangle area, Matrix m)
		{
			double total;
			List<KeyValuePair<int, double>> slices = Slices(m, out total);
			if (total <= 0) return;
			bool funnel = Is("Funnel");
			float width = Math.Min(area.Width, area.Height) * 0.8f, height = area.Height * 0.9f;
			float left = area.X + (area.Width - width) / 2, top = area.Y + area.Height * 0.05f, y = top;
			PieLabelAppearance labels = RoundSettings.Labels;
			using (Brush text = new SolidBrush(labels.FontColor))
				foreach (KeyValuePair<int, double> slice in slices)
				{
					float h = (float)(slice.Value / total * height);
					Func<float, float> half = at => funnel ? width / 2 * (1 - (at - top) / height * 0.8f) : width / 2 * (at - top) / height;
					float cx = left + width / 2;
					PointF[] layer = { new PointF(cx - half(y), y), new PointF(cx + half(y), y), new PointF(cx + half(y + h), y + h), new PointF(cx - half(y + h), y + h) };
					using (Brush brush = new SolidBrush(ColorAt(slice.Key < 0 ? slices.Count - 1 : slice.Key))) g.FillPolygon(brush, layer);
					g.DrawPolygon(Pens.White, layer);
					GraphicsPath path = new GraphicsPath();
					path.AddPolygon(layer);
					if (slice.Key >= 0) AddHit(path, m, slice.Key, 0);
					string label = SliceLabel(m, slice.Key, slice.Value, total);
					if (!string.IsNullOrEmpty(label)) g.DrawString(label, labels.Font, text, cx + Math.Max(half(y), half(y + h)) + 4, y + h / 2 - labels.Font.Height / 2);
					y += h;
				}
		}

		static double NiceStep(double raw)
		{
			if (raw <= 0) return 1;
			double power = Math.Pow(10, Math.Floor(Math.Log10(raw)));
			double f = raw / power;
			return (f <= 1 ? 1 : f <= 2 ? 2 : f <= 5 ? 5 : 10) * power;
		}
	}

	static class ControlPaint
	{
		/// <summary>
		/// Each RGB channel is scaled to two thirds with integer division, and alpha is kept. For
		/// example, (79, 129, 189) becomes (52, 86, 126). System.Windows.Forms.ControlPaint.Dark
		/// instead lowers the colour's luminance in HLS space.
		/// </summary>
		public static Color Dark(Color c) { return Color.FromArgb(c.A, c.R * 2 / 3, c.G * 2 / 3, c.B * 2 / 3); }
	}
}
