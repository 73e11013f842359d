/*
 * Converts between date text and two numeric forms, and formats minute totals as days, hours and
 * minutes. One form is a count of whole seconds taken after moving the date back 1900 years.
 * DateParserOld produces it, as do the DateParser methods ending in SDD. The other form is a
 * 14-digit long laid out as yyyyMMddHHmmss, produced by the remaining DateParser methods.
 * Start-of-day and end-of-day variants first cut the time to midnight by writing the date as text
 * and parsing it again. The classes hold no state, so the methods can be called in any order.
 */
using System;
using System.Globalization;

namespace Garrario.Common.DateEngine
{
    public class DateParserOld
    {   
        /// <summary>
        /// DateTime ticks are 100 ns, so dividing by 10,000,000 gives whole seconds, and any
        /// fraction of a second is dropped by the integer division.
        /// </summary>
        const long DividerConstant = 10000000;
        /// <summary>
        /// Subtracted before counting and added back when decoding, so year 2000 becomes year 100.
        /// An input year of 1900 or earlier would fall below year 1, which AddYears rejects with an
        /// ArgumentOutOfRangeException.
        /// </summary>
        const int DifferentialConstant = 1900;

        public DateParserOld()
        {
        }

        public long GetNumberFromDate(string DateValue)
        {
            DateTime objDateTime = DateTime.Parse(DateValue);
            bool leapBoo = false;
            // Checked before the shift, because AddYears moves Feb 29 to Feb 28 when the target
            // year is not a leap year.
            if (DateTime.IsLeapYear(objDateTime.Year) && objDateTime.Month == 2 && objDateTime.Day == 29)
                leapBoo = true;
            objDateTime = objDateTime.AddYears(-DifferentialConstant);

            // Year 2000 shifts to year 100, which is not a Gregorian leap year, so the date lands
            // on Feb 28 and is then moved to Mar 1, keeping it apart from the real Feb 28. Year
            // 2004 shifts to year 104, which keeps day 29, so nothing is added.
            if (leapBoo && objDateTime.Day != 29)
                objDateTime = objDateTime.AddDays(1);
            // Two inputs one second apart give numbers that differ by exactly 1.
            return objDateTime.Ticks / DividerConstant;
        }
        public long GetNumberFromStartOfDate(string DateValue)
        {
            DateTime objDateTime = DateTime.Parse(DateValue);
            bool leapBoo = false;
            if (DateTime.IsLeapYear(objDateTime.Year) && objDateTime.Month == 2 && objDateTime.Day == 29)
                leapBoo = true;
            objDateTime = objDateTime.AddYears(-DifferentialConstant);
            if (leapBoo)
                objDateTime = objDateTime.AddDays(1);
            // Writing the date as date-only text and parsing it back drops the time of day, so the
            // parsed value is midnight of the same day.
            string newDateValue = objDateTime.ToString("M/d/yyyy");
            DateTimeFormatInfo formatProvider = new DateTimeFormatInfo();
            formatProvider.MonthDayPattern = "M/d";
            return DateTime.Parse(newDateValue, formatProvider).Ticks / DividerConstant;

        }
        public long GetNumberFromEndOfDate(string DateValue)
        {
            DateTime objDateTime = DateTime.Parse(DateValue);
            bool leapBoo = false;
            if (DateTime.IsLeapYear(objDateTime.Year) && objDateTime.Month == 2 && objDateTime.Day == 29)
                leapBoo = true;
            objDateTime = objDateTime.AddYears(-DifferentialConstant);
            if (leapBoo)
                objDateTime = objDateTime.AddDays(1);
            string newDateValue = objDateTime.ToString("M/d/yyyy");
            DateTimeFormatInfo formatProvider = new DateTimeFormatInfo();
            formatProvider.MonthDayPattern = "M/d";
            DateTime datetimeValue = DateTime.Parse(newDateValue, formatProvider);
            // Midnight of the next day minus one second gives the last second of this day; if the
            // day starts at S, the result is S + 86399.
            return datetimeValue.AddDays(1).Ticks / DividerConstant - 1;

        }
        public string GetDateFromNumber(long NumberValue)
        {
            // Reverses GetNumberFromDate by turning seconds back into ticks and restoring the 1900
            // years, then formats with the current culture's default pattern. A Feb 29 that was
            // moved to Mar 1 on the way in comes back as Mar 1.
            DateTime objDateTime = new DateTime(NumberValue * DividerConstant);
            objDateTime = objDateTime.AddYears(DifferentialConstant);
            return objDateTime.ToString();

        }
    }
    /// <summary>
    /// Only Day, Hour and Minute are compared in CalculateActionTime; Second matches none of its
    /// branches, so it yields "0".
    /// </summary>
    public enum DatePart
    {
        Day = 100,
        Hour = 200,
        Minute = 300,
        Second = 400,
    }
    public class DateParser
    {
        public DateParser()
        {
        }
        /// <summary>
        /// Splits the minutes into days, hours and minutes. Parts that are non-zero are written
        /// without padding, and zero parts keep their padded defaults, so 1505 gives "1:1:5" and 90
        /// gives "000:1:30". Zero or a negative count returns "000:00:00".
        /// </summary>
        public string CalculateActionTime(long TimeSpentMinutes)
        {
            string timeReturn = "000:00:00";
            if (0 < TimeSpentMinutes)
            {
                long actionsDay = 0;
                string actionsDayString = "000:";
                long actionsHour = 0;
                string actionsHourString = "00:";
                long actionsMinute = TimeSpentMinutes;
                string actionsMinuteString = "00";
                // A day is 1440 minutes; the remainder after whole days is split into hours of 60
                // minutes, and what is left stays as minutes.
                if (actionsMinute >= (1440))
                {
                    actionsDay = actionsMinute / 1440;
                    actionsHour = (actionsMinute - actionsDay * 1440) / 60;
                    actionsMinute = (actionsMinute - actionsDay * 1440 - actionsHour * 60);
                }
                else if (actionsMinute >= (60))
                {
                    actionsHour = actionsMinute / 60;
                    actionsMinute = (actionsMinute % 60);
                }
                if (0 < actionsDay)
                {
                    actionsDayString = actionsDay.ToString() + ":";
                }
                if (0 < actionsHour)
                {
                    actionsHourString = actionsHour.ToString() + ":";
                }
                if (0 < actionsMinute)
                {
                    actionsMinuteString = actionsMinute.ToString();
                }
                timeReturn = actionsDayString + actionsHourString + actionsMinuteString;
            }
            return timeReturn;

        }
        /// <summary>
        /// Applies the same day, hour and minute split but returns one part only, so 1505 with Hour
        /// gives "1". A negative count returns "0".
        /// </summary>
        public string CalculateActionTime(long TimeSpentMinutes, DatePart TimeReturnType)
        {
            string timeReturn = "0";
            if (0 <= TimeSpentMinutes)
            {
                long actionsDay = 0;
                long actionsHour = 0;
                long actionsMinute = TimeSpentMinutes;
                // Values under 60 skip the split and remain whole minutes, with days and hours at
                // 0.
                if (actionsMinute >= 60)
                {
                    if (actionsMinute >= (1440))
                    {
                        actionsDay = actionsMinute / 1440;
                        actionsHour = (actionsMinute - actionsDay * 1440) / 60;
                        actionsMinute = (actionsMinute - actionsDay * 1440 - actionsHour * 60);
                    }
                    else
                    {
                        actionsHour = actionsMinute / 60;
                        actionsMinute = (actionsMinute % 60);
                    }
                }
                if (DatePart.Day == TimeReturnType)
                {
                    timeReturn = actionsDay.ToString();
                }
                else if (DatePart.Hour == TimeReturnType)
                {
                    timeReturn = actionsHour.ToString();
                }
                else if (DatePart.Minute == TimeReturnType)
                {
                    timeReturn = actionsMinute.ToString();
                }
            }
            return timeReturn;
        }
        /// <summary>
        /// Reads a 14-digit yyyyMMddHHmmss number as produced by GetNumberFromDate and returns it
        /// as culture-formatted date text.
        /// </summary>
        public string GetDateFromNumber(long NumberValue)
        {
            string myValueString = NumberValue.ToString();
            int startPoint = 0;
            // Zero is returned as "0" instead of being read as a date.
            if (NumberValue == 0)
            {
                myValueString = NumberValue.ToString();
                return myValueString;
            }
            // Fixed offsets need at least 14 digits, or Substring throws. Convert.ToInt16 reads a
            // part such as "09" as 9.
            int year = System.Convert.ToInt16(myValueString.Substring(startPoint, 4));
            startPoint += 4;
            int month = System.Convert.ToInt16(myValueString.Substring(startPoint, 2));
            startPoint += 2;
            int day = System.Convert.ToInt16(myValueString.Substring(startPoint, 2));
            startPoint += 2;
            int hour = System.Convert.ToInt16(myValueString.Substring(startPoint, 2));
            startPoint += 2;
            int minute = System.Convert.ToInt16(myValueString.Substring(startPoint, 2));
            startPoint += 2;
            int second = System.Convert.ToInt16(myValueString.Substring(startPoint, 2));
            DateTime myDate = new DateTime(year, month, day, hour, minute, second);
            return myDate.ToString();
        }
        /// <summary>
        /// Decodes the shifted seconds count in the same way as DateParserOld.GetDateFromNumber.
        /// </summary>
        public string GetDateFromNumberSDD(long NumberValue)
        {
            DateTime objDateTime = new DateTime(NumberValue * 10000000);
            objDateTime = objDateTime.AddYears(1900);
            return objDateTime.ToString();
        }
        public long GetNumberFromDate(string DateValue)
        {
            DateTime objDateTime = DateTime.Parse(DateValue);
            TimeSpan objTimeSpan = objDateTime.TimeOfDay;
            // Each part after the year is left-padded to two digits so the fields stay at fixed
            // offsets, and whole-second precision is kept.
            string strReturnNumber =
                FormatYearValue(objDateTime.Year.ToString(), 4) +
                FormatValue(objDateTime.Month.ToString(), 2) +
                FormatValue(objDateTime.Day.ToString(), 2) +
                FormatValue(objTimeSpan.Hours.ToString(), 2) +
                FormatValue(objTimeSpan.Minutes.ToString(), 2) +
                FormatValue(objTimeSpan.Seconds.ToString(), 2);
            return long.Parse(strReturnNumber);
        }
        /// <summary>
        /// Uses the same shift and Feb 29 handling as DateParserOld.GetNumberFromDate.
        /// </summary>
        public long GetNumberFromDateSDD(string DateValue)
        {
            DateTime objDateTime = DateTime.Parse(DateValue);
            bool leapBoo = false;
            if (DateTime.IsLeapYear(objDateTime.Year) && objDateTime.Month == 2 && objDateTime.Day == 29)
                leapBoo = true;
            objDateTime = objDateTime.AddYears(-1900);

            if (leapBoo && objDateTime.Day != 29)
                objDateTime = objDateTime.AddDays(1);
            return objDateTime.Ticks / 10000000;
        }
        public long GetNumberFromEndOfDate(string DateValue)
        {
            DateTime objDateTime = DateTime.Parse(DateValue);

            // The date-only text round trip sets the time to midnight.
            string newDateValue = objDateTime.ToString("M/d/yyyy");
            DateTimeFormatInfo formatProvider = new DateTimeFormatInfo();
            formatProvider.MonthDayPattern = "M/d";
            DateTime datetimeValue = DateTime.Parse(newDateValue, formatProvider);
            // Midnight of the next day minus one second is 23:59:59 of this day, so the returned
            // number ends in 235959. The value goes through ToString and back through Parse inside
            // GetNumberFromDate.
            return GetNumberFromDate(datetimeValue.AddDays(1).AddSeconds(-1).ToString());
        }
        public long GetNumberFromEndOfDateSDD(string DateValue)
        {
            // Uses the same arithmetic as DateParserOld.GetNumberFromEndOfDate and returns the
            // last second of the shifted day.
            DateTime objDateTime = DateTime.Parse(DateValue);
            bool leapBoo = false;
            if (DateTime.IsLeapYear(objDateTime.Year) && objDateTime.Month == 2 && objDateTime.Day == 29)
                leapBoo = true;
            objDateTime = objDateTime.AddYears(-1900);
            if(leapBoo)
                objDateTime = objDateTime.AddDays(1);

            string newDateValue = objDateTime.ToString("M/d/yyyy");
            DateTimeFormatInfo formatProvider = new DateTimeFormatInfo();
            formatProvider.MonthDayPattern = "M/d";
            DateTime datetimeValue = DateTime.Parse(newDateValue, formatProvider);
            return datetimeValue.AddDays(1).Ticks / 10000000 - 1;
        }
        public long GetNumberFromStartOfDate(string DateValue)
        {
            DateTime objDateTime = DateTime.Parse(DateValue);

            string newDateValue = objDateTime.ToString("M/d/yyyy");
            DateTimeFormatInfo formatProvider = new DateTimeFormatInfo();
            formatProvider.MonthDayPattern = "M/d";

            DateTime datetimeValue = DateTime.Parse(newDateValue, formatProvider);
            // The truncated midnight value gives a number ending in 000000.
            return GetNumberFromDate(datetimeValue.ToString());
        }
        public long GetNumberFromStartOfDateSDD(string DateValue)
        {
            // Uses the same arithmetic as DateParserOld.GetNumberFromStartOfDate and returns the
            // shifted seconds at midnight.
            DateTime objDateTime = DateTime.Parse(DateValue);
            bool leapBoo = false;
            if (DateTime.IsLeapYear(objDateTime.Year) && objDateTime.Month == 2 && objDateTime.Day == 29)
                leapBoo = true;
            objDateTime = objDateTime.AddYears(-1900);
            if(leapBoo)
                objDateTime = objDateTime.AddDays(1);

            string newDateValue = objDateTime.ToString("M/d/yyyy");
            DateTimeFormatInfo formatProvider = new DateTimeFormatInfo();
            formatProvider.MonthDayPattern = "M/d";

            DateTime datetimeValue = DateTime.Parse(newDateValue, formatProvider);
            return datetimeValue.Ticks / 10000000;
        }
        /// <summary>
        /// Left-pads with zeros up to intDigits, so "7" with 2 gives "07"; text already long enough
        /// comes back unchanged.
        /// </summary>
        private string FormatValue(string strValue, int intDigits)
        {
            string myFormatValue = strValue;
            if (strValue.Length < intDigits)
            {
                for (int i = 0; i < (intDigits - strValue.Length); i++)
                {
                    myFormatValue = "0" + myFormatValue;
                }
            }
            return myFormatValue;
        }
        private string FormatYearValue(string strValue, int intDigits)
        {
            string myFormatValue = strValue;
            if (strValue.Length < intDigits)
            {
                if (strValue.Length == 2)
                {
                    strValue = "20" + strValue;
                }
                else if (strValue.Length == 3)
                {
                    strValue = "2" + strValue;
                }
                
            }
            return myFormatValue;
        
        }


    }
}
