// A replacement written for this project: the two Infragistics chart controls. The Windows Forms
// UltraChart draws its chart when painted and raises ChartDataClicked and DataItemOver for the data
// item under the mouse; the WebUI UltraChart is used off-screen and renders its chart to a PNG image
// with SaveTo. Both draw with ChartCore from the data bound to them.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Infragistics.UltraChart.Core;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Events;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.Win.UltraWinChart
{
	public class UltraChart : Control, ISupportInitialize
	{
		readonly ChartCore core = new ChartCore();
		ChartDataEventArgs over;

		public UltraChart()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
			BackColor = Color.White;
		}

		public event ChartDataClickedEventHandler ChartDataClicked;
		public event DataItemOverEventHandler DataItemOver;

		public AutoValidate AutoValidate { get; set; }
		public ChartType ChartType { get { return core.ChartType; } set { core.ChartType = value; Invalidate(); } }
		public object DataSource { get { return core.DataSource; } set { core.DataSource = value; Invalidate(); } }
		public ChartGridAppearance Axis { get { return core.Axis; } set { core.Axis = value ?? new ChartGridAppearance(); } }
		public ColorAppearance ColorModel { get { return core.ColorModel; } }
		public DataAppearance Data { get { return core.Data; } }
		public EffectsAppearance Effects { get { return core.Effects; } }
		public LegendAppearance Legend { get { return core.Legend; } }
		public TitleAppearance TitleTop { get { return core.TitleTop; } }
		public TitleAppearance TitleBottom { get { return core.TitleBottom; } }
		public TitleAppearance TitleLeft { get { return core.TitleLeft; } }
		public TooltipsAppearance Tooltips { get { return core.Tooltips; } }
		public View3DAppearance Transform3D { get { return core.Transform3D; } set { core.Transform3D = value ?? new View3DAppearance(); Invalidate(); } }
		public PieChartAppearance PieChart { get { return core.PieChart; } }
		public PieChartAppearance PieChart3D { get { return core.PieChart3D; } }
		public PieChartAppearance DoughnutChart { get { return core.DoughnutChart; } }
		public PieChartAppearance DoughnutChart3D { get { return core.DoughnutChart3D; } }
		public PieChartAppearance PyramidChart { get { return core.PyramidChart; } }
		public PieChartAppearance PyramidChart3D { get { return core.PyramidChart3D; } }
		public PieChartAppearance FunnelChart { get { return core.FunnelChart; } }
		public PieChartAppearance FunnelChart3D { get { return core.FunnelChart3D; } }
		public PieChartAppearance ConeChart3D { get { return core.ConeChart3D; } }

		public void DataBind() { Invalidate(); }

		public void BeginInit() { }
		public void EndInit() { Invalidate(); }

		protected override void OnPaint(PaintEventArgs e)
		{
			core.Render(e.Graphics, ClientRectangle);
			base.OnPaint(e);
		}

		protected override void OnMouseClick(MouseEventArgs e)
		{
			base.OnMouseClick(e);
			ChartDataEventArgs hit = core.HitTest(e.Location);
			if (hit != null && ChartDataClicked != null) ChartDataClicked(this, hit);
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			ChartDataEventArgs hit = core.HitTest(e.Location);
			if (hit != null && hit != over && DataItemOver != null) DataItemOver(this, hit);
			over = hit;
		}
	}
}

namespace Infragistics.WebUI.UltraWebChart
{
	using System.Web.UI.WebControls;

	/// <summary>
	/// This is a plain class here, while the Infragistics chart is an ASP.NET web control. It has
	/// no page life cycle and draws only when SaveTo is called.
	/// </summary>
	public class UltraChart
	{
		readonly ChartCore core = new ChartCore();

		public UltraChart()
		{
			Width = Unit.Pixel(400);
			Height = Unit.Pixel(300);
		}

		public Unit Width { get; set; }
		public Unit Height { get; set; }
		public ChartType ChartType { get { return core.ChartType; } set { core.ChartType = value; } }
		public object DataSource { get { return core.DataSource; } set { core.DataSource = value; } }
		public ChartGridAppearance Axis { get { return core.Axis; } set { core.Axis = value ?? new ChartGridAppearance(); } }
		public ColorAppearance ColorModel { get { return core.ColorModel; } }
		public DataAppearance Data { get { return core.Data; } }
		public LegendAppearance Legend { get { return core.Legend; } }
		public TitleAppearance TitleTop { get { return core.TitleTop; } }
		public TitleAppearance TitleBottom { get { return core.TitleBottom; } }
		public TitleAppearance TitleLeft { get { return core.TitleLeft; } }
		public View3DAppearance Transform3D { get { return core.Transform3D; } set { core.Transform3D = value ?? new View3DAppearance(); } }
		public PieChartAppearance PieChart { get { return core.PieChart; } }
		public PieChartAppearance PieChart3D { get { return core.PieChart3D; } }
		public PieChartAppearance DoughnutChart { get { return core.DoughnutChart; } }
		public PieChartAppearance DoughnutChart3D { get { return core.DoughnutChart3D; } }

		// The data is read when the chart is drawn.
		public void DataBind() { }

		// Draws the chart at its pixel size and writes it as a PNG image; the stream is left at its
		// start so that the image can be read back from it.
		public void SaveTo(Stream stream, RenderingType type)
		{
			int width = Width.Type == UnitType.Pixel && Width.Value > 0 ? (int)Width.Value : 400;
			int height = Height.Type == UnitType.Pixel && Height.Value > 0 ? (int)Height.Value : 300;
			long start = stream.CanSeek ? stream.Position : 0;
			using (Bitmap bitmap = new Bitmap(width, height))
			{
				using (Graphics g = Graphics.FromImage(bitmap)) core.Render(g, new Rectangle(0, 0, width, height));
				bitmap.Save(stream, ImageFormat.Png);
			}
			if (stream.CanSeek) stream.Position = start;
		}
	}
}
