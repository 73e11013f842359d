/*
 * Holds a named recurring schedule (hourly, daily, weekly, monthly or yearly) and works out how
 * long to wait until its next run. The fields occurrence, specifier and set are shared by all
 * schedule types, but their meaning changes with the type, so GetNextRun and ToString both branch
 * on the type and read them differently. Property setters and the set-editing methods set
 * IsModified. The next run is not stored; it is computed on demand from a reference time.
 * Weekday-based cases go to GetNextWeeklyRun, and stored weekday numbers become DayOfWeek values
 * through ConvertToDayOfWeek.
 */
using System;
using System.Collections.Generic;

namespace Garrario.HelpDeskBus.DataObjects
{
    /// <summary>
    /// The base constructor receives the name, the inactive flag and, in one overload, an ID; the
    /// timing fields are all declared in this class.
    /// </summary>
    public class Schedule : NonUserPrincipal
    {
        /// <summary>
        /// Interval count for Hourly, Daily, Weekly and Yearly schedules; for Monthly it is a day
        /// of the month when no weekday is specified, otherwise an Ordinal value from 1 to 5, where
        /// 5 means Last.
        /// </summary>
        int occurrence;
        /// <summary>
        /// A SpecifierValue kept as an int; 0 (NotSpecified) selects day-of-month mode for Monthly
        /// schedules, and 1 to 7 name a weekday.
        /// </summary>
        int specifier;
        /// <summary>
        /// Weekday numbers in SpecifierValue form for Daily and Weekly schedules, month numbers 1
        /// to 12 for Monthly. The list is kept ascending, which the scheduling code relies on when
        /// it takes the first later entry or falls back to the first one.
        /// </summary>
        List<int> set;
        /// <summary>
        /// Anchor for counting intervals; weekly, monthly and yearly runs also take their time of
        /// day from it.
        /// </summary>
        DateTime startTime;
        ScheduleType type;

        #region Public Methods

        #region Constructors

        /// <summary>
        /// InitializeValues copies the array into a new sorted list, so later changes to the
        /// caller's array do not reach the schedule; a null array makes the List constructor throw
        /// ArgumentNullException.
        /// </summary>
        public Schedule(string ScheduleName, ScheduleType ScheduleType, int ScheduleOccurrence, int[] ScheduleSet, int ScheduleSpecifier, DateTime ScheduleStartTime, bool ScheduleInactive)
            : base(ScheduleName, ScheduleInactive)
        {
            InitializeValues(ScheduleType, ScheduleOccurrence, ScheduleSet, ScheduleSpecifier, ScheduleStartTime);
        }

        /// <summary>
        /// Same initialisation as the overload above, with an ID also passed to the base.
        /// </summary>
        public Schedule(int ScheduleID, string ScheduleName, ScheduleType ScheduleType, int ScheduleOccurrence, int[] ScheduleSet, int ScheduleSpecifier, DateTime ScheduleStartTime, bool ScheduleInactive)
            : base(ScheduleID, ScheduleName, ScheduleInactive)
        {
            InitializeValues(ScheduleType, ScheduleOccurrence, ScheduleSet, ScheduleSpecifier, ScheduleStartTime);
        }

        /// <summary>
        /// Only the set is created here; type, occurrence, specifier and start time keep their
        /// defaults. A type of 0 matches no ScheduleType, so until Type is set GetNextRun returns
        /// zero and ToString returns an empty string.
        /// </summary>
        public Schedule(string ScheduleName, bool Inactive)
            : base(ScheduleName, Inactive)
        {
            set = new List<int>();
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Each setter below marks the object modified only when the value actually changes, so
        /// assigning the same value leaves IsModified as it was.
        /// </summary>
        public int Occurrence
        {
            get
            {
                return occurrence;
            }
            set
            {
                if (value != occurrence)
                {
                    IsModified = true;
                    occurrence = value;
                }
            }
        }

        /// <summary>
        /// Read-only view over the live list; changes must go through AddSetValue, RemoveSetValue
        /// or ClearSetValues so that the ordering and IsModified are maintained.
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<int> Set
        {
            get
            {
                return set.AsReadOnly();
            }
        }

        /// <summary>
        /// The stored int is cast without a range check, so a value outside 0 to 7 comes back as an
        /// undefined enum value that ConvertToDayOfWeek rejects when it is called.
        /// </summary>
        public SpecifierValue Specifier
        {
            get
            {
                return (SpecifierValue)specifier;
            }
            set
            {
                if ((int)value != specifier)
                {
                    IsModified = true;
                    specifier = (int)value;
                }
            }
        }

        public DateTime StartTime
        {
            get
            {
                return startTime;
            }
            set
            {
                if (value != startTime)
                {
                    IsModified = true;
                    startTime = value;
                }
            }
        }

        /// <summary>
        /// Changing the type does not touch occurrence, specifier or set, which keep their values
        /// under the new meaning.
        /// </summary>
        public ScheduleType Type
        {
            get
            {
                return type;
            }
            set
            {
                if (value != type)
                {
                    IsModified = true;
                    type = value;
                }
            }
        }

        #endregion Properties

        /// <summary>
        /// A duplicate is ignored without marking the object modified. After an add the list is
        /// re-sorted, so adding 5 to {2, 7} gives {2, 5, 7}.
        /// </summary>
        public void AddSetValue(int val)
        {
            if (!set.Contains(val))
            {
                set.Add(val);
                // Queue numbers in ascending order since we're not allowing users to set the order
                set.Sort();
                this.IsModified = true;
            }
        }

        /// <summary>
        /// IsModified is set even when the value was absent and nothing was removed; only the
        /// return value tells the two cases apart. The remaining entries keep their order.
        /// </summary>
        public bool RemoveSetValue(int val)
        {
            bool removed = set.Remove(val);
            this.IsModified = true;
            return removed;
        }

        /// <summary>
        /// Marks the object modified even if the set was already empty.
        /// </summary>
        public void ClearSetValues()
        {
            set.Clear();
            this.IsModified = true;
        }

        // Next calculated time is not updated in the database at this time.  They are calculated each time the service loads
        public TimeSpan GetNextRun()
        {
            // Measures from the local clock; the overload below takes a fixed reference time.
            return GetNextRun(DateTime.Now);
        }

        // Next calculated time is not updated in the database at this time.  They are calculated each time the service loads
        public TimeSpan GetNextRun(DateTime FromDateTime)
        {
            TimeSpan runIn = TimeSpan.Zero;			// Timespan until next run
            TimeSpan remainder = TimeSpan.Zero;		// Allow for schedule to start at a later date

            // Before the start time, runIn stays zero and the remainder is added at the end, so 90
            // minutes before the start returns 90 minutes whatever the type.
            if (FromDateTime < startTime)
            {
                remainder = startTime.Subtract(FromDateTime);
            }
            else
            {
                // Find the timespan since the start time
                TimeSpan since = FromDateTime.Subtract(startTime);

                // The part of the current interval already used is subtracted from a full
                // interval. With occurrence 3 and 7.5 hours since start, 7.5 % 3 is 1.5, so the
                // next run is in 1.5 hours. Exactly on a boundary the result is a full 3 hours,
                // not zero. Occurrence must be positive.
                if (ScheduleType.Hourly == this.Type)
                {
                    runIn = TimeSpan.FromHours(occurrence - since.TotalHours % occurrence);
                }
                else if (ScheduleType.Daily == this.Type)
                {
                    // Simple daily schedule
                    if (0 == set.Count)
                    {
                        // Same arithmetic in days: with occurrence 2 and 3.25 days since start,
                        // 3.25 % 2 is 1.25, giving 0.75 days.
                        runIn = TimeSpan.FromDays(occurrence - since.TotalDays % occurrence);
                    }
                    else
                    {
                        // Each stored SpecifierValue becomes a DayOfWeek, and a value outside 1 to
                        // 7 makes ConvertToDayOfWeek throw. The set is sorted and the mapping
                        // keeps the order, so the resulting list is ascending.
                        List<DayOfWeek> weekDays = set.ConvertAll<DayOfWeek>(specifier =>
                        {
                            SpecifierValue day = (SpecifierValue)specifier;
                            DayOfWeek dayOfWeek = ConvertToDayOfWeek(day);
                            return dayOfWeek;
                        });
                        //Occurrence param is not used. Any weekly schedule is every week
                        runIn = GetNextWeeklyRun(FromDateTime, startTime, 1, weekDays);
                    }
                }
                else if (ScheduleType.Weekly == this.Type)
                {
                    // Same conversion as the daily case, but the week interval comes from
                    // occurrence; an empty set fails when GetNextWeeklyRun reads its first day.
                    List<DayOfWeek> weekDays = set.ConvertAll<DayOfWeek>(specifier =>
                        {
                            SpecifierValue day = (SpecifierValue)specifier;
                            return ConvertToDayOfWeek(day);
                        });
                    runIn = GetNextWeeklyRun(FromDateTime, startTime, occurrence, weekDays);
                }
                else if (ScheduleType.Monthly == this.Type)
                {
                    // Day-of-month mode: the set lists months and occurrence is the day.
                    if (SpecifierValue.NotSpecified == this.Specifier)
                    {
                        // The first listed month is the fallback for next year, and an empty set
                        // throws here. The set is sorted, so the loop stops at the earliest
                        // qualifying month; a month outside 1 to 12 makes DaysInMonth throw.
                        int monthToUse = set[0];
                        bool nextYear = true;
                        foreach (int month in set)
                        {
                            // Here occurrence is a day of the month, or the month's last day when
                            // the month is shorter. A month qualifies if it is later this year, or
                            // if it is this month and the day, or the same day with a later start
                            // time-of-day, is still ahead.
                            int day = Math.Min(this.occurrence, DateTime.DaysInMonth(FromDateTime.Year, month));
                            if (month > FromDateTime.Month || (month == FromDateTime.Month && day > FromDateTime.Day) || (month == FromDateTime.Month && day == FromDateTime.Day && this.startTime.TimeOfDay > FromDateTime.TimeOfDay))
                            {
                                monthToUse = month;
                                nextYear = false;
                                break;
                            }
                        }

                        int yearToRun = FromDateTime.Year;
                        if (nextYear)
                        {
                            yearToRun += 1;
                        }
                        // A day past the chosen month's end runs on its last day, for example day
                        // 31 in April runs on April 30. With set {3, 9}, day 15 and a date of
                        // June 20, the next run is September 15 this year. On October 1 it would
                        // be March 15 next year.
                        DateTime nextRunDateTime = new DateTime(yearToRun, monthToUse, Math.Min(this.occurrence, DateTime.DaysInMonth(yearToRun, monthToUse)), startTime.Hour, startTime.Minute, startTime.Second, startTime.Millisecond);
                        runIn = nextRunDateTime.Subtract(FromDateTime);
                    }
                    else
                    {
                        // Weekday mode: the set lists months, specifier is the weekday and
                        // occurrence is an Ordinal. yearToRun starts at 1 as a marker that no
                        // month has been picked yet.
                        int monthToUse = set[0];
                        int dayToUse = 1;
                        int yearToRun = 1;

                        //Get the occurrence for the week
                        int weekOccurrence = occurrence - 1;    // occurrence is 1-based ordinal.  Need 0-based for calculations

                        //loop the set and find the first month after current date
                        foreach (int month in set)
                        {
                            // Reset for each month because the branches below may lower it for the
                            // month being examined.
                            weekOccurrence = occurrence - 1;
                            //if month is before the current date's month, look at next year
                            if (month < FromDateTime.Month)
                            {
                                //get the day of the week of the first of the month
                                int nextMonthFirstOfMonthsDayAsInt = (int)new DateTime(FromDateTime.Year + 1, month, 1).DayOfWeek;
                                // Months earlier than FromDateTime's month are measured in the
                                // following year.
                                int nextMonthTotalDays = DateTime.DaysInMonth(FromDateTime.Year + 1, month);
                                // Despite its name, this is the specifier's weekday as 0 (Sunday)
                                // to 6, not the weekday of FromDateTime.
                                int currentDateDayOfWeekAsInt = (int)ConvertToDayOfWeek(this.Specifier);

                                // check the max occurrance of the day in a month ahead and if the specified occurrence is the last
                                // subtract 7 from the counter for occurence to get run day. 
                                int nextMonthCountAdjust = 0;
                                // Compares the weekday of the 1st with the target weekday. With
                                // the 1st on a Monday (1) and a Wednesday target (3), the
                                // adjustment is 1 - 3 + 7 = 5, and weekOccurrence is then reduced
                                // by one below.
                                if (nextMonthFirstOfMonthsDayAsInt < currentDateDayOfWeekAsInt)
                                {
                                    nextMonthCountAdjust = nextMonthFirstOfMonthsDayAsInt - currentDateDayOfWeekAsInt + 7;
                                }
                                else if (nextMonthFirstOfMonthsDayAsInt > currentDateDayOfWeekAsInt)
                                {
                                    nextMonthCountAdjust = currentDateDayOfWeekAsInt - nextMonthFirstOfMonthsDayAsInt;
                                }

                                if ((int)Ordinal.Last == occurrence)
                                {
                                    if (currentDateDayOfWeekAsInt + nextMonthCountAdjust + 28 < nextMonthTotalDays)
                                    {
                                        weekOccurrence = 4;
                                    }
                                }

                                if (nextMonthFirstOfMonthsDayAsInt < currentDateDayOfWeekAsInt)
                                {
                                    weekOccurrence--;
                                }

                                int daysToNth = (7 * weekOccurrence) + nextMonthCountAdjust;
                                // A computed day at or past the month's length is skipped, and the
                                // next month is tried.
                                if (daysToNth + currentDateDayOfWeekAsInt >= nextMonthTotalDays)
                                {
                                    continue;
                                }

                                // Only the first earlier month that passes is kept, through the 1
                                // == yearToRun test. The loop still goes on, because a month from
                                // the current one onward that passes breaks out and replaces it.
                                if (1 == yearToRun && (daysToNth > currentDateDayOfWeekAsInt ||
                                    (daysToNth == currentDateDayOfWeekAsInt && (this.startTime.TimeOfDay > FromDateTime.TimeOfDay))))
                                {
                                    yearToRun = FromDateTime.Year + 1;
                                    dayToUse = daysToNth + currentDateDayOfWeekAsInt;
                                    monthToUse = month;
                                    continue;
                                }
                            }
                            else
                            {
                                //get the day of the week of the first of the month
                                int currentMonthFirstOfMonthsDayAsInt = (int)new DateTime(FromDateTime.Year, month, 1).DayOfWeek;
                                // Months from the current one onward are measured in the current
                                // year, with the same weekday arithmetic as the branch above.
                                int currentMonthTotalDays = DateTime.DaysInMonth(FromDateTime.Year, month);
                                int currentDateDayOfWeekAsInt = (int)ConvertToDayOfWeek(this.Specifier);

                                // check the max occurrance of the day in a month ahead and if the specified occurrence is the last
                                // subtract 7 from the counter for occurence to get run day. 
                                int nextMonthCountAdjust = 0;
                                if (currentMonthFirstOfMonthsDayAsInt < currentDateDayOfWeekAsInt)
                                {
                                    nextMonthCountAdjust = currentMonthFirstOfMonthsDayAsInt - currentDateDayOfWeekAsInt + 7;
                                }
                                else if (currentMonthFirstOfMonthsDayAsInt > currentDateDayOfWeekAsInt)
                                {
                                    nextMonthCountAdjust = currentDateDayOfWeekAsInt - currentMonthFirstOfMonthsDayAsInt;
                                }

                                if ((int)Ordinal.Last == occurrence)
                                {
                                    if (currentDateDayOfWeekAsInt + nextMonthCountAdjust + 28 < currentMonthTotalDays)
                                    {
                                        weekOccurrence = 4;
                                    }
                                }

                                if (currentMonthFirstOfMonthsDayAsInt < currentDateDayOfWeekAsInt)
                                {
                                    weekOccurrence--;
                                }

                                int daysToNth = (7 * weekOccurrence) + nextMonthCountAdjust;
                                // The candidate is taken only if it lies within the month and
                                // passes the same comparison as the earlier-month branch; the
                                // break stops at the first such month.
                                if (daysToNth + currentDateDayOfWeekAsInt < currentMonthTotalDays)
                                {
                                    if (daysToNth > currentDateDayOfWeekAsInt ||
                                        (daysToNth == currentDateDayOfWeekAsInt && (this.startTime.TimeOfDay > FromDateTime.TimeOfDay)))
                                    {
                                        yearToRun = FromDateTime.Year;
                                        dayToUse = daysToNth + currentDateDayOfWeekAsInt;
                                        monthToUse = month;
                                        break;
                                    }
                                }
                            }
                        }

                        // If no month passed either test, yearToRun is still 1, so the date falls
                        // in year 1, runIn is negative and the clamp below makes it zero.
                        DateTime nextRunDateTime = new DateTime(yearToRun, monthToUse, dayToUse, startTime.Hour, startTime.Minute, startTime.Second, startTime.Millisecond);
                        runIn = nextRunDateTime.Subtract(FromDateTime);
                    }
                }
                else if (ScheduleType.Yearly == this.Type)
                {
                    // The next run is the start time plus the first whole multiple of occurrence
                    // years that lies ahead.
                    int yearsToAdd = (FromDateTime.Year - startTime.Year) / occurrence * occurrence;
                    // Integer division rounds the year gap down to a multiple of occurrence. A
                    // start 5 years earlier with occurrence 2 gives 5 / 2 * 2 = 4. If that
                    // anniversary is not after FromDateTime, one more interval makes it 6.
                    // AddYears moves a February 29 start to February 28 in non-leap years.
                    DateTime nextYearlyRun = startTime.AddYears(yearsToAdd);
                    if (nextYearlyRun <= FromDateTime)
                    {
                        nextYearlyRun = nextYearlyRun.AddYears(occurrence);
                    }
                    runIn = nextYearlyRun.Subtract(FromDateTime);
                }
            }

            // The remainder is non-zero only before the start time, when runIn is still zero, so
            // this sum is one or the other.
            runIn = runIn.Add(remainder);
            // A negative wait is returned as zero.
            if (runIn < TimeSpan.Zero)
            {
                runIn = TimeSpan.Zero;
            }

            return runIn;
        }

        /// <summary>
        /// Get List Text
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Builds a one-line description for each type, using current-culture names and the
            // general date/time format "g"; a type that matches no branch yields an empty string.
            string text = "";

            if (ScheduleType.Hourly == this.type)
            {
                text = "Every " + occurrence + " hour(s) starting " + startTime.ToString("g");
            }
            else if (ScheduleType.Daily == this.type)
            {
                // Any non-empty set is shown as every weekday, whichever days it holds.
                if (0 < set.Count)
                {
                    text = "Every weekday starting " + startTime.ToString("g");
                }
                else
                {
                    text = "Every " + occurrence + " day(s) starting " + startTime.ToString("g");
                }
            }
            else if (ScheduleType.Weekly == this.type)
            {
                string[] days = new string[set.Count];

                for (int i = 0; i < set.Count; i++)
                {
                    // Stored values are SpecifierValue numbers, so each goes through
                    // ConvertToDayOfWeek before the culture lookup; an empty set leaves the joined
                    // string empty and selects the placeholder text.
                    days[i] = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetShortestDayName(ConvertToDayOfWeek((SpecifierValue)set[i]));
                }

                string days2 = string.Join(",", days);

                if (string.IsNullOrEmpty(days2))
                {
                    text = "Weekly {no days selected}";
                }
                else
                {
                    text = "Every " + occurrence + " week(s) on {" + days2 + "} starting " + startTime.ToString("g");
                }
            }
            else if (ScheduleType.Monthly == this.type)
            {
                string[] months = new string[set.Count];

                for (int i = 0; i < set.Count; i++)
                {
                    // Set values are used directly as month numbers for the culture's abbreviated
                    // names.
                    months[i] = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedMonthName(set[i]);
                }

                string months2 = string.Join(",", months);

                // Specifier 0 is NotSpecified, the day-of-month mode. The no-months placeholder
                // applies only here; the weekday form prints empty braces instead.
                if (0 == specifier)
                {
                    if (string.IsNullOrEmpty(months2))
                    {
                        text = "Monthly {no months selected}";
                    }
                    else
                    {
                        // We're going to appreviate the month names
                        text = "Day " + occurrence + " of the month(s) {" + months2 + "} starting " + startTime.ToString("g");
                    }
                }
                else
                {
                    // Occurrence prints as its Ordinal name, for example 2 as Second, followed by
                    // the full day name of the specifier.
                    text = ((Ordinal)occurrence).ToString() +" "+ System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetDayName(ConvertToDayOfWeek((SpecifierValue)specifier)) + " of month(s) {" + months2 + "} starting " + startTime.ToString("g");
               }
            }
            else if (ScheduleType.Yearly == this.type)
            {
                text = "Every " + occurrence + " year(s) starting " + startTime.ToString("g");
            }

            return text;
        }

        #endregion Public Methods

        #region Private Methods

        // Intended for constructors
        void InitializeValues(ScheduleType scheduleType, int scheduleOccurrence, int[] scheduleSet, int scheduleSpecifier, DateTime scheduleStartTime)
        {
            // Copying and then sorting gives the ascending order that the scheduling code expects;
            // duplicates in the array are kept.
            type = scheduleType;
            occurrence = scheduleOccurrence;
            set = new List<int>(scheduleSet);
            // Queue numbers in ascending order since we're not allowing users to set the order
            set.Sort();
            specifier = scheduleSpecifier;
            startTime = scheduleStartTime;
        }

        /// <summary>
        /// Returns the wait until the next listed weekday at the start's time of day, in a cycle of
        /// occurrenceInWeeks weeks counted from the Sunday on or before the start date. days must
        /// be non-empty and ascending.
        /// </summary>
        private static TimeSpan GetNextWeeklyRun(DateTime asOfDateTime, DateTime scheduleStartDateTime, int occurrenceInWeeks, List<DayOfWeek> days)
        {
            TimeSpan runIn;
            TimeSpan since = asOfDateTime.Date.Subtract(scheduleStartDateTime.Date);
            // Adding the start's weekday counts days from the Sunday on or before the start date,
            // so the cycle lines up with calendar weeks.
            int daysSinceSchedule = since.Days + (int)scheduleStartDateTime.DayOfWeek;
            // Despite its name, this is the number of days into the current cycle: with a 2-week
            // cycle and 17 days counted, it is 17 % 14 = 3.
            int weeksSinceSchedule = (int)Math.Floor((double)(daysSinceSchedule) % (occurrenceInWeeks * 7));
            int currentDayOfWeek = (int)asOfDateTime.DayOfWeek;
            // Fallback for when no listed day remains this week: the earliest listed day, in a
            // later week.
            int daysOfWeek = (int)days[0];

            // Takes the first listed day after today, or today itself if the start's time of day
            // is still ahead.
            foreach (DayOfWeek day in days)
            {
                int dayOfWeekAsInt = (int)day;
                if (dayOfWeekAsInt > currentDayOfWeek ||
                    (dayOfWeekAsInt == currentDayOfWeek && (scheduleStartDateTime.TimeOfDay > asOfDateTime.TimeOfDay)))
                {
                    daysOfWeek = dayOfWeekAsInt;
                    break;
                }
            }

            int calculatedDaysOfWeek = daysOfWeek;
            // The fallback was used, so the run moves into the next cycle. Starting on a Sunday at
            // 9:00 with days {Monday} and a 1-week cycle, on the following Wednesday at 10:00 the
            // count is 3, so 1 + 7 - 3 = 5 days ahead, the next Monday.
            if (daysOfWeek < currentDayOfWeek ||
                (daysOfWeek == currentDayOfWeek && scheduleStartDateTime.TimeOfDay <= asOfDateTime.TimeOfDay))
            {
                calculatedDaysOfWeek += (occurrenceInWeeks * 7) - (weeksSinceSchedule);
            }
            else
            {
                // A listed day is still ahead this week, so the gap is just the difference between
                // the weekdays.
                calculatedDaysOfWeek = daysOfWeek - currentDayOfWeek;
            }

            DateTime nextRunDateTime = asOfDateTime.AddDays(calculatedDaysOfWeek);
            // Replacing the time of day with the start's time of day makes each weekly run fall at
            // the same clock time.
            nextRunDateTime = nextRunDateTime.Date.Add(scheduleStartDateTime.TimeOfDay);
            runIn = nextRunDateTime.Subtract(asOfDateTime);
            return runIn;
        }

        /// <summary>
        /// Maps SpecifierValue 1 to 7 onto DayOfWeek Sunday to Saturday (0 to 6); any other value,
        /// including NotSpecified, throws ArgumentException.
        /// </summary>
        private static DayOfWeek ConvertToDayOfWeek(SpecifierValue specifier)
        {
            DayOfWeek dayofweek = DayOfWeek.Sunday;
            if (SpecifierValue.Sunday == specifier)
            {
                dayofweek = DayOfWeek.Sunday;
            }
            else if (SpecifierValue.Monday == specifier)
            {
                dayofweek = DayOfWeek.Monday;
            }
            else if (SpecifierValue.Tuesday == specifier)
            {
                dayofweek = DayOfWeek.Tuesday;
            }
            else if (SpecifierValue.Wednesday == specifier)
            {
                dayofweek = DayOfWeek.Wednesday;
            }
            else if (SpecifierValue.Thursday == specifier)
            {
                dayofweek = DayOfWeek.Thursday;
            }
            else if (SpecifierValue.Friday == specifier)
            {
                dayofweek = DayOfWeek.Friday;
            }
            else if (SpecifierValue.Saturday == specifier)
            {
                dayofweek = DayOfWeek.Saturday;
            }
            else
            {
                throw new ArgumentException("SpecifierValue." + specifier.ToString() + " is not convertible to a DayOfWeek");
            }
            return dayofweek;
        }

        #endregion Private Methods

        #region Supporting Types

        /// <summary>
        /// GetNextRun and ToString handle only these five values; any other yields just the wait
        /// until the start time and an empty description.
        /// </summary>
        public enum ScheduleType { Hourly = 10, Daily = 20, Weekly = 30, Monthly = 40, Yearly = 50 }

        /// <summary>
        /// Used as occurrence for weekday-mode monthly schedules; Last is 5.
        /// </summary>
        public enum Ordinal { First = 1, Second = 2, Third = 3, Fourth = 4, Last = 5 }

        public enum Months { January = 1, February = 2, March = 3, April = 4, May = 5, June = 6, July = 7, August = 8, September = 9, October = 10, November = 11, December = 12 }

        /// <summary>
        /// Each weekday number is one above the matching DayOfWeek, which leaves 0 for
        /// NotSpecified.
        /// </summary>
        public enum SpecifierValue { NotSpecified = 0, Sunday = 1, Monday = 2, Tuesday = 3, Wednesday = 4, Thursday = 5, Friday = 6, Saturday = 7 }

        #endregion Supporting Types
    }
}
