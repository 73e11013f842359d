// A replacement written for this project: Infragistics.Win.UltraWinSchedule's UltraCalendarCombo on
// the Windows Forms DateTimePicker. Its Value is a date or, when AllowNull, empty (DBNull, shown as
// the NullDateLabel); Text is the value in Format ("" for the short date). Changes raise ValueChanged
// and PropertyChanged; Delete and Backspace empty the value and raise AfterPerformAction.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule.CalendarCombo
{
	// A button of the drop-down (the code adds "Today"; the picker's calendar has its own).
	public class DateButton
	{
		public string Caption { get; set; }
		public Appearance Appearance { get; set; }
	}
}

namespace Infragistics.Win.UltraWinSchedule
{
	using Infragistics.Win.UltraWinSchedule.CalendarCombo;

	public enum DayDisplayStyle { Default, Full, Abbreviated }

	public enum CalendarComboAction { None, DelKey, BackspaceKey, HitTestTodayButton, DropDown, CloseUp }

	public class AfterCalendarComboPerformActionEventArgs : EventArgs
	{
		public AfterCalendarComboPerformActionEventArgs(CalendarComboAction action) { Action = action; }
		public CalendarComboAction Action { get; private set; }
	}

	public delegate void AfterCalendarComboPerformActionEventHandler(object sender, AfterCalendarComboPerformActionEventArgs e);

	public class Day
	{
		internal Day(DateTime date) { Date = date; }
		public DateTime Date { get; private set; }
	}

	public class CalendarInfo
	{
		readonly UltraCalendarCombo combo;
		internal CalendarInfo(UltraCalendarCombo combo) { this.combo = combo; }
		// The day of the combo's value (today when it is empty).
		public Day ActiveDay { get { return new Day(combo.Value is DateTime ? ((DateTime)combo.Value).Date : DateTime.Today); } }
	}

	public class DateButtonsCollection : CollectionBase
	{
		public DateButton this[int index] { get { return (DateButton)List[index]; } }
		public int Add(DateButton button) { return List.Add(button); }
	}

	public class UltraCalendarCombo : DateTimePicker, ISupportInitialize
	{
		/// <summary>
		/// Buttons added here are only kept in the list. The drop-down never shows them, whereas
		/// the library draws each date button, such as Today, under its calendar.
		/// </summary>
		readonly DateButtonsCollection dateButtons = new DateButtonsCollection();
		bool isNull, allowNull = true, settingValue;
		string format = string.Empty, nullDateLabel = string.Empty;

		public UltraCalendarCombo()
		{
			base.Format = DateTimePickerFormat.Custom;
			ShowFormat();
		}

		public new event EventHandler ValueChanged;
		public event PropertyChangedEventHandler PropertyChanged;
		public event CancelEventHandler BeforeDropDown;
		public event EventHandler AfterCloseUp;
		public event AfterCalendarComboPerformActionEventHandler AfterPerformAction;

		public DateButtonsCollection DateButtons { get { return dateButtons; } }
		public CalendarInfo CalendarInfo { get { return new CalendarInfo(this); } }
		public bool AllowDragScroll { get; set; }
		public bool DateButtonAreaVisible { get; set; }
		public bool FlatMode { get; set; }
		public bool UseFlatMode { get; set; }
		public bool PlaceHoldersVisible { get; set; }
		public bool UseEditContextMenu { get; set; }
		public bool AllowMonthSelection { get; set; }
		public Appearance Appearance { get; set; }
		public Appearance DropDownAppearance { get; set; }
		public Appearance MonthPopupAppearance { get; set; }
		public DayDisplayStyle DayDisplayStyle { get; set; }
		public bool DropDownAlignRight { get { return DropDownAlign == LeftRightAlignment.Right; } set { DropDownAlign = value ? LeftRightAlignment.Right : LeftRightAlignment.Left; } }
		/// <summary>
		/// This is a plain stored flag. Setting it neither opens nor closes the drop-down, and
		/// reading it does not tell whether the calendar is open. In the library this property
		/// drives and reports the drop-down.
		/// </summary>
		public bool DroppedDown { get; set; }
		public int NonAutoSizeHeight { get; set; }
		/// <summary>
		/// Read-only is done by disabling the control, so the user also cannot focus it and it
		/// draws greyed. In the library a read-only combo stays enabled and only refuses edits.
		/// </summary>
		public bool ReadOnly { get { return !Enabled; } set { Enabled = !value; } }
		public bool TrailingDaysVisible { get; set; }

		public bool AllowNull { get { return allowNull; } set { allowNull = value; } }

		public string NullDateLabel { get { return nullDateLabel; } set { nullDateLabel = value ?? string.Empty; ShowFormat(); } }

		// A .NET date format string; empty for the short date.
		public new string Format { get { return format; } set { format = value ?? string.Empty; ShowFormat(); } }

		// A date, or DBNull when empty. Null, DBNull and "" empty it; a string is read as a date.
		public new object Value
		{
			get { return isNull ? (object)DBNull.Value : base.Value; }
			set
			{
				bool wasNull = isNull;
				DateTime old = base.Value;
				if (value == null || value is DBNull || (value is string && ((string)value).Trim().Length == 0))
				{
					if (!allowNull) return;
					isNull = true;
				}
				else
				{
					DateTime date = value is DateTime ? (DateTime)value : Convert.ToDateTime(value, CultureInfo.CurrentCulture);
					isNull = false;
					settingValue = true;
					try { base.Value = Clamp(date); }
					finally { settingValue = false; }
				}
				ShowFormat();
				if (wasNull != isNull || (!isNull && old != base.Value)) OnValueChangedInternal();
			}
		}

		public override string Text
		{
			get { return isNull ? string.Empty : base.Value.ToString(DisplayPattern(), CultureInfo.CurrentCulture); }
			set { Value = value; }
		}

		public void BeginInit() { }
		public void EndInit() { }

		static DateTime Clamp(DateTime date)
		{
			if (date < MinimumDateTime) return MinimumDateTime;
			if (date > MaximumDateTime) return MaximumDateTime;
			return date;
		}

		string DisplayPattern()
		{
			DateTimeFormatInfo info = CultureInfo.CurrentCulture.DateTimeFormat;
			if (format.Length == 0 || format == "d") return info.ShortDatePattern;
			if (format == "g") return info.ShortDatePattern + " " + info.ShortTimePattern;
			if (format == "G") return info.ShortDatePattern + " " + info.LongTimePattern;
			if (format == "D") return info.LongDatePattern;
			if (format == "t") return info.ShortTimePattern;
			if (format == "T") return info.LongTimePattern;
			if (format == "f") return info.LongDatePattern + " " + info.ShortTimePattern;
			return format;
		}

		// An empty value shows the null label (a blank when there is none).
		void ShowFormat()
		{
			CustomFormat = isNull ? "'" + (nullDateLabel.Length == 0 ? " " : nullDateLabel.Replace("'", "")) + "'" : DisplayPattern();
		}

		void OnValueChangedInternal()
		{
			if (ValueChanged != null) ValueChanged(this, EventArgs.Empty);
			if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs());
		}

		protected override void OnValueChanged(EventArgs e)
		{
			base.OnValueChanged(e);
			if (settingValue) return;
			// The user picked or typed a date.
			isNull = false;
			ShowFormat();
			OnValueChangedInternal();
		}

		protected override void OnDropDown(EventArgs e)
		{
			// The event arguments are dropped after the call, so a handler that sets Cancel does
			// not stop the drop-down. The library's BeforeDropDown cancels it.
			if (BeforeDropDown != null) BeforeDropDown(this, new CancelEventArgs());
			base.OnDropDown(e);
		}

		protected override void OnCloseUp(EventArgs e)
		{
			base.OnCloseUp(e);
			if (AfterCloseUp != null) AfterCloseUp(this, EventArgs.Empty);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if (e.KeyCode != Keys.Delete && e.KeyCode != Keys.Back) return;
			if (allowNull) Value = null;
			e.Handled = true;
			if (AfterPerformAction != null)
				AfterPerformAction(this, new AfterCalendarComboPerformActionEventArgs(e.KeyCode == Keys.Delete ? CalendarComboAction.DelKey : CalendarComboAction.BackspaceKey));
		}
	}
}
