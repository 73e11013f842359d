/*
 * A WinForms control that builds all of its child controls in code and reads and writes every
 * schedule setting straight from those controls, with no separate state. Four panels share one
 * area, and ShowPanel shows only the one that matches the checked schedule-type radio button.
 * Every child control's change event goes to Child_Modified, which refreshes the visible panel and
 * then raises ValueModified. The static weekDays array links Day values to the weekday check
 * boxes, the culture's day names and the weekday combo's item indexes. The constructor must create
 * every control before it sets the defaults, because each property setter touches a control.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Garrario.HelpDesk.UIControls
{
    /// <summary>
    /// Edits when something recurs: hourly, daily (every n days or every weekday), weekly (every
    /// n weeks on chosen days) or monthly (a day number or the n-th weekday, in chosen months),
    /// from a start date and time. Every change raises ValueModified.
    /// </summary>
    public class KSScheduleControl : UserControl
    {
        public enum ScheduleType { Hourly, Daily, Weekly, Monthly }
        public enum DailyScheduleType { EveryNumberOfDays, EveryWeekday }
        public enum MonthlyScheduleType { EveryMonth, Relative }
        /// <summary>
        /// The order matters: cboOrdinal is filled from Enum.GetNames, so each item's index equals
        /// the enum value that SelectedWeekOrdinal casts to and from.
        /// </summary>
        public enum MonthlyWeekdayOrdinal { First, Second, Third, Fourth, Fifth }

        public event EventHandler ValueModified;

        private RadioButton rdbHourly, rdbDaily, rdbWeekly, rdbMonthly;
        private RadioButton rdbEveryNumberOfDays, rdbEveryWeekday, rdbDayOfMonth, rdbRelative;
        private Label lblStart, lblEvery, lblHours, lblDays, lblRecurEvery, lblWeeksOn, lblOfMonths;
        private DateTimePicker dtpStartDate;
        private TextBox txtStartTime;
        private NumericUpDown nudHours, nudDays, nudWeeks, nudDayNumber;
        private ComboBox cboOrdinal, cboWeekday;
        private Panel pnlHourly, pnlDaily, pnlWeekly, pnlMonthly;
        /// <summary>
        /// Filled in the constructor with one box per entry of weekDays, so every lookup in
        /// SelectedDays finds a key.
        /// </summary>
        private Dictionary<Day, CheckBox> dayBoxes = new Dictionary<Day, CheckBox>();
        private CheckBox[] monthBoxes = new CheckBox[12];
        /// <summary>
        /// Sunday comes first to match DayOfWeek numbering (Sunday = 0). Index i here names the box
        /// or combo item labelled with the culture name for (DayOfWeek)i.
        /// </summary>
        private static readonly Day[] weekDays = { Day.Sunday, Day.Monday, Day.Tuesday, Day.Wednesday, Day.Thursday, Day.Friday, Day.Saturday };

        public KSScheduleControl()
        {
            // One shared handler, so any edit in any child raises ValueModified.
            EventHandler modified = new EventHandler(this.Child_Modified);
            this.MinimumSize = new Size(390, 217);
            this.Size = new Size(390, 217);

            rdbHourly = AddRadio(this, "rdbHourly", "Hourly", 5, 5, modified);
            rdbDaily = AddRadio(this, "rdbDaily", "Daily", 5, 30, modified);
            rdbWeekly = AddRadio(this, "rdbWeekly", "Weekly", 5, 55, modified);
            rdbMonthly = AddRadio(this, "rdbMonthly", "Monthly", 5, 80, modified);
            rdbHourly.Width = rdbDaily.Width = rdbWeekly.Width = rdbMonthly.Width = 90;

            lblStart = AddLabel(this, "lblStart", "Start:", 100, 8);
            dtpStartDate = new DateTimePicker();
            dtpStartDate.Format = DateTimePickerFormat.Short;
            dtpStartDate.SetBounds(145, 5, 120, 20);
            dtpStartDate.ValueChanged += modified;
            this.Controls.Add(dtpStartDate);
            txtStartTime = new TextBox();
            txtStartTime.SetBounds(270, 5, 80, 20);
            txtStartTime.TextChanged += modified;
            this.Controls.Add(txtStartTime);

            // Each AddPanel call gives the same bounds, so the panels overlap and visibility alone
            // decides which one shows.
            pnlHourly = AddPanel();
            lblEvery = AddLabel(pnlHourly, "lblEvery", "Every", 0, 3);
            nudHours = AddNumber(pnlHourly, 60, 0, 1, 999, modified);
            lblHours = AddLabel(pnlHourly, "lblHours", "hour(s)", 120, 3);

            pnlDaily = AddPanel();
            // WinForms radio buttons uncheck only siblings in the same container. The four type
            // buttons, these two daily buttons and the two monthly buttons therefore act as three
            // separate groups.
            rdbEveryNumberOfDays = AddRadio(pnlDaily, "rdbEveryNumberOfDays", "Every", 0, 0, modified);
            nudDays = AddNumber(pnlDaily, 60, 0, 1, 999, modified);
            lblDays = AddLabel(pnlDaily, "lblDays", "day(s)", 120, 3);
            rdbEveryWeekday = AddRadio(pnlDaily, "rdbEveryWeekday", "Every weekday", 0, 28, modified);
            rdbEveryWeekday.Width = 200;

            pnlWeekly = AddPanel();
            lblRecurEvery = AddLabel(pnlWeekly, "lblRecurEvery", "Recur every", 0, 3);
            nudWeeks = AddNumber(pnlWeekly, 75, 0, 1, 99, modified);
            lblWeeksOn = AddLabel(pnlWeekly, "lblWeeksOn", "week(s) on:", 135, 3);
            for (int i = 0; i < weekDays.Length; i++)
            {
                // Lays out four boxes per row, 70 px apart. For example, i = 5 gives column 1 and
                // row 1, so x = 70 and y = 54.
                CheckBox box = AddCheck(pnlWeekly, CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedDayName((DayOfWeek)i), (i % 4) * 70, 30 + (i / 4) * 24, modified);
                dayBoxes.Add(weekDays[i], box);
            }

            pnlMonthly = AddPanel();
            rdbDayOfMonth = AddRadio(pnlMonthly, "rdbDayOfMonth", "Day", 0, 0, modified);
            nudDayNumber = AddNumber(pnlMonthly, 60, 0, 1, 31, modified);
            rdbRelative = AddRadio(pnlMonthly, "rdbRelative", "The", 0, 26, modified);
            cboOrdinal = AddCombo(pnlMonthly, 60, 26, Enum.GetNames(typeof(MonthlyWeekdayOrdinal)), modified);
            string[] dayNames = new string[weekDays.Length];
            for (int i = 0; i < weekDays.Length; i++)
            {
                dayNames[i] = CultureInfo.CurrentCulture.DateTimeFormat.GetDayName((DayOfWeek)i);
            }
            cboWeekday = AddCombo(pnlMonthly, 150, 26, dayNames, modified);
            lblOfMonths = AddLabel(pnlMonthly, "lblOfMonths", "of the months:", 0, 54);
            lblOfMonths.Width = 200;
            for (int i = 0; i < 12; i++)
            {
                // GetAbbreviatedMonthName is 1-based, so box i holds month i + 1. Box 11
                // (December) lands at x = 210, y = 124.
                monthBoxes[i] = AddCheck(pnlMonthly, CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedMonthName(i + 1), (i % 4) * 70, 76 + (i / 4) * 24, modified);
            }

            // These defaults fire the change handlers, but no one can have subscribed to
            // ValueModified yet, so only ShowPanel has an effect.
            this.StartDateTime = DateTime.Now.Date;
            this.SelectedScheduleType = ScheduleType.Weekly;
            this.SelectedDailyScheduleType = DailyScheduleType.EveryWeekday;
            this.SelectedMonthlyScheduleType = MonthlyScheduleType.EveryMonth;
            this.SelectedWeekOrdinal = MonthlyWeekdayOrdinal.First;
            // Selects combo index 0.
            this.MonthlyWeekday = Day.Sunday;
        }

        public ScheduleType SelectedScheduleType
        {
            get
            {
                // Weekly is the fallback when no type radio is checked.
                if (rdbHourly.Checked) return ScheduleType.Hourly;
                if (rdbDaily.Checked) return ScheduleType.Daily;
                if (rdbMonthly.Checked) return ScheduleType.Monthly;
                return ScheduleType.Weekly;
            }
            set
            {
                // All four flags are assigned, so exactly one ends up checked. Its CheckedChanged
                // event also runs ShowPanel.
                rdbHourly.Checked = value == ScheduleType.Hourly;
                rdbDaily.Checked = value == ScheduleType.Daily;
                rdbWeekly.Checked = value == ScheduleType.Weekly;
                rdbMonthly.Checked = value == ScheduleType.Monthly;
                ShowPanel();
            }
        }

        /// <summary>
        /// The start date with the time of day typed in the time box; an unreadable time counts
        /// as midnight (StartTimeErrorExists tells of it).
        /// </summary>
        public DateTime StartDateTime
        {
            get
            {
                DateTime time;
                // Keeps only the picker's date. The time comes solely from the text box, and if
                // the text also contains a date, that part is ignored. For example, "14:30" plus 5
                // March gives 5 March 14:30.
                DateTime start = dtpStartDate.Value.Date;
                if (DateTime.TryParse(txtStartTime.Text, out time))
                {
                    start = start + time.TimeOfDay;
                }
                return start;
            }
            set
            {
                dtpStartDate.Value = value.Date;
                // Writes the culture's short time pattern, so seconds are dropped when that
                // pattern has none. A value of 09:15:42 reads back as 09:15:00.
                txtStartTime.Text = value.ToShortTimeString();
            }
        }

        public bool StartTimeErrorExists
        {
            get
            {
                DateTime time;
                // Uses the same parse as StartDateTime, so empty or unreadable text reports true.
                return !DateTime.TryParse(txtStartTime.Text, out time);
            }
        }

        public int HourInterval
        {
            get { return (int)nudHours.Value; }
            // NumericUpDown throws ArgumentOutOfRangeException when a value is outside its range,
            // which here is 1 to 999 hours. DayInterval has the same range, and WeekInterval
            // allows 1 to 99.
            set { nudHours.Value = value; }
        }

        public int DayInterval
        {
            get { return (int)nudDays.Value; }
            set { nudDays.Value = value; }
        }

        public int WeekInterval
        {
            get { return (int)nudWeeks.Value; }
            set { nudWeeks.Value = value; }
        }

        public DailyScheduleType SelectedDailyScheduleType
        {
            // Returns EveryNumberOfDays whenever the weekday button is unchecked, including when
            // neither button is checked.
            get { return rdbEveryWeekday.Checked ? DailyScheduleType.EveryWeekday : DailyScheduleType.EveryNumberOfDays; }
            set
            {
                rdbEveryWeekday.Checked = value == DailyScheduleType.EveryWeekday;
                rdbEveryNumberOfDays.Checked = value == DailyScheduleType.EveryNumberOfDays;
            }
        }

        public List<Day> SelectedDays
        {
            get
            {
                List<Day> days = new List<Day>();
                foreach (Day day in weekDays)
                {
                    // Always returns days in Sunday-to-Saturday order, whatever order the setter
                    // received.
                    if (dayBoxes[day].Checked) days.Add(day);
                }
                return days;
            }
            set
            {
                foreach (Day day in weekDays)
                {
                    // Days missing from the list are unchecked and duplicates change nothing. A
                    // null list throws.
                    dayBoxes[day].Checked = value.Contains(day);
                }
            }
        }

        /// <summary>
        /// Month numbers, 1 for January to 12 for December.
        /// </summary>
        public List<int> SelectedMonths
        {
            get
            {
                List<int> months = new List<int>();
                for (int i = 0; i < 12; i++)
                {
                    if (monthBoxes[i].Checked) months.Add(i + 1);
                }
                return months;
            }
            set
            {
                for (int i = 0; i < 12; i++)
                {
                    // Numbers outside 1 to 12 are simply never matched.
                    monthBoxes[i].Checked = value.Contains(i + 1);
                }
            }
        }

        public MonthlyScheduleType SelectedMonthlyScheduleType
        {
            get { return rdbRelative.Checked ? MonthlyScheduleType.Relative : MonthlyScheduleType.EveryMonth; }
            set
            {
                rdbRelative.Checked = value == MonthlyScheduleType.Relative;
                rdbDayOfMonth.Checked = value == MonthlyScheduleType.EveryMonth;
            }
        }

        public int MonthlyDayNumber
        {
            get { return (int)nudDayNumber.Value; }
            // Allowed range is 1 to 31. Outside it the NumericUpDown throws.
            set { nudDayNumber.Value = value; }
        }

        public MonthlyWeekdayOrdinal SelectedWeekOrdinal
        {
            get { return (MonthlyWeekdayOrdinal)cboOrdinal.SelectedIndex; }
            set { cboOrdinal.SelectedIndex = (int)value; }
        }

        public Day MonthlyWeekday
        {
            // Maps the combo index back through weekDays. Index 3 gives Day.Wednesday.
            get { return weekDays[cboWeekday.SelectedIndex]; }
            // Array.IndexOf returns -1 for a value not in weekDays, and a SelectedIndex of -1
            // clears the combo's selection.
            set { cboWeekday.SelectedIndex = Array.IndexOf(weekDays, value); }
        }

        /// <summary>
        /// Sets the captions from the resources, each under the key
        /// "KSSCHEDULECONTROL." + the caption's control name.
        /// </summary>
        public void LoadTextFromResourceFile(ResourceStringValueProviderDelegate GetDBLabelText)
        {
            // Only named captions are replaced. The day and month check boxes and the combo items
            // keep their culture names. For example, rdbHourly is looked up under
            // "KSSCHEDULECONTROL.RDBHOURLY".
            foreach (Control caption in new Control[] { rdbHourly, rdbDaily, rdbWeekly, rdbMonthly, lblStart, lblEvery, lblHours,
                rdbEveryNumberOfDays, lblDays, rdbEveryWeekday, lblRecurEvery, lblWeeksOn, rdbDayOfMonth, rdbRelative, lblOfMonths })
            {
                caption.Text = GetDBLabelText("KSSCHEDULECONTROL." + caption.Name.ToUpper());
            }
        }

        private void ShowPanel()
        {
            ScheduleType type = SelectedScheduleType;
            pnlHourly.Visible = type == ScheduleType.Hourly;
            pnlDaily.Visible = type == ScheduleType.Daily;
            pnlWeekly.Visible = type == ScheduleType.Weekly;
            pnlMonthly.Visible = type == ScheduleType.Monthly;
        }

        private void Child_Modified(object sender, EventArgs e)
        {
            // Refreshes the panel before notifying, so listeners already see the layout that
            // matches the new type.
            ShowPanel();
            // The event is null when no handler is attached.
            if (ValueModified != null)
            {
                ValueModified(this, EventArgs.Empty);
            }
        }

        private Panel AddPanel()
        {
            Panel panel = new Panel();
            // Anchored on all four sides, so each panel grows with the control beyond its minimum
            // 390 x 217 size.
            panel.SetBounds(100, 35, 285, 178);
            panel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom;
            this.Controls.Add(panel);
            return panel;
        }

        private static Label AddLabel(Control parent, string name, string text, int x, int y)
        {
            Label label = new Label();
            label.Name = name;
            label.Text = text;
            label.SetBounds(x, y, 75, 20);
            parent.Controls.Add(label);
            return label;
        }

        /// <summary>
        /// Each factory attaches the shared handler, so adding a control through these helpers
        /// automatically makes it raise ValueModified.
        /// </summary>
        private static RadioButton AddRadio(Control parent, string name, string text, int x, int y, EventHandler modified)
        {
            RadioButton radio = new RadioButton();
            radio.Name = name;
            radio.Text = text;
            radio.SetBounds(x, y, 60, 22);
            radio.CheckedChanged += modified;
            parent.Controls.Add(radio);
            return radio;
        }

        private static CheckBox AddCheck(Control parent, string text, int x, int y, EventHandler modified)
        {
            CheckBox box = new CheckBox();
            box.Text = text;
            box.SetBounds(x, y, 68, 22);
            box.CheckedChanged += modified;
            parent.Controls.Add(box);
            return box;
        }

        private static NumericUpDown AddNumber(Control parent, int x, int y, int minimum, int maximum, EventHandler modified)
        {
            NumericUpDown number = new NumericUpDown();
            number.Minimum = minimum;
            number.Maximum = maximum;
            number.SetBounds(x, y, 55, 20);
            number.ValueChanged += modified;
            parent.Controls.Add(number);
            return number;
        }

        private static ComboBox AddCombo(Control parent, int x, int y, string[] items, EventHandler modified)
        {
            ComboBox combo = new ComboBox();
            // DropDownList lets the user pick only listed items, so SelectedIndex always refers to
            // an enum value or a weekDays entry, or is -1.
            combo.DropDownStyle = ComboBoxStyle.DropDownList;
            combo.Items.AddRange(items);
            combo.SetBounds(x, y, 85, 21);
            combo.SelectedIndexChanged += modified;
            parent.Controls.Add(combo);
            return combo;
        }
    }
}
