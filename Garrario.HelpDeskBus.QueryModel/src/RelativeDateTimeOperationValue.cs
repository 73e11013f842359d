/*
 * Stands for a date named relative to a reference moment, such as the start of last quarter. It
 * writes that date into query text as the number the shared DateParser produces from it. The
 * reference moment is the current local time unless the two-argument AppendTo is given one. The
 * serialized form is the enum member name, so StringSerialize and StringDeserialize round-trip
 * through Enum.Parse.
 */
using System;
using Garrario.Common.DateEngine;

namespace Garrario.HelpDeskBus.QueryModel
{
	public class RelativeDateTimeOperationValue : IOperationValue
	{
		object IOperationValue.Value { get { return this.value; } }

		public RelativeDateTimeType Value
		{
			get { return this.value; }
			set { this.value = value; }
		}

		/// <summary>
		/// The type creates one parser, and every instance shares it.
		/// </summary>
		static RelativeDateTimeOperationValue()
		{
			RelativeDateTimeOperationValue.dateParser = new DateParser();
		}

		/// <summary>
		/// Defaults to the start of today, which is also the starting value when a value is built
		/// empty and then filled by StringDeserialize.
		/// </summary>
		public RelativeDateTimeOperationValue()
		{
			this.value = RelativeDateTimeType.TodayStart;
		}

		public RelativeDateTimeOperationValue(RelativeDateTimeType type)
		{
			this.value = type;
		}

		#region ITextWritable Members

		public void AppendTo(IAppendTarget target)
		{
			AppendTo(target, DateTime.Now);
		}

		/// <summary>
		/// Each "last" and "next" case first shifts the reference by one whole period and then
		/// moves to the start of that period. For example, with the reference in month 2,
		/// LastQuarterStart moves to month 11 of the previous year and yields the first day of
		/// month 10. Every result has its time set to midnight.
		/// </summary>
		public void AppendTo(IAppendTarget target, DateTime relativeDateFrom)
		{
			DateTime currentDate = relativeDateFrom;
			DateTime relativeDate = currentDate;

			if (RelativeDateTimeType.LastYearStart == this.value)
			{
				relativeDate = this.StartOfYear(currentDate.AddYears(-1));
			}
			else if (RelativeDateTimeType.ThisYearStart == this.value)
			{
				relativeDate = this.StartOfYear(currentDate);
			}
			else if (RelativeDateTimeType.NextYearStart == this.value)
			{
				relativeDate = this.StartOfYear(currentDate.AddYears(1));
			}
			else if (RelativeDateTimeType.LastQuarterStart == this.value)
			{
				relativeDate = this.StartOfQuarter(currentDate.AddMonths(-3));
			}
			else if (RelativeDateTimeType.ThisQuarterStart == this.value)
			{
				relativeDate = this.StartOfQuarter(currentDate);
			}
			else if (RelativeDateTimeType.NextQuarterStart == this.value)
			{
				relativeDate = this.StartOfQuarter(currentDate.AddMonths(3));
			}
			else if (RelativeDateTimeType.LastMonthStart == this.value)
			{
				relativeDate = this.StartOfMonth(currentDate.AddMonths(-1));
			}
			else if (RelativeDateTimeType.ThisMonthStart == this.value)
			{
				relativeDate = this.StartOfMonth(currentDate);
			}
			else if (RelativeDateTimeType.NextMonthStart == this.value)
			{
				relativeDate = this.StartOfMonth(currentDate.AddMonths(1));
			}
			else if (RelativeDateTimeType.LastWeekStart == this.value)
			{
				relativeDate = this.StartOfWeek(currentDate.AddDays(-7));
			}
			else if (RelativeDateTimeType.ThisWeekStart == this.value)
			{
				relativeDate = this.StartOfWeek(currentDate);
			}
			else if (RelativeDateTimeType.NextWeekStart == this.value)
			{
				relativeDate = this.StartOfWeek(currentDate.AddDays(7));
			}
			else if (RelativeDateTimeType.YesterdayStart == this.value)
			{
				relativeDate = this.StartOfDay(currentDate.AddDays(-1));
			}
			else if (RelativeDateTimeType.TodayStart == this.value)
			{
				relativeDate = this.StartOfDay(currentDate);
			}
			else if (RelativeDateTimeType.TomorrowStart == this.value)
			{
				relativeDate = this.StartOfDay(currentDate.AddDays(1));
			}
			else
			{
				// Reached for any enum value not listed above, such as a number cast to
				// RelativeDateTimeType.
				throw new InvalidOperationException("Invalid RelativeDateTimeType");
			}

			// Convert the date to the number form the database works with
			target.Append(RelativeDateTimeOperationValue.dateParser.GetNumberFromDate(relativeDate.ToString()));
		}

		public string StringSerialize()
		{
			return this.value.ToString();
		}

		public void StringDeserialize(string serializedData)
		{
			// Enum.Parse throws ArgumentException for text that matches no member name.
			this.value = (RelativeDateTimeType)Enum.Parse(typeof(RelativeDateTimeType), serializedData);
		}

		#endregion

		#region Private Methods

		private DateTime StartOfYear(DateTime from)
		{
			return new DateTime(from.Year, 1, 1);
		}

		/// <summary>
		/// Month 8 gives 8 - (7 % 3) = 7, which is July, while months 1, 4, 7 and 10 map to
		/// themselves.
		/// </summary>
		private DateTime StartOfQuarter(DateTime from)
		{
			// Find the latest month out of the first, fourth, seventh, and tenth in which
			// we are still equal or greater than.
			int month = from.Month - ((from.Month - 1) % 3);

			return new DateTime(from.Year, month, 1);
		}

		private DateTime StartOfMonth(DateTime from)
		{
			return new DateTime(from.Year, from.Month, 1);
		}

		/// <summary>
		/// DayOfWeek counts Sunday as 0, so weeks start on Sunday: a Wednesday (3) steps back three
		/// days, and a Sunday stays where it is.
		/// </summary>
		private DateTime StartOfWeek(DateTime from)
		{
			// Subtract the amount of days we are into the week from the current day
			DateTime startOfWeek = from.AddDays(-(int)from.DayOfWeek);

			// Create a new date for the current day (but normalize the time to 12 AM)
			return new DateTime(startOfWeek.Year, startOfWeek.Month, startOfWeek.Day);
		}

		private DateTime StartOfDay(DateTime from)
		{
			return new DateTime(from.Year, from.Month, from.Day);
		}

		#endregion

		private RelativeDateTimeType value;

		private static DateParser dateParser;
	}
}
