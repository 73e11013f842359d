using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace Garrario.Common.GDI
{
	/// <summary>
	/// The values of a pie chart: each slice's value, caption and colour, the text the legend shows
	/// for it (the value, or its alias when UseAliasValue is set) and a caption under the legend.
	/// </summary>
	public class ChartData
	{
		public float[] chartVal;
		public string[] chartCaption;
		public string[] chartValAlias;
		public Color[] colorval;
		public bool UseAliasValue = false;
		public bool ShowLegendAtSide = false;
		public string LegendCaption = "";

		public ChartData(float[] Values, string[] Captions)
		{
			chartVal = Values;
			chartCaption = Captions;
		}
	}

	/// <summary>
	/// Draws a ChartData as a pie with its legend, beside the pie or under it.
	/// </summary>
	public class PieChart
	{
		/// <summary>
		/// A PNG image of the pie, ChartWidth pixels across, with its legend; slices without a colour
		/// of their own are drawn grey.
		/// </summary>
		public Stream getpiechart(ref ChartData Data, int ChartWidth)
		{
			Font font = new Font("Arial", 8F);
			int legendWidth = 0;
			int lineHeight = font.Height + 2;
			int legendLines = Data.chartVal.Length + ("" != Data.LegendCaption ? 1 : 0);
			string[] legend = new string[Data.chartVal.Length];
			using (Graphics measure = Graphics.FromImage(new Bitmap(1, 1)))
			{
				for (int i = 0; i < legend.Length; i++)
				{
					string value = Data.UseAliasValue && null != Data.chartValAlias ? Data.chartValAlias[i] : Data.chartVal[i].ToString();
					legend[i] = Data.chartCaption[i] + ": " + value;
					legendWidth = Math.Max(legendWidth, (int)measure.MeasureString(legend[i], font).Width + 20);
				}
				legendWidth = Math.Max(legendWidth, (int)measure.MeasureString(Data.LegendCaption, font).Width + 4);
			}
			int diameter = Data.ShowLegendAtSide ? Math.Max(ChartWidth * 7 / 10, legendLines * lineHeight) : ChartWidth;
			Size size = Data.ShowLegendAtSide
				? new Size(diameter + 10 + legendWidth, diameter + 2)
				: new Size(Math.Max(diameter, legendWidth) + 2, diameter + 6 + legendLines * lineHeight);
			Bitmap image = new Bitmap(size.Width, size.Height);
			using (Graphics g = Graphics.FromImage(image))
			{
				g.Clear(Color.WhiteSmoke);
				g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
				float total = 0;
				foreach (float value in Data.chartVal)
				{
					total += Math.Max(0, value);
				}
				float angle = -90;
				for (int i = 0; i < Data.chartVal.Length; i++)
				{
					float sweep = 0 < total ? 360 * Math.Max(0, Data.chartVal[i]) / total : 0;
					using (Brush brush = new SolidBrush(SliceColor(Data, i)))
					{
						g.FillPie(brush, 1, 1, diameter - 2, diameter - 2, angle, sweep);
					}
					angle += sweep;
				}
				g.DrawEllipse(Pens.Gray, 1, 1, diameter - 2, diameter - 2);

				int x = Data.ShowLegendAtSide ? diameter + 10 : 1;
				int y = Data.ShowLegendAtSide ? Math.Max(0, (diameter - legendLines * lineHeight) / 2) : diameter + 6;
				for (int i = 0; i < legend.Length; i++)
				{
					using (Brush brush = new SolidBrush(SliceColor(Data, i)))
					{
						g.FillRectangle(brush, x, y + 2, 12, lineHeight - 4);
					}
					g.DrawString(legend[i], font, Brushes.Black, x + 16, y);
					y += lineHeight;
				}
				if ("" != Data.LegendCaption)
				{
					g.DrawString(Data.LegendCaption, font, Brushes.Black, x, y);
				}
			}
			MemoryStream stream = new MemoryStream();
			image.Save(stream, ImageFormat.Png);
			image.Dispose();
			font.Dispose();
			stream.Position = 0;
			return stream;
		}

		private static Color SliceColor(ChartData Data, int index)
		{
			return null != Data.colorval && index < Data.colorval.Length ? Data.colorval[index] : Color.Gray;
		}
	}
}
