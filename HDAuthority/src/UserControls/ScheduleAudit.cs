/*
 * Edits one audit schedule bound through LoadedSchedule. The setter fills the name box, the
 * schedule control, the inactive box and the target grid from the schedule, with the change
 * handlers detached while it does so. After that, edits in those child controls reach handlers
 * that write into the same schedule and then raise ScheduleValueModified through
 * OnScheduleValueModified. UpdateScheduleData reverses the setter's mapping, using the same
 * numbering of 1 to 7 for Sunday to Saturday. The grid is rebuilt from GetAuditTargets by
 * SetTargets, and RemoveSelectedTargets maps selected rows back to targets through the hidden
 * Index column.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using Infragistics.Win.UltraWinGrid;
using System.Collections.ObjectModel;
using Garrario.HelpDeskBus.DataObjects;

namespace Garrario.HelpDesk.UserControls
{
    #region ScheduleAudit
    /// <summary>
    /// This control edits one AuditSchedule in place. Changes are written into the loaded schedule
    /// as soon as the user makes them, and each one raises ScheduleValueModified.
    /// </summary>
    public class ScheduleAudit : System.Windows.Forms.UserControl
    {

        #region Construction and Initializing

        #region Construction
        /// <summary>
        /// Constructor
        /// </summary>
        public ScheduleAudit()
        {
            // InitializeComponent already attaches chkInactive_CheckedChanged, so that handler is
            // live from construction until the first LoadedSchedule assignment detaches it.
            InitializeComponent();
            // The lock must exist before anything subscribes to ScheduleValueModified.
            subscriptionLock = new object();
        }
        #endregion

        #endregion

        #region Events
        /// <summary>
        /// Fires when the the schedule has changed.
        /// </summary>
        public event System.EventHandler ScheduleValueModified{
            // Add and remove are locked so that concurrent subscribers do not lose each other's
            // handler when the delegate is recombined.
            add{
                lock(subscriptionLock){
                    // The backing field starts null, and combining a handler with null yields a
                    // delegate holding just that handler.
                    scheduleValueModifiedHandler+=value;
                }
            }
            // Removing a handler that was never added leaves the delegate unchanged.
            remove{
                lock(subscriptionLock){
                    // Removing the last handler sets the field back to null, which is what
                    // OnScheduleValueModified tests for.
                    scheduleValueModifiedHandler-=value;
                }
            }
        }
        #endregion

        /// <summary>
        /// The Audit Schedule that this UserControl displays
        /// </summary>
        public Garrario.HelpDeskBus.DataObjects.AuditSchedule LoadedSchedule
        {
            // The property has only a setter, so the control never hands the schedule back. Edits
            // go into the object that was assigned.
            set
            {
                // The field is stored first because the null test and the handlers below read the
                // field, not value.
                loadedAuditSchedule = value;
                // The three change handlers are detached before the controls are filled, so
                // loading a schedule does not write the values straight back into it or raise
                // ScheduleValueModified. Removing a freshly created delegate works because
                // delegates compare equal by target and method. They are attached again at the end
                // of this setter when a schedule is loaded.
                this.scSchedule.ValueModified -= new EventHandler(scSchedule_ValueModified);
                // Removing a handler that is not attached is harmless. This matters on the first
                // load, when the name handler may not have been attached by FormEvents yet.
                this.txtScheduleName.TextChanged -= new EventHandler(txtScheduleName_TextChanged);
                // This also removes the subscription that InitializeComponent made, so the
                // checkbox handler is attached at most once from here on.
                this.chkInactive.CheckedChanged -= new EventHandler(chkInactive_CheckedChanged);

                // A null schedule resets every control to its defaults: today's date at midnight,
                // weekly, all intervals 1, no days or months, and no targets.
                if (loadedAuditSchedule == null)
                {
                    // Clearing the text raises no write-back because TextChanged is detached at
                    // this point.
                    this.txtScheduleName.Text = "";
                    this.scSchedule.StartDateTime = System.DateTime.Now.Date;
                    this.scSchedule.SelectedMonths = new List<int>();
                    // The ordinal, daily mode, monthly weekday and day number are reset even
                    // though the type becomes Weekly, so no value left from an earlier schedule
                    // stays in any mode's fields.
                    this.scSchedule.SelectedWeekOrdinal = Garrario.HelpDesk.UIControls.KSScheduleControl.MonthlyWeekdayOrdinal.First;
                    this.scSchedule.SelectedDailyScheduleType = Garrario.HelpDesk.UIControls.KSScheduleControl.DailyScheduleType.EveryWeekday;
                    this.scSchedule.MonthlyWeekday = System.Windows.Forms.Day.Sunday;
                    this.scSchedule.MonthlyDayNumber = 1;
                    this.scSchedule.WeekInterval = 1;
                    this.scSchedule.DayInterval = 1;
                    this.scSchedule.HourInterval = 1;
                    this.scSchedule.SelectedScheduleType = Garrario.HelpDesk.UIControls.KSScheduleControl.ScheduleType.Weekly;
                    // A new empty list is assigned, so no weekday stays selected from an earlier
                    // load.
                    this.scSchedule.SelectedDays = new List<System.Windows.Forms.Day>();
                    this.chkInactive.Checked = false;
                    // An empty list clears the grid, because SetTargets removes all rows before
                    // adding any.
                    SetTargets(new SortedList<int, AuditSchedule.IAuditTarget>());
                }
                else
                {
                    // The name is assigned while TextChanged is detached, so it is not written
                    // back into the schedule.
                    this.txtScheduleName.Text = loadedAuditSchedule.Name;
                    // If the stored type matches none of these, the control keeps its previous
                    // type. The branches below follow the control's type, not the stored one.
                    if (Schedule.ScheduleType.Hourly == loadedAuditSchedule.OccurrenceSchedule.Type)
                        this.scSchedule.SelectedScheduleType = Garrario.HelpDesk.UIControls.KSScheduleControl.ScheduleType.Hourly;
                    else if (Schedule.ScheduleType.Daily == loadedAuditSchedule.OccurrenceSchedule.Type)
                        this.scSchedule.SelectedScheduleType = Garrario.HelpDesk.UIControls.KSScheduleControl.ScheduleType.Daily;
                    else if (Schedule.ScheduleType.Weekly == loadedAuditSchedule.OccurrenceSchedule.Type)
                        this.scSchedule.SelectedScheduleType = Garrario.HelpDesk.UIControls.KSScheduleControl.ScheduleType.Weekly;
                    else if (Schedule.ScheduleType.Monthly == loadedAuditSchedule.OccurrenceSchedule.Type)
                        this.scSchedule.SelectedScheduleType = Garrario.HelpDesk.UIControls.KSScheduleControl.ScheduleType.Monthly;

                    // The start time is set after the schedule type.
                    this.scSchedule.StartDateTime = loadedAuditSchedule.OccurrenceSchedule.StartTime;

                    // Occurrence is read by type: the hour interval for Hourly, the day interval
                    // for Daily, the week interval for Weekly, and a day number or week ordinal
                    // for Monthly.
                    if (Garrario.HelpDesk.UIControls.KSScheduleControl.ScheduleType.Hourly == this.scSchedule.SelectedScheduleType)
                        this.scSchedule.HourInterval = loadedAuditSchedule.OccurrenceSchedule.Occurrence;
                    else if (Garrario.HelpDesk.UIControls.KSScheduleControl.ScheduleType.Daily == this.scSchedule.SelectedScheduleType)
                    {
                        // A non-empty set is read as "every weekday", whatever days it holds, and
                        // an empty set as "every N days". This matches UpdateScheduleData, which
                        // clears the set for the interval mode and adds only 2 to 6 for the
                        // weekday mode.
                        if (loadedAuditSchedule.OccurrenceSchedule.Set.Count != 0)
                        {
                            // The interval is forced to 1 in weekday mode, matching the Occurrence
                            // of 1 that UpdateScheduleData stores for that mode.
                            this.scSchedule.SelectedDailyScheduleType = Garrario.HelpDesk.UIControls.KSScheduleControl.DailyScheduleType.EveryWeekday;
                            this.scSchedule.DayInterval = 1;
                        }
                        else
                        {
                            // For example, an empty set with Occurrence 3 loads as "every 3 days".
                            this.scSchedule.SelectedDailyScheduleType = Garrario.HelpDesk.UIControls.KSScheduleControl.DailyScheduleType.EveryNumberOfDays;
                            this.scSchedule.DayInterval = loadedAuditSchedule.OccurrenceSchedule.Occurrence;
                        }
                    }
                    else if (Garrario.HelpDesk.UIControls.KSScheduleControl.ScheduleType.Weekly == this.scSchedule.SelectedScheduleType)
                    {
                        // For weekly schedules, Occurrence is the week interval.
                        this.scSchedule.WeekInterval = loadedAuditSchedule.OccurrenceSchedule.Occurrence;

                        // A new list is built on each load, so the control gets a fresh list and
                        // not one shared with earlier loads.
                        List<Day> selectedDays = new List<Day>();

                        // Set values 1 to 7 stand for Sunday to Saturday, the same mapping
                        // UpdateScheduleData writes. Values outside 1 to 7 are ignored.
                        ReadOnlyCollection<int> intList = loadedAuditSchedule.OccurrenceSchedule.Set;

                        // For example, a set of {2, 4, 6} produces Monday, Wednesday and Friday.
                        if (intList.Contains(1))
                            selectedDays.Add(System.Windows.Forms.Day.Sunday);
                        if (intList.Contains(2))
                            selectedDays.Add(System.Windows.Forms.Day.Monday);
                        if (intList.Contains(3))
                            selectedDays.Add(System.Windows.Forms.Day.Tuesday);
                        if (intList.Contains(4))
                            selectedDays.Add(System.Windows.Forms.Day.Wednesday);
                        if (intList.Contains(5))
                            selectedDays.Add(System.Windows.Forms.Day.Thursday);
                        if (intList.Contains(6))
                            selectedDays.Add(System.Windows.Forms.Day.Friday);
                        if (intList.Contains(7))
                            selectedDays.Add(System.Windows.Forms.Day.Saturday);

                        // The list is always in Sunday-to-Saturday order, whatever order the set
                        // held, because the tests run in that order.
                        this.scSchedule.SelectedDays = selectedDays;
                    }
                    else if (Garrario.HelpDesk.UIControls.KSScheduleControl.ScheduleType.Monthly == this.scSchedule.SelectedScheduleType)
                    {
                        // Month numbers are copied into a new list rather than passing the
                        // schedule's read-only collection to the control. They are not
                        // range-checked here.
                        List<int> months = new List<int>();

                        // For monthly schedules, the set holds month numbers and is copied
                        // unchanged.
                        foreach (int month in loadedAuditSchedule.OccurrenceSchedule.Set)
                            months.Add(month);

                        // An empty set gives the control an empty month selection.
                        this.scSchedule.SelectedMonths = months;

                        // For monthly schedules, Specifier NotSpecified means Occurrence is a day of the
                        // month. Any other specifier means Occurrence is a week ordinal from 1 to
                        // 5 and Specifier is the weekday. For example, the third Tuesday is stored
                        // as Occurrence 3 with Specifier Tuesday.
                        if (loadedAuditSchedule.OccurrenceSchedule.Specifier == Schedule.SpecifierValue.NotSpecified)
                        {
                            // For example, Specifier NotSpecified with Occurrence 15 loads as day
                            // 15 of each selected month.
                            this.scSchedule.SelectedMonthlyScheduleType = Garrario.HelpDesk.UIControls.KSScheduleControl.MonthlyScheduleType.EveryMonth;
                            // The day number is passed on unchecked, whatever value Occurrence
                            // holds.
                            this.scSchedule.MonthlyDayNumber = loadedAuditSchedule.OccurrenceSchedule.Occurrence;
                        }
                        else
                        {
                            // Relative mode pairs the week ordinal taken from Occurrence with the
                            // weekday taken from Specifier.
                            this.scSchedule.SelectedMonthlyScheduleType = Garrario.HelpDesk.UIControls.KSScheduleControl.MonthlyScheduleType.Relative;

                            // An Occurrence outside 1 to 5 matches none of these tests, so the
                            // ordinal keeps its previous value.
                            if (1 == loadedAuditSchedule.OccurrenceSchedule.Occurrence)
                                this.scSchedule.SelectedWeekOrdinal = Garrario.HelpDesk.UIControls.KSScheduleControl.MonthlyWeekdayOrdinal.First;
                            // These are separate tests rather than an else-if chain, but
                            // Occurrence can equal only one of them, so at most one assignment
                            // runs.
                            if (2 == loadedAuditSchedule.OccurrenceSchedule.Occurrence)
                                this.scSchedule.SelectedWeekOrdinal = Garrario.HelpDesk.UIControls.KSScheduleControl.MonthlyWeekdayOrdinal.Second;
                            if (3 == loadedAuditSchedule.OccurrenceSchedule.Occurrence)
                                this.scSchedule.SelectedWeekOrdinal = Garrario.HelpDesk.UIControls.KSScheduleControl.MonthlyWeekdayOrdinal.Third;
                            if (4 == loadedAuditSchedule.OccurrenceSchedule.Occurrence)
                                this.scSchedule.SelectedWeekOrdinal = Garrario.HelpDesk.UIControls.KSScheduleControl.MonthlyWeekdayOrdinal.Fourth;
                            if (5 == loadedAuditSchedule.OccurrenceSchedule.Occurrence)
                                this.scSchedule.SelectedWeekOrdinal = Garrario.HelpDesk.UIControls.KSScheduleControl.MonthlyWeekdayOrdinal.Fifth;

                            // NotSpecified was handled in the branch above. Any specifier that is
                            // not a weekday leaves MonthlyWeekday at its previous value.
                            if (Schedule.SpecifierValue.Sunday == loadedAuditSchedule.OccurrenceSchedule.Specifier)
                                this.scSchedule.MonthlyWeekday = System.Windows.Forms.Day.Sunday;
                            else if (Schedule.SpecifierValue.Monday == loadedAuditSchedule.OccurrenceSchedule.Specifier)
                                this.scSchedule.MonthlyWeekday = System.Windows.Forms.Day.Monday;
                            else if (Schedule.SpecifierValue.Tuesday == loadedAuditSchedule.OccurrenceSchedule.Specifier)
                                this.scSchedule.MonthlyWeekday = System.Windows.Forms.Day.Tuesday;
                            else if (Schedule.SpecifierValue.Wednesday == loadedAuditSchedule.OccurrenceSchedule.Specifier)
                                this.scSchedule.MonthlyWeekday = System.Windows.Forms.Day.Wednesday;
                            else if (Schedule.SpecifierValue.Thursday == loadedAuditSchedule.OccurrenceSchedule.Specifier)
                                this.scSchedule.MonthlyWeekday = System.Windows.Forms.Day.Thursday;
                            else if (Schedule.SpecifierValue.Friday == loadedAuditSchedule.OccurrenceSchedule.Specifier)
                                this.scSchedule.MonthlyWeekday = System.Windows.Forms.Day.Friday;
                            else if (Schedule.SpecifierValue.Saturday == loadedAuditSchedule.OccurrenceSchedule.Specifier)
                                this.scSchedule.MonthlyWeekday = System.Windows.Forms.Day.Saturday;
                        }
                    }

                    // The checkbox is set while CheckedChanged is detached, so loading does not
                    // write Inactive back or raise the change event.
                    this.chkInactive.Checked = loadedAuditSchedule.Inactive;

                    // value and loadedAuditSchedule are the same object here.
                    SetTargets(value.GetAuditTargets());
                }
                // The handlers are attached again only for a non-null schedule.
                if (loadedAuditSchedule != null)
                {
                    // These are attached only after every control holds the loaded values. Because
                    // each load detaches them first, repeated loads do not stack duplicate
                    // subscriptions.
                    this.scSchedule.ValueModified += new EventHandler(scSchedule_ValueModified);
                    this.txtScheduleName.TextChanged += new EventHandler(txtScheduleName_TextChanged);
                    this.chkInactive.CheckedChanged += new EventHandler(chkInactive_CheckedChanged);
                }
            }
        }

        /// <summary> Sets the labels of the KSSchedulePanel </summary>
        public void LoadtextFromResourceFile(Garrario.HelpDesk.UIControls.ResourceStringValueProviderDelegate GetDBLabelText)
        {
            // call the same method on the schedule user control
            this.scSchedule.LoadTextFromResourceFile(GetDBLabelText);
            // set the grid column headers
            grdTargets.DisplayLayout.Bands[0].Columns["Name"].Header.Caption = GetDBLabelText("SCHEDULEAUDIT.GRDTARGETSNAME");
            // The keys "Name" and "Type" must match the column keys set up in InitializeComponent.
            grdTargets.DisplayLayout.Bands[0].Columns["Type"].Header.Caption = GetDBLabelText("SCHEDULEAUDIT.GRDTARGETSTYPE");
            // set the header text fields
            this.lblScheduleName.Text = GetDBLabelText("SCHEDULEAUDIT.LBLSCHEDULENAME");
            // timeErrorMessage is assigned only here, so this must run before an invalid start
            // time can be reported.
            this.timeErrorMessage = GetDBLabelText("MSG_SCHEDULE_INVALID_START_TIME");
        }

        /// <summary>
        /// Removes the targets whose grid rows are selected from the loaded schedule, then rebuilds
        /// the grid and raises ScheduleValueModified.
        /// </summary>
        public void RemoveSelectedTargets()
        {
            // This needs a loaded schedule, because it is dereferenced without a check.
            SortedList<int, AuditSchedule.IAuditTarget> targetList = loadedAuditSchedule.GetAuditTargets();
            // The array is sized to the selection and filled in selection order.
            AuditSchedule.IAuditTarget[] AIArray = new AuditSchedule.IAuditTarget[this.grdTargets.Selected.Rows.Count];
            int x = 0;
            // The hidden Index column holds the SortedList key that SetTargets wrote for each row.
            UltraGridColumn indexCol = this.grdTargets.DisplayLayout.Bands[0].Columns["Index"];
            // The hidden column is typed int with nulls disallowed and a default of 0 in
            // InitializeComponent, so the cast below expects a boxed int.
            int key;
            // All targets are looked up from the grid keys before any is removed, so every lookup
            // uses the list as it was read here. The SortedList indexer throws
            // KeyNotFoundException if a row's key is absent.
            foreach (UltraGridRow row in this.grdTargets.Selected.Rows)
            {
                // For example, if the rows with keys 0 and 2 are selected, targetList[0] and
                // targetList[2] are gathered for removal.
                key = (int)row.Cells[indexCol].Value;
                AIArray[x] = targetList[key];
                x++;
            }
            // The removals run against the schedule itself. targetList is read only for the
            // lookups above.
            foreach (AuditSchedule.IAuditTarget target in AIArray)
            {
                loadedAuditSchedule.RemoveAuditTarget(target);
            }

            // The grid is rebuilt from the schedule rather than by deleting rows, so row keys
            // always match the current target list. With no rows selected, this still rebuilds the
            // grid and raises the event.
            this.SetTargets(loadedAuditSchedule.GetAuditTargets());
            // The event is raised once for the whole removal, not once per target.
            this.OnScheduleValueModified(new System.EventArgs());
        }

        #region Event Handling
        /// <summary>
        /// Event that fires when the control loads.
        /// </summary>
        protected override void OnLoad(System.EventArgs e)
        {
            // base.OnLoad raises the Load event, so Load subscribers run before the grid is
            // formatted and the name handler is bound.
            base.OnLoad(e);
            // The grid is formatted with a string array of zero rows and two columns and the
            // layout name "ScheduleAudit".
            this.grdTargets.FormatDataGrid(new string[0, 2], "ScheduleAudit");
            // This runs after FormatDataGrid, so the reset takes precedence over any
            // MaxSelectedRows value set there.
            this.grdTargets.DisplayLayout.Override.ResetMaxSelectedRows();
            // If a schedule was assigned before Load, this leaves the name handler attached once.
            // If no schedule was assigned, it stays detached.
            FormEvents();
        }

        /// <summary>
        /// Fires the ScheduleValueModified event.
        /// </summary>
        protected void OnScheduleValueModified(System.EventArgs e)
        {
            // With no subscribers this does nothing. Otherwise the handler is raised with this
            // control as the sender.
            if (null != scheduleValueModifiedHandler)
            {
                // Handlers run synchronously on the caller's thread, so an exception in a
                // subscriber propagates back into the child control's event that triggered the
                // change.
                scheduleValueModifiedHandler(this, e);
            }
        }
        #endregion

        /// <summary>
        /// Binds the events that need to fire from the 
        /// child controls.
        /// </summary>
        private void FormEvents()
        {
            // The handler is detached first so that this call, together with the LoadedSchedule
            // setter, never leaves it attached twice.
            this.txtScheduleName.TextChanged -= new System.EventHandler(this.txtScheduleName_TextChanged);
            // With no schedule loaded, the handler stays off, since it would write into
            // loadedAuditSchedule.
            if (loadedAuditSchedule != null)
                this.txtScheduleName.TextChanged += new System.EventHandler(this.txtScheduleName_TextChanged);
        }

        #region UpdateData
        /// <summary>
        /// Updates the underlying data in the schedule object when the schedule changes
        /// </summary>
        private void UpdateScheduleData()
        {
            //return if the time string is not in a valid format
            if (scSchedule.StartTimeErrorExists)
            {
                // On an invalid start time nothing is written and no change is raised, so the
                // schedule keeps its previous values.
                MessageBox.Show(timeErrorMessage, "HDAuthority");
                // The check comes before any write, so a failed validation leaves even Type and
                // StartTime as they were.
                return;
            }

            // If the control's type matches none of these, Type keeps its previous value.
            if (Garrario.HelpDesk.UIControls.KSScheduleControl.ScheduleType.Hourly == scSchedule.SelectedScheduleType)
                loadedAuditSchedule.OccurrenceSchedule.Type = Schedule.ScheduleType.Hourly;
            else if (Garrario.HelpDesk.UIControls.KSScheduleControl.ScheduleType.Daily == scSchedule.SelectedScheduleType)
                loadedAuditSchedule.OccurrenceSchedule.Type = Schedule.ScheduleType.Daily;
            else if (Garrario.HelpDesk.UIControls.KSScheduleControl.ScheduleType.Weekly == scSchedule.SelectedScheduleType)
                loadedAuditSchedule.OccurrenceSchedule.Type = Schedule.ScheduleType.Weekly;
            else if (Garrario.HelpDesk.UIControls.KSScheduleControl.ScheduleType.Monthly == scSchedule.SelectedScheduleType)
                loadedAuditSchedule.OccurrenceSchedule.Type = Schedule.ScheduleType.Monthly;

            // The start time is written for every schedule type, before the type-specific fields.
            loadedAuditSchedule.OccurrenceSchedule.StartTime = scSchedule.StartDateTime;

            // Each branch below writes the fields that the matching branch of the LoadedSchedule
            // setter reads.
            if (Garrario.HelpDesk.UIControls.KSScheduleControl.ScheduleType.Hourly == scSchedule.SelectedScheduleType)
                loadedAuditSchedule.OccurrenceSchedule.Occurrence = scSchedule.HourInterval;
            else if (Garrario.HelpDesk.UIControls.KSScheduleControl.ScheduleType.Daily == scSchedule.SelectedScheduleType)
            {
                // The set is cleared first so days from an earlier selection cannot remain. In the
                // every-N-days mode it stays empty, and the loader relies on that to tell the two
                // daily modes apart.
                loadedAuditSchedule.OccurrenceSchedule.ClearSetValues();
                // Weekday mode writes a fixed set, so the set's contents and not Occurrence tell
                // the two daily modes apart when loading.
                if (Garrario.HelpDesk.UIControls.KSScheduleControl.DailyScheduleType.EveryWeekday == scSchedule.SelectedDailyScheduleType)
                {
                    // In the 1 = Sunday mapping, 2 to 6 are Monday to Friday.
                    loadedAuditSchedule.OccurrenceSchedule.AddSetValue(2);
                    // Adding the values in ascending order keeps the set in the order the loader
                    // tests it.
                    loadedAuditSchedule.OccurrenceSchedule.AddSetValue(3);
                    loadedAuditSchedule.OccurrenceSchedule.AddSetValue(4);
                    loadedAuditSchedule.OccurrenceSchedule.AddSetValue(5);
                    loadedAuditSchedule.OccurrenceSchedule.AddSetValue(6);
                    // The weekday mode always stores Occurrence 1, and the loader sets DayInterval
                    // to 1 when reading it back.
                    loadedAuditSchedule.OccurrenceSchedule.Occurrence = 1;
                }
                else
                {
                    //we need to make sure that there are no set values when we save daily with number of days
                    loadedAuditSchedule.OccurrenceSchedule.Occurrence = scSchedule.DayInterval;
                }
            }
            else if (Garrario.HelpDesk.UIControls.KSScheduleControl.ScheduleType.Weekly == scSchedule.SelectedScheduleType)
            {
                // Occurrence and the set are independent, so writing the interval before clearing
                // the set does not affect the result.
                loadedAuditSchedule.OccurrenceSchedule.Occurrence = scSchedule.WeekInterval;
                // The set is cleared before the days are re-added. If no day is selected, the set
                // stays empty.
                loadedAuditSchedule.OccurrenceSchedule.ClearSetValues();

                // The selection is read once, and each weekday is tested against it separately.
                List<Day> selectedDays = scSchedule.SelectedDays;

                // For example, selecting Monday and Friday stores the set {2, 6}.
                if (selectedDays.Contains(System.Windows.Forms.Day.Sunday))
                    loadedAuditSchedule.OccurrenceSchedule.AddSetValue(1);
                if (selectedDays.Contains(System.Windows.Forms.Day.Monday))
                    loadedAuditSchedule.OccurrenceSchedule.AddSetValue(2);
                if (selectedDays.Contains(System.Windows.Forms.Day.Tuesday))
                    loadedAuditSchedule.OccurrenceSchedule.AddSetValue(3);
                if (selectedDays.Contains(System.Windows.Forms.Day.Wednesday))
                    loadedAuditSchedule.OccurrenceSchedule.AddSetValue(4);
                if (selectedDays.Contains(System.Windows.Forms.Day.Thursday))
                    loadedAuditSchedule.OccurrenceSchedule.AddSetValue(5);
                if (selectedDays.Contains(System.Windows.Forms.Day.Friday))
                    loadedAuditSchedule.OccurrenceSchedule.AddSetValue(6);
                // Saturday maps to 7, the top of the 1-to-7 range the loader accepts.
                if (selectedDays.Contains(System.Windows.Forms.Day.Saturday))
                    loadedAuditSchedule.OccurrenceSchedule.AddSetValue(7);
            }
            else if (Garrario.HelpDesk.UIControls.KSScheduleControl.ScheduleType.Monthly == scSchedule.SelectedScheduleType)
            {
                // An empty month selection leaves the set empty after this clear.
                loadedAuditSchedule.OccurrenceSchedule.ClearSetValues();

                // Month numbers are stored as the control reports them, with no mapping or range
                // check.
                foreach (int number in scSchedule.SelectedMonths)
                    loadedAuditSchedule.OccurrenceSchedule.AddSetValue(number);

                // For example, EveryMonth with day 15 stores Occurrence 15 and Specifier
                // NotSpecified.
                if (Garrario.HelpDesk.UIControls.KSScheduleControl.MonthlyScheduleType.EveryMonth == scSchedule.SelectedMonthlyScheduleType)
                {
                    loadedAuditSchedule.OccurrenceSchedule.Occurrence = scSchedule.MonthlyDayNumber;
                    // NotSpecified is the marker the loader uses to read Occurrence as a day
                    // number rather than an ordinal.
                    loadedAuditSchedule.OccurrenceSchedule.Specifier = Schedule.SpecifierValue.NotSpecified;
                }
                else
                {
                    // Occurrence holds the week ordinal here, from 1 for First to 5 for Fifth. In
                    // the EveryMonth branch it holds the day number instead.
                    if (Garrario.HelpDesk.UIControls.KSScheduleControl.MonthlyWeekdayOrdinal.First == scSchedule.SelectedWeekOrdinal)
                        loadedAuditSchedule.OccurrenceSchedule.Occurrence = 1;
                    else if (Garrario.HelpDesk.UIControls.KSScheduleControl.MonthlyWeekdayOrdinal.Second == scSchedule.SelectedWeekOrdinal)
                        loadedAuditSchedule.OccurrenceSchedule.Occurrence = 2;
                    else if (Garrario.HelpDesk.UIControls.KSScheduleControl.MonthlyWeekdayOrdinal.Third == scSchedule.SelectedWeekOrdinal)
                        loadedAuditSchedule.OccurrenceSchedule.Occurrence = 3;
                    else if (Garrario.HelpDesk.UIControls.KSScheduleControl.MonthlyWeekdayOrdinal.Fourth == scSchedule.SelectedWeekOrdinal)
                        loadedAuditSchedule.OccurrenceSchedule.Occurrence = 4;
                    else if (Garrario.HelpDesk.UIControls.KSScheduleControl.MonthlyWeekdayOrdinal.Fifth == scSchedule.SelectedWeekOrdinal)
                        loadedAuditSchedule.OccurrenceSchedule.Occurrence = 5;

                    // This weekday mapping mirrors the loader's, so a Relative schedule reads back
                    // with the same weekday.
                    if (System.Windows.Forms.Day.Sunday == scSchedule.MonthlyWeekday)
                        loadedAuditSchedule.OccurrenceSchedule.Specifier = Schedule.SpecifierValue.Sunday;
                    else if (System.Windows.Forms.Day.Monday == scSchedule.MonthlyWeekday)
                        loadedAuditSchedule.OccurrenceSchedule.Specifier = Schedule.SpecifierValue.Monday;
                    else if (System.Windows.Forms.Day.Tuesday == scSchedule.MonthlyWeekday)
                        loadedAuditSchedule.OccurrenceSchedule.Specifier = Schedule.SpecifierValue.Tuesday;
                    else if (System.Windows.Forms.Day.Wednesday == scSchedule.MonthlyWeekday)
                        loadedAuditSchedule.OccurrenceSchedule.Specifier = Schedule.SpecifierValue.Wednesday;
                    else if (System.Windows.Forms.Day.Thursday == scSchedule.MonthlyWeekday)
                        loadedAuditSchedule.OccurrenceSchedule.Specifier = Schedule.SpecifierValue.Thursday;
                    else if (System.Windows.Forms.Day.Friday == scSchedule.MonthlyWeekday)
                        loadedAuditSchedule.OccurrenceSchedule.Specifier = Schedule.SpecifierValue.Friday;
                    else if (System.Windows.Forms.Day.Saturday == scSchedule.MonthlyWeekday)
                        loadedAuditSchedule.OccurrenceSchedule.Specifier = Schedule.SpecifierValue.Saturday;
                }
            }
            // The notification is raised only after every field has been written.
            OnScheduleValueModified(new System.EventArgs());
        }
        #endregion

        #region Private utility functions

        /// <summary>
        /// Set the grid's underlying data source.
        /// </summary>
        private void SetTargets(SortedList<int, AuditSchedule.IAuditTarget> auditTargets)
        {
            // The grid is cleared and refilled in ascending key order. Each row holds the key, the
            // display text and a type label. A target of any other type gets no row.
            this.udsTargets.Rows.Clear();
            // Each row's first value is the SortedList key, and RemoveSelectedTargets later uses
            // it to find the target again.
            foreach (KeyValuePair<int, AuditSchedule.IAuditTarget> target in auditTargets)
            {
                // Device targets show DisplayName unchanged, while the two scan types below add a
                // prefix.
                if (target.Value is AuditSchedule.DeviceTarget)
                {
                    //Add the target name/type as a row to the underlying datasource
                    this.udsTargets.Rows.Add(new object[] { target.Key, target.Value.DisplayName, "Computer" });
                }
                else if (target.Value is AuditSchedule.DomainScanTarget)
                {
                    // Scan targets get a prefixed name so they read as a group of computers rather
                    // than one machine.
                    this.udsTargets.Rows.Add(new object[] { target.Key, "Computers in " + target.Value.DisplayName, "Domain Scan" });
                }
                else if (target.Value is AuditSchedule.IPRangeScanTarget)
                {
                    // The type strings are literal English text and are not taken from the
                    // resource provider that LoadtextFromResourceFile uses.
                    this.udsTargets.Rows.Add(new object[] { target.Key, "Computers in " + target.Value.DisplayName, "IP Scan" });
                }
            }
        }

        #endregion

        #region Event subscribers
        /// <summary>
        /// This writes straight into the loaded schedule and passes the original EventArgs on.
        /// </summary>
        void chkInactive_CheckedChanged(object sender, EventArgs e)
        {
            // Checked already holds the new state when CheckedChanged fires, so the stored flag
            // matches what the user sees.
            this.loadedAuditSchedule.Inactive = chkInactive.Checked;
            this.OnScheduleValueModified(e);
        }

        /// <summary>
        /// Fires when the schedule has changed.
        /// </summary>
        void scSchedule_ValueModified(object sender, EventArgs e)
        {
            // Every edit in the schedule control rewrites all recurrence fields, not just the one
            // that changed.
            UpdateScheduleData();
        }

        /// <summary>
        /// Fires when the schedule name is changed.
        /// </summary>
        private void txtScheduleName_TextChanged(object sender, System.EventArgs e)
        {
            // The name is copied on every keystroke, and each keystroke raises a change
            // notification.
            loadedAuditSchedule.Name = txtScheduleName.Text;
            // Unlike the checkbox handler, this one raises the event with a new EventArgs rather
            // than passing e on.
            OnScheduleValueModified(new System.EventArgs());
        }
        #endregion

        #region Protected Methods
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose, not from a finalizer.
            if (disposing)
            {
                // components holds the designer-created items, including udsTargets, which was
                // constructed with that container.
                if (components != null)
                {
                    // Disposing the container disposes each component that was added to it.
                    components.Dispose();
                }
            }
            // The base call runs in both cases, so child controls are still torn down by
            // UserControl.
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Index");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Name");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Type");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Index");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Type");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            this.udsTargets = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.grdTargets = new Garrario.HelpDesk.UIControls.KSDataGrid();
            this.txtScheduleName = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblScheduleName = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblTargetListTitle = new Garrario.HelpDesk.UIControls.KSLabel();
            this.pnlSchedule = new Garrario.HelpDesk.UIControls.KSPanel();
            this.pnlScheduleData = new Garrario.HelpDesk.UIControls.KSPanel();
            this.scSchedule = new Garrario.HelpDesk.UIControls.KSScheduleControl();
            this.pnlScheduleTitle = new Garrario.HelpDesk.UIControls.KSPanel();
            this.lblScheduleTitle = new Garrario.HelpDesk.UIControls.KSLabel();
            this.pnlTargetList = new Garrario.HelpDesk.UIControls.KSPanel();
            this.pnlTargetListTitle = new Garrario.HelpDesk.UIControls.KSPanel();
            this.splitterLeft = new System.Windows.Forms.Splitter();
            this.tblHeader = new System.Windows.Forms.TableLayoutPanel();
            this.chkInactive = new Garrario.HelpDesk.UIControls.KSCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.udsTargets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTargets)).BeginInit();
            this.pnlSchedule.SuspendLayout();
            this.pnlScheduleData.SuspendLayout();
            this.pnlScheduleTitle.SuspendLayout();
            this.pnlTargetList.SuspendLayout();
            this.pnlTargetListTitle.SuspendLayout();
            this.tblHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // udsTargets
            // 
            ultraDataColumn3.AllowDBNull = Infragistics.Win.DefaultableBoolean.False;
            ultraDataColumn3.DataType = typeof(int);
            ultraDataColumn3.DefaultValue = 0;
            this.udsTargets.Band.Columns.AddRange(new object[] {
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5});
            // 
            // grdTargets
            // 
            this.grdTargets.DataSource = this.udsTargets;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.grdTargets.DisplayLayout.Appearance = appearance17;
            ultraGridColumn8.Header.VisiblePosition = 2;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 0;
            ultraGridColumn9.Width = 171;
            ultraGridColumn10.Header.VisiblePosition = 1;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10});
            this.grdTargets.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.grdTargets.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.grdTargets.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance18.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance18.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance18.BorderColor = System.Drawing.SystemColors.Window;
            this.grdTargets.DisplayLayout.GroupByBox.Appearance = appearance18;
            appearance19.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grdTargets.DisplayLayout.GroupByBox.BandLabelAppearance = appearance19;
            this.grdTargets.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.grdTargets.DisplayLayout.GroupByBox.Hidden = true;
            appearance20.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance20.BackColor2 = System.Drawing.SystemColors.Control;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance20.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grdTargets.DisplayLayout.GroupByBox.PromptAppearance = appearance20;
            this.grdTargets.DisplayLayout.MaxColScrollRegions = 1;
            this.grdTargets.DisplayLayout.MaxRowScrollRegions = 1;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            appearance21.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grdTargets.DisplayLayout.Override.ActiveCellAppearance = appearance21;
            this.grdTargets.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.grdTargets.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            this.grdTargets.DisplayLayout.Override.CardAreaAppearance = appearance22;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            appearance23.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.grdTargets.DisplayLayout.Override.CellAppearance = appearance23;
            this.grdTargets.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdTargets.DisplayLayout.Override.CellPadding = 0;
            appearance24.BackColor = System.Drawing.SystemColors.Control;
            appearance24.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance24.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance24.BorderColor = System.Drawing.SystemColors.Window;
            this.grdTargets.DisplayLayout.Override.GroupByRowAppearance = appearance24;
            appearance25.TextHAlignAsString = "Left";
            this.grdTargets.DisplayLayout.Override.HeaderAppearance = appearance25;
            this.grdTargets.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdTargets.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            appearance26.BackColor = System.Drawing.SystemColors.Window;
            appearance26.BorderColor = System.Drawing.Color.Silver;
            this.grdTargets.DisplayLayout.Override.RowAppearance = appearance26;
            this.grdTargets.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance27.BackColor = System.Drawing.SystemColors.ControlLight;
            this.grdTargets.DisplayLayout.Override.TemplateAddRowAppearance = appearance27;
            this.grdTargets.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.grdTargets.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.grdTargets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdTargets.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdTargets.GridLayoutName = "";
            this.grdTargets.Location = new System.Drawing.Point(0, 14);
            this.grdTargets.MinimumSize = new System.Drawing.Size(272, 0);
            this.grdTargets.Name = "grdTargets";
            this.grdTargets.Size = new System.Drawing.Size(272, 229);
            this.grdTargets.strLayoutName = "";
            this.grdTargets.TabIndex = 1;
            // 
            // txtScheduleName
            // 
            this.txtScheduleName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtScheduleName.BackColor = System.Drawing.Color.White;
            this.txtScheduleName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtScheduleName.Location = new System.Drawing.Point(95, 5);
            this.txtScheduleName.Margin = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.txtScheduleName.MinimumSize = new System.Drawing.Size(200, 4);
            this.txtScheduleName.Name = "txtScheduleName";
            this.txtScheduleName.Size = new System.Drawing.Size(403, 20);
            this.txtScheduleName.TabIndex = 3;
            // 
            // lblScheduleName
            // 
            this.lblScheduleName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblScheduleName.AutoSize = true;
            this.lblScheduleName.BackColor = System.Drawing.Color.Transparent;
            this.lblScheduleName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScheduleName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblScheduleName.Location = new System.Drawing.Point(0, 8);
            this.lblScheduleName.Margin = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.lblScheduleName.MaximumSize = new System.Drawing.Size(200, 0);
            this.lblScheduleName.Name = "lblScheduleName";
            this.lblScheduleName.Size = new System.Drawing.Size(95, 14);
            this.lblScheduleName.TabIndex = 2;
            this.lblScheduleName.Text = "Schedule Name:";
            this.lblScheduleName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTargetListTitle
            // 
            this.lblTargetListTitle.AutoSize = true;
            this.lblTargetListTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTargetListTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTargetListTitle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTargetListTitle.ForeColor = System.Drawing.Color.White;
            this.lblTargetListTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTargetListTitle.Name = "lblTargetListTitle";
            this.lblTargetListTitle.Size = new System.Drawing.Size(86, 14);
            this.lblTargetListTitle.TabIndex = 4;
            this.lblTargetListTitle.Text = "Items to audit:";
            this.lblTargetListTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlSchedule
            // 
            this.pnlSchedule.AutoSize = true;
            this.pnlSchedule.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlSchedule.Controls.Add(this.pnlScheduleData);
            this.pnlSchedule.Controls.Add(this.pnlScheduleTitle);
            this.pnlSchedule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSchedule.Location = new System.Drawing.Point(275, 30);
            this.pnlSchedule.Name = "pnlSchedule";
            this.pnlSchedule.Size = new System.Drawing.Size(402, 243);
            this.pnlSchedule.TabIndex = 5;
            // 
            // pnlScheduleData
            // 
            this.pnlScheduleData.Controls.Add(this.scSchedule);
            this.pnlScheduleData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlScheduleData.Location = new System.Drawing.Point(0, 14);
            this.pnlScheduleData.Name = "pnlScheduleData";
            this.pnlScheduleData.Padding = new System.Windows.Forms.Padding(5);
            this.pnlScheduleData.Size = new System.Drawing.Size(402, 229);
            this.pnlScheduleData.TabIndex = 8;
            // 
            // scSchedule
            // 
            this.scSchedule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scSchedule.ForeColor = System.Drawing.Color.Black;
            this.scSchedule.Location = new System.Drawing.Point(5, 5);
            this.scSchedule.MinimumSize = new System.Drawing.Size(390, 217);
            this.scSchedule.Name = "scSchedule";
            this.scSchedule.Size = new System.Drawing.Size(392, 219);
            this.scSchedule.TabIndex = 7;
            // 
            // pnlScheduleTitle
            // 
            this.pnlScheduleTitle.AutoSize = true;
            this.pnlScheduleTitle.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlScheduleTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(99)))), ((int)(((byte)(184)))));
            this.pnlScheduleTitle.Controls.Add(this.lblScheduleTitle);
            this.pnlScheduleTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlScheduleTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlScheduleTitle.Margin = new System.Windows.Forms.Padding(0);
            this.pnlScheduleTitle.Name = "pnlScheduleTitle";
            this.pnlScheduleTitle.Size = new System.Drawing.Size(402, 14);
            this.pnlScheduleTitle.TabIndex = 6;
            // 
            // lblScheduleTitle
            // 
            this.lblScheduleTitle.AutoSize = true;
            this.lblScheduleTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblScheduleTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblScheduleTitle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScheduleTitle.ForeColor = System.Drawing.Color.White;

            this.lblScheduleTitle.Location = new System.Drawing.Point(0, 0);
            this.lblScheduleTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lblScheduleTitle.Name = "lblScheduleTitle";

            this.lblScheduleTitle.Size = new System.Drawing.Size(115, 14);
            this.lblScheduleTitle.TabIndex = 4;
            this.lblScheduleTitle.Text = "Define when to run:";
            this.lblScheduleTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlTargetList
            // 
            this.pnlTargetList.Controls.Add(this.grdTargets);
            this.pnlTargetList.Controls.Add(this.pnlTargetListTitle);
            this.pnlTargetList.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlTargetList.Location = new System.Drawing.Point(0, 30);
            this.pnlTargetList.Name = "pnlTargetList";
            this.pnlTargetList.Size = new System.Drawing.Size(270, 243);
            this.pnlTargetList.TabIndex = 6;
            // 
            // pnlTargetListTitle
            // 
            this.pnlTargetListTitle.AutoSize = true;
            this.pnlTargetListTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(99)))), ((int)(((byte)(184)))));
            this.pnlTargetListTitle.Controls.Add(this.lblTargetListTitle);
            this.pnlTargetListTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTargetListTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlTargetListTitle.Name = "pnlTargetListTitle";
            this.pnlTargetListTitle.Size = new System.Drawing.Size(270, 14);
            this.pnlTargetListTitle.TabIndex = 5;
            // 
            // splitterLeft
            // 
            this.splitterLeft.BackColor = System.Drawing.Color.WhiteSmoke;
            this.splitterLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitterLeft.Location = new System.Drawing.Point(270, 30);
            this.splitterLeft.MinExtra = 422;
            this.splitterLeft.MinSize = 272;
            this.splitterLeft.Name = "splitterLeft";
            this.splitterLeft.Size = new System.Drawing.Size(5, 243);
            this.splitterLeft.TabIndex = 8;
            this.splitterLeft.TabStop = false;
            // 
            // tblHeader
            // 
            this.tblHeader.AutoSize = true;
            this.tblHeader.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tblHeader.ColumnCount = 3;
            this.tblHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 173F));
            this.tblHeader.Controls.Add(this.lblScheduleName, 0, 0);
            this.tblHeader.Controls.Add(this.txtScheduleName, 1, 0);
            this.tblHeader.Controls.Add(this.chkInactive, 2, 0);
            
            this.tblHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.tblHeader.Location = new System.Drawing.Point(0, 0);
            this.tblHeader.Name = "tblHeader";
            this.tblHeader.RowCount = 1;
            this.tblHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tblHeader.Size = new System.Drawing.Size(677, 30);
            this.tblHeader.TabIndex = 4;
            // 
            // chkInactive
            // 
            this.chkInactive.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkInactive.AutoSize = true;
            this.chkInactive.BackColor = System.Drawing.Color.Transparent;
            this.chkInactive.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInactive.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.chkInactive.Location = new System.Drawing.Point(519, 6);
            this.chkInactive.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.chkInactive.Name = "chkInactive";
            this.chkInactive.Size = new System.Drawing.Size(68, 18);
            this.chkInactive.TabIndex = 4;
            this.chkInactive.Text = "Inactive";
            this.chkInactive.UseVisualStyleBackColor = true;
            this.chkInactive.CheckedChanged += new System.EventHandler(this.chkInactive_CheckedChanged);
            // 
            // ScheduleAudit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.pnlSchedule);
            this.Controls.Add(this.splitterLeft);
            this.Controls.Add(this.pnlTargetList);
            this.Controls.Add(this.tblHeader);
            this.MinimumSize = new System.Drawing.Size(677, 273);
            this.Name = "ScheduleAudit";
            this.Size = new System.Drawing.Size(677, 273);
            ((System.ComponentModel.ISupportInitialize)(this.udsTargets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTargets)).EndInit();
            this.pnlSchedule.ResumeLayout(false);
            this.pnlSchedule.PerformLayout();
            this.pnlScheduleData.ResumeLayout(false);
            this.pnlScheduleTitle.ResumeLayout(false);
            this.pnlScheduleTitle.PerformLayout();
            this.pnlTargetList.ResumeLayout(false);
            this.pnlTargetList.PerformLayout();
            this.pnlTargetListTitle.ResumeLayout(false);
            this.pnlTargetListTitle.PerformLayout();
            this.tblHeader.ResumeLayout(false);
            this.tblHeader.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion

        #region Instance variables

        /// <summary>
        /// This is used only as the monitor for adding and removing ScheduleValueModified handlers.
        /// It is private, so outside code cannot lock on it.
        /// </summary>
        private object subscriptionLock;
        /// <summary>
        /// This is set only by LoadtextFromResourceFile and shown by UpdateScheduleData when the
        /// start time is invalid.
        /// </summary>
        private string timeErrorMessage;
        /// <summary>
        /// This is the backing delegate for ScheduleValueModified. It is null while nothing is
        /// subscribed.
        /// </summary>
        private EventHandler scheduleValueModifiedHandler;
        /// <summary>
        /// This is the schedule being edited. The handlers write into it directly.
        /// </summary>
        private Garrario.HelpDeskBus.DataObjects.AuditSchedule loadedAuditSchedule;
        /// <summary>
        /// This is the designer's container, disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The grid is bound to udsTargets in InitializeComponent. Its selection drives
        /// RemoveSelectedTargets.
        /// </summary>
        private Garrario.HelpDesk.UIControls.KSDataGrid grdTargets;
        /// <summary>
        /// The rows have the columns Index (int), Name and Type, and are filled only by SetTargets.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource udsTargets;
        private Garrario.HelpDesk.UIControls.KSLabel lblScheduleName;
        /// <summary>
        /// Its TextChanged handler is attached by FormEvents and by the LoadedSchedule setter, in
        /// both cases only when a schedule is loaded.
        /// </summary>
        private Garrario.HelpDesk.UIControls.KSTextBox txtScheduleName;
        private Garrario.HelpDesk.UIControls.KSLabel lblTargetListTitle;
        private Garrario.HelpDesk.UIControls.KSPanel pnlSchedule;
        private Garrario.HelpDesk.UIControls.KSPanel pnlTargetList;
        /// <summary>
        /// The splitter sits between the target list and the schedule panel, with a minimum size of
        /// 272 and a minimum extra of 422.
        /// </summary>
        private Splitter splitterLeft;
        private Garrario.HelpDesk.UIControls.KSPanel pnlScheduleTitle;
        private Garrario.HelpDesk.UIControls.KSLabel lblScheduleTitle;
        private Garrario.HelpDesk.UIControls.KSPanel pnlTargetListTitle;
        /// <summary>
        /// This is the source of all recurrence values. Its ValueModified event drives
        /// UpdateScheduleData.
        /// </summary>
        private Garrario.HelpDesk.UIControls.KSScheduleControl scSchedule;
        private TableLayoutPanel tblHeader;
        private Garrario.HelpDesk.UIControls.KSPanel pnlScheduleData;
        /// <summary>
        /// Its CheckedChanged handler is attached in InitializeComponent as well as by the
        /// LoadedSchedule setter.
        /// </summary>
        private UIControls.KSCheckBox chkInactive;
        #endregion
    }
    #endregion
}
