/*
 * Declares fifteen relative date anchors: the start of last, this and next year, quarter, month
 * and week, plus yesterday, today and tomorrow.
 */
namespace Garrario.HelpDeskBus.QueryModel
{
	public enum RelativeDateTimeType
	{
		LastYearStart,
		ThisYearStart,
		NextYearStart,
		LastQuarterStart,
		ThisQuarterStart,
		NextQuarterStart,
		LastMonthStart,
		ThisMonthStart,
		NextMonthStart,
		LastWeekStart,
		ThisWeekStart,
		NextWeekStart,
		YesterdayStart,
		TodayStart,
		TomorrowStart
	}
}
