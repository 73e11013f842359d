// A replacement written for this project: the styles, events and appearance settings of the
// Infragistics chart (Infragistics.UltraChart.*) that the project's charts set. The two chart
// controls (Win and WebUI) share them and ChartRenderer draws from them.
using System;
using System.Drawing;

namespace Infragistics.UltraChart.Shared.Styles
{
	/// <summary>
	/// This is only a subset of the library's chart types. Infragistics also has types such as
	/// ScatterChart, BubbleChart, GanttChart and Composite, which cannot be named here.
	/// </summary>
	public enum ChartType
	{
		ColumnChart, BarChart, AreaChart, LineChart, PieChart, DoughnutChart, ScatterLine, StackBarChart, StackColumnChart,
		StackAreaChart, StackLineChart, SplineChart, SplineAreaChart, StackSplineChart, StackSplineAreaChart,
		PyramidChart, FunnelChart, HorizontalPyramidChart, VerticalPyramidChart, SingleSeriesPieChart,
		ColumnChart3D, BarChart3D, AreaChart3D, LineChart3D, PieChart3D, DoughnutChart3D, StackBarChart3D,
		StackColumnChart3D, StackAreaChart3D, SplineChart3D, SplineAreaChart3D, StackSplineAreaChart3D,
		CylinderChart3D, CylinderBarChart3D, CylinderColumnChart3D, CylinderStackBarChart3D, CylinderStackColumnChart3D,
		PyramidChart3D, FunnelChart3D, HeatMapChart3D, BubbleChart3D, SingleSeriesPieChart3D
	}

	public enum AxisLabelLayoutBehaviors { None, Auto }
	public enum AxisRangeType { Automatic, Custom }
	public enum AxisTickStyle { Percentage, DataInterval, Smart }
	public enum AxisItemLabelFormat { None, ItemLabel, DataValue, Custom }
	public enum ColorModels { Default, CustomLinear, CustomRandom, LinearRange, PureRandom }
	public enum LegendLocation { Top, Bottom, Left, Right }
	public enum LineDrawStyle { Solid, Dash, Dot, DashDot }
	public enum PaintElementType { None, SolidFill, Gradient, Hatch, Image }
	public enum RenderingType { Image, Png, Jpeg, Gif, Bmp }
	public enum TextOrientation { Horizontal, VerticalLeftFacing, VerticalRightFacing, Custom }
	public enum PieLabelFormat { None, Category, CategoryPercent, DataValue, Percent, Custom }
	public enum GradientStyle { None, Horizontal, Vertical, ForwardDiagonal, BackwardDiagonal, Circular }
}

namespace Infragistics.UltraChart.Shared.Events
{
	public class ChartDataEventArgs : EventArgs
	{
		public ChartDataEventArgs(string rowLabel, string columnLabel, double dataValue, int dataRow, int dataColumn)
		{
			RowLabel = rowLabel;
			ColumnLabel = columnLabel;
			DataValue = dataValue;
			DataRow = dataRow;
			DataColumn = dataColumn;
		}

		public string RowLabel { get; private set; }
		public string ColumnLabel { get; private set; }
		public double DataValue { get; private set; }
		public int DataRow { get; private set; }
		public int DataColumn { get; private set; }
	}

	public delegate void ChartDataClickedEventHandler(object sender, ChartDataEventArgs e);
	public delegate void DataItemOverEventHandler(object sender, ChartDataEventArgs e);
}

namespace Infragistics.UltraChart.Resources.Appearance
{
	using Infragistics.UltraChart.Shared.Styles;

	public class PaintElement
	{
		public PaintElementType ElementType { get; set; }
		public Color Fill { get; set; }
		public Color FillStopColor { get; set; }
		public GradientStyle FillGradientStyle { get; set; }
	}

	public class View3DAppearance
	{
		public float XRotation { get; set; }
		public float YRotation { get; set; }
		public float ZRotation { get; set; }
	}

	public class LabelLayoutAppearance
	{
		public AxisLabelLayoutBehaviors Behavior { get; set; }
	}

	public abstract class LabelAppearanceBase
	{
		readonly LabelLayoutAppearance layout = new LabelLayoutAppearance();
		Font font;

		protected LabelAppearanceBase() { Visible = true; FontColor = Color.Black; }

		public bool Visible { get; set; }
		public Font Font { get { return font ?? (font = new Font("Verdana", 7)); } set { font = value; } }
		public Color FontColor { get; set; }
		public StringAlignment HorizontalAlign { get; set; }
		public StringAlignment VerticalAlign { get; set; }
		public TextOrientation Orientation { get; set; }
		public int OrientationAngle { get; set; }
		public LabelLayoutAppearance Layout { get { return layout; } }
		public string FormatString { get; set; }
	}

	public class AxisSeriesLabelAppearance : LabelAppearanceBase
	{
	}

	public class AxisLabelAppearance : LabelAppearanceBase
	{
		readonly AxisSeriesLabelAppearance seriesLabels = new AxisSeriesLabelAppearance();
		public AxisSeriesLabelAppearance SeriesLabels { get { return seriesLabels; } }
		public AxisItemLabelFormat ItemFormat { get; set; }
		public string ItemFormatString { get; set; }
	}

	public class GridlinesAppearance
	{
		public GridlinesAppearance() { Color = Color.Gainsboro; AlphaLevel = 255; }
		public bool Visible { get; set; }
		public LineDrawStyle DrawStyle { get; set; }
		public Color Color { get; set; }
		public byte AlphaLevel { get; set; }
		public int Thickness { get; set; }
	}

	public class AxisAppearance
	{
		readonly AxisLabelAppearance labels = new AxisLabelAppearance();
		readonly GridlinesAppearance major = new GridlinesAppearance { Visible = true }, minor = new GridlinesAppearance();

		public AxisAppearance() { Visible = true; LineThickness = 1; }

		public AxisLabelAppearance Labels { get { return labels; } }
		public GridlinesAppearance MajorGridLines { get { return major; } }
		public GridlinesAppearance MinorGridLines { get { return minor; } }
		public bool Visible { get; set; }
		public AxisRangeType RangeType { get; set; }
		public double RangeMin { get; set; }
		public double RangeMax { get; set; }
		public AxisTickStyle TickmarkStyle { get; set; }
		public double TickmarkInterval { get; set; }
		public int LineThickness { get; set; }
		public int Extent { get; set; }
	}

	public class ChartGridAppearance
	{
		readonly AxisAppearance x = new AxisAppearance(), y = new AxisAppearance(), z = new AxisAppearance();
		readonly AxisAppearance x2 = new AxisAppearance(), y2 = new AxisAppearance(), z2 = new AxisAppearance();
		public AxisAppearance X { get { return x; } }
		public AxisAppearance Y { get { return y; } }
		public AxisAppearance Z { get { return z; } }
		public AxisAppearance X2 { get { return x2; } }
		public AxisAppearance Y2 { get { return y2; } }
		public AxisAppearance Z2 { get { return z2; } }
		public Color BackColor { get; set; }
		public PaintElement PE { get; set; }
	}

	public class TitleAppearance
	{
		Font font;
		public TitleAppearance(bool visible) { Visible = visible; FontColor = Color.Black; }
		public string Text { get; set; }
		public bool Visible { get; set; }
		public StringAlignment HorizontalAlign { get; set; }
		public StringAlignment VerticalAlign { get; set; }
		public Font Font { get { return font ?? (font = new Font("Microsoft Sans Serif", 8)); } set { font = value; } }
		public Color FontColor { get; set; }
	}

	public class LegendAppearance
	{
		Font font;
		public LegendAppearance() { SpanPercentage = 25; BackgroundColor = Color.FloralWhite; BorderColor = Color.Navy; FontColor = Color.Black; }
		public bool Visible { get; set; }
		public LegendLocation Location { get; set; }
		public int SpanPercentage { get; set; }
		public string MoreIndicatorText { get; set; }
		public Color BackgroundColor { get; set; }
		public Color BorderColor { get; set; }
		public Font Font { get { return font ?? (font = new Font("Microsoft Sans Serif", 7.8f)); } set { font = value; } }
		public Color FontColor { get; set; }
	}

	public class ColorAppearance
	{
		public Color[] CustomPalette { get; set; }
		public byte AlphaLevel { get; set; }
		public ColorModels ModelStyle { get; set; }
		public Color ColorBegin { get; set; }
		public Color ColorEnd { get; set; }
	}

	public class DataAppearance
	{
		public bool SwapRowsAndColumns { get; set; }
		public int RowLabelsColumn { get; set; }
		public bool UseRowLabelsColumn { get; set; }
		public bool ZeroAligned { get; set; }
	}

	public class EffectsAppearance
	{
		public bool Enabled { get; set; }
	}

	public class TooltipsAppearance
	{
		public string FormatString { get; set; }
		public Color HighlightFillColor { get; set; }
		public Color HighlightOutlineColor { get; set; }
	}

	public class PieLabelAppearance
	{
		Font font;
		public PieLabelAppearance() { FontColor = Color.Black; LeaderLineColor = Color.Black; Format = PieLabelFormat.CategoryPercent; }
		public PieLabelFormat Format { get; set; }
		public string FormatString { get; set; }
		public Font Font { get { return font ?? (font = new Font("Microsoft Sans Serif", 7.8f)); } set { font = value; } }
		public Color FontColor { get; set; }
		public LineDrawStyle LeaderDrawStyle { get; set; }
		public Color LeaderLineColor { get; set; }
	}

	// The settings of the round and stacked-shape charts (pie, doughnut, pyramid, funnel, cone).
	public class PieChartAppearance
	{
		readonly PieLabelAppearance labels = new PieLabelAppearance();
		public PieChartAppearance() { OthersCategoryPercent = 3; }
		public PieLabelAppearance Labels { get { return labels; } }
		public double OthersCategoryPercent { get; set; }
		public int StartAngle { get; set; }
	}
}
