// A replacement written for this project: the enumerations of DataDynamics ActiveReports that the
// reports and the report screens name. ddLineStyleNone, SummaryRunning.Report,
// VerticalTextAlignment.Center and PageOrientation.ArRuntimeDefault are spelled as the reports spell
// them and act as None, All, Middle and Default.
namespace DataDynamics.ActiveReports
{
	public enum BorderLineStyle { None, Solid, Dash, Dot, DashDot, DashDotDot, ddLineStyleNone = None }
	public enum LineStyle { Transparent, Solid, Dash, Dot, DashDot, DashDotDot }
	public enum TextAlignment { Left, Center, Right, Justify }
	public enum VerticalTextAlignment { Top, Middle, Bottom, Center = Middle }
	public enum SummaryType { None, GrandTotal, PageTotal, SubTotal, PageCount }
	public enum SummaryRunning { None, Group, All, Report = All }
	public enum SummaryFunc { Sum, Avg, Count, Min, Max }
	public enum GroupKeepTogether { None, FirstDetail, All }
	public enum RepeatStyle { None, OnPage, OnColumn, OnPageIncludeNoDetail, All }
	public enum NewPage { None, Before, After, BeforeAfter }
}

namespace DataDynamics.ActiveReports.Document
{
	public enum PageOrientation { Default, Portrait, Landscape, ArRuntimeDefault = Default }
}
