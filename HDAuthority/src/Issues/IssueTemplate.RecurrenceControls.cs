/*
 * Runs the recurrence tab of the issue template form. It fills the week-number, weekday and month
 * combos from DataTables built in memory, shows the group box for the chosen daily, weekly,
 * monthly or yearly pattern, and fills empty fields with defaults. Radio, key and focus handlers
 * send control to SelectRecurrencePattern or LoadDefaultValues, and most of them call
 * SetFormChangedFlag and set the shared blnRecurrenceChanged flag. Turning recurrence on for a
 * template with a nonzero intIssueTemplateID can lead to a prompt about related templates.
 * Selecting the tab is blocked without the recurring-access permission.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infrag = Infragistics.Win.UltraWinTabControl;
using Garrario.HelpDesk;
using Garrario.HelpDesk.Common;
using Garrario.HelpDesk.Security;
using Garrario.HelpDeskBus.Issues;

namespace Garrario.HelpDesk.Issues
{
	public partial class IssueTemplate : MdiFreeFloatChildTemplate
	{
		private struct RecurringType
		{
			public static string DAILY = "DAILY";
			public static string WEEKLY = "WEEKLY"; 
			public static string MONTHLY = "MONTHLY"; 
			public static string YEARLY = "YEARLY"; 
		}

		/// <summary>
		/// GenerateDataSource compares its strComboType argument to these fields with string ==,
		/// which compares by value. Any string with the same text therefore selects the same list.
		/// </summary>
		private struct ComboType
		{
			public static string WEEK_NUMBER = "WEEK NUMBER";
			public static string WEEK = "WEEK";
			public static string YEAR = "YEAR";
		}
 
		/// <summary>
		/// Fills only the fields that are still empty for the named pattern. The match is
		/// case-sensitive, and "" or an unknown name skips the pattern fields. Dates and
		/// occurrences are still checked afterwards in every case.
		/// </summary>
		private void LoadDefaultValues(string strRecPattern)
		{
			int intDay = 0;
			// This is the day of the month. On the 17th it gives 17, which becomes the default
			// monthly and yearly day.
			intDay = DateTime.Now.Day;
			switch(strRecPattern)
			{
				case "":
					break;
				// "Load" falls through to the daily case, so the first load also gives the daily
				// interval its default of 1.
				case "Load":
				case "Daily":
					if(txtDailyDays.Text=="")
						txtDailyDays.Text = "1";
					break;
				case "Weekly":
					if(txtWeeklyWeeks.Text=="")
						txtWeeklyWeeks.Text="1";
					break;
				case "Monthly":
					if(txtMonthlyDays.Text=="")
						txtMonthlyDays.Text = intDay.ToString();
					if(txtMonthlyMonthsDay.Text=="")
						txtMonthlyMonthsDay.Text="1";
					if(txtMonthlyMonthsWeek.Text=="")
						txtMonthlyMonthsWeek.Text= "1";
					break;
				case "Yearly":
					// Month - 1 matches the zero-based month ids from GenerateDataSource. In
					// March, Month is 3, which gives 2. Like the other defaults, the yearly
					// month combos are only filled when they are still empty.
					if(cboYearlyYearDay.Text=="")
						cboYearlyYearDay.Text = Convert.ToString(DateTime.Now.Month - 1);
					if(cboYearlyYearWeek.Text=="")
						cboYearlyYearWeek.Text = Convert.ToString(DateTime.Now.Month - 1);
					if(txtYearlyDay.Text=="")
						txtYearlyDay.Text = intDay.ToString();
					break;
			}

			// For "Load" the start date is overwritten even when it already holds a value. The
			// other patterns only fill it when it is blank.
			if(dtStartDate.Text=="" ||strRecPattern == "Load")
				dtStartDate.Text = System.DateTime.Now.ToString();
			if(dtEndDate.Text=="" ||strRecPattern == "Load")
			{
				dtEndDate.Text = dtmEndDate.ToString();

				//if not set start date + 3 months
				dtmEndDate = DateTime.Now.AddMonths(3);
				dtmEndDate = dtmEndDate.AddDays(1);
				
			}
			// Whatever the pattern, a blank occurrence count becomes 10.
			if(txtOccurrences.Text=="")
				txtOccurrences.Text = "10";
		}

		/// <summary>
		/// Binds all six recurrence combos in turn. An exception from any fill reaches the caller,
		/// and combos bound before the failure keep their new data source.
		/// </summary>
		private void PopulateRecurrenceCombo()
		{
			try
			{
				PopulateWeekNumber();
				PopulateWeek();
				PopulateYear();
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		private void PopulateWeekNumber()
		{
			//Populate Monthly Week Number combo
			string strID = "WEEK_NUMER_ID";
			// The same two column names build the table and become ValueMember and DisplayMember,
			// so they must stay in step. The value is the zero-based position, so "third" has
			// value 2.
			string strWeekNumber = "WEEK_NUMER";
			DataTable tblDataSource = new DataTable();
			GenerateDataSource(ref tblDataSource, strID, strWeekNumber, IssueTemplate.ComboType.WEEK_NUMBER);
			cboMonthlyWeekNo.DataSource = tblDataSource;
			cboMonthlyWeekNo.ValueMember = strID;
			cboMonthlyWeekNo.DisplayMember = strWeekNumber;

			//Populate Yearly Week Number Combo
			DataTable tblDataSource2 = new DataTable();
			// Each combo gets its own table. Combos bound to one shared source on a form share one
			// binding position, so choosing in one would move the other. Reusing a table would
			// also fail, because GenerateDataSource adds the columns again.
			GenerateDataSource(ref tblDataSource2, strID, strWeekNumber, IssueTemplate.ComboType.WEEK_NUMBER);

			cboYearlyWeekNo.DataSource = tblDataSource2;
			cboYearlyWeekNo.ValueMember = strID;
			cboYearlyWeekNo.DisplayMember = strWeekNumber;
		}

		private void PopulateWeek()
		{
			//Populate Monthly Week Combo
			string strID = "WEEK_ID";
			// In this list "day" holds id 0, followed by Sunday as 1 through Saturday as 7.
			string strWeek = "WEEK";
			DataTable tblDataSource = new DataTable();
			GenerateDataSource(ref tblDataSource, strID, strWeek, IssueTemplate.ComboType.WEEK);
			cboMonthlyWeek.DataSource = tblDataSource;
			cboMonthlyWeek.ValueMember = strID;
			cboMonthlyWeek.DisplayMember = strWeek;

			//Populate Yearly Week Combo
			DataTable tblDataSource2 = new DataTable();
			GenerateDataSource(ref tblDataSource2, strID, strWeek, IssueTemplate.ComboType.WEEK);
			cboYearlyWeek.DataSource = tblDataSource2;
			cboYearlyWeek.ValueMember = strID;
			cboYearlyWeek.DisplayMember = strWeek;
		}

		private void PopulateYear()
		{
			//Populate Year Combo
			string strID = "YEAR_ID";
			// Month ids are zero-based, from January as 0 to December as 11. LoadDefaultValues
			// relies on this when it writes Month - 1.
			string strYear = "YEAR";

			//Populate Yearly Day
			DataTable tblDataSource = new DataTable();
			GenerateDataSource(ref tblDataSource, strID, strYear, IssueTemplate.ComboType.YEAR);
			cboYearlyYearDay.DataSource = tblDataSource;
			cboYearlyYearDay.ValueMember = strID;
			cboYearlyYearDay.DisplayMember = strYear;

			DataTable tblDataSource2 = new DataTable();
			GenerateDataSource(ref tblDataSource2, strID, strYear, IssueTemplate.ComboType.YEAR);
			cboYearlyYearWeek.DataSource = tblDataSource2;
			cboYearlyYearWeek.ValueMember = strID;
			cboYearlyYearWeek.DisplayMember = strYear;

		}

		/// <summary>
		/// Every group is hidden first, so at most one is visible afterwards. The radios are tested
		/// in the order daily, weekly, monthly, yearly. If none is checked, all groups stay hidden
		/// and no defaults are loaded.
		/// </summary>
		private void SelectRecurrencePattern()
		{
			grpDaily.Visible = false;
			grpWeekly.Visible = false;
			grpMonthly.Visible = false;
			grpYearly.Visible = false;
			
			if(rdoDaily.Checked)
			{
				grpDaily.Visible = true;
				LoadDefaultValues("Daily");
			}
			else if(rdoWeekly.Checked)
			{
				grpWeekly.Visible = true;
				LoadDefaultValues("Weekly");

			}
			else if(rdoMonthly.Checked)
			{
				grpMonthly.Visible = true;
				LoadDefaultValues("Monthly");
			}
			else if(rdoYearly.Checked)
			{
				grpYearly.Visible = true;
				LoadDefaultValues("Yearly");
			}
		}

		/// <summary>
		/// Appends five entries to the caller's list. Their positions 0 to 4 become the ids, so
		/// "last" is 4.
		/// </summary>
		private void GenerateWeekNumber(ref ArrayList arlWeekNumber)
		{
			arlWeekNumber.Add("first");
			arlWeekNumber.Add("second");
			arlWeekNumber.Add("third");
			arlWeekNumber.Add("fourth");
			arlWeekNumber.Add("last");
		}

		/// <summary>
		/// Appends eight entries, with the generic "day" ahead of the seven weekdays.
		/// </summary>
		private void GenerateWeek(ref ArrayList arlWeek)
		{
			arlWeek.Add("day");
			arlWeek.Add("Sunday");
			arlWeek.Add("Monday");
			arlWeek.Add("Tuesday");
			arlWeek.Add("Wednesday");
			arlWeek.Add("Thursday");
			arlWeek.Add("Friday");
			arlWeek.Add("Saturday");
		}

		/// <summary>
		/// Appends the twelve month names in calendar order.
		/// </summary>
		private void GenerateYear(ref ArrayList arlYear)
		{
			arlYear.Add("January");
			arlYear.Add("February");
			arlYear.Add("March");
			arlYear.Add("April");
			arlYear.Add("May");
			arlYear.Add("June");
			arlYear.Add("July");
			arlYear.Add("August");
			arlYear.Add("September");
			arlYear.Add("October");
			arlYear.Add("November");
			arlYear.Add("December");
		}

		/// <summary>
		/// Adds an Int32 id column and a string column to the given table, fills one list chosen by
		/// strComboType, and adds one row per item. The same table is returned and also stays in
		/// the ref argument. An unrecognized combo type leaves a table with both columns but no
		/// rows. Calling this twice on one table fails because DataTable rejects duplicate column
		/// names.
		/// </summary>
		private DataTable GenerateDataSource(ref DataTable tblDataSource
			, string strTypeID, string strType, string strComboType)
		{
			DataRow dr;
			ArrayList arlWeekNumber = new ArrayList();

			tblDataSource.Columns.Add(strTypeID, Type.GetType("System.Int32"));
			tblDataSource.Columns.Add(strType, Type.GetType("System.String"));

			if(strComboType == IssueTemplate.ComboType.WEEK_NUMBER)
			{
				GenerateWeekNumber(ref arlWeekNumber);
			}
			else if(strComboType == IssueTemplate.ComboType.WEEK)
			{
				GenerateWeek(ref arlWeekNumber);
			}
			else if(strComboType == IssueTemplate.ComboType.YEAR)
			{
				GenerateYear(ref arlWeekNumber);
			}
                        
			// The loop index becomes the id. For the YEAR list, i = 2 adds the row (2, "March").
			for( int i=0; i<arlWeekNumber.Count; i++)
			{
				dr = tblDataSource.NewRow();
				dr[strTypeID] = i;
				dr[strType] = arlWeekNumber[i];
				tblDataSource.Rows.Add(dr);
			}

			return tblDataSource;
		}

		/// <summary>
		/// Decides whether turning on recurrence should drop links to related templates. When
		/// chkDependent is enabled, related templates are assumed without asking objIssueTemplate.
		/// Otherwise the lookup uses intIssueTemplateID.
		/// </summary>
		private void CheckRelatedTemplates()
		{
			HelpDeskBus.Issues.IssueTemplate objIssueTemplates = new HelpDeskBus.Issues.IssueTemplate();
			bool blnRelatedTemplatesExist = false;

			// The link is disabled before any check. It is enabled again only when the user
			// declines the prompt.
			lnkRelatedTemplates.Enabled = false;

			if(chkDependent.Enabled)
			{
				blnRelatedTemplatesExist = true;
			}
			else	//check normal
			{
				blnRelatedTemplatesExist = objIssueTemplate.CheckRelatedChildTemplatesExists(intIssueTemplateID);
			}

			if(blnRelatedTemplatesExist)
			{
				DialogResult DlgResult = KSMessageBox("MSG_WARNING_REMOVING_RELATED_TEMPLATES", Text, MessageBoxButtons.YesNo);
					
				// Yes records the choice in blnRemoveTemplatesDependencies for later use. A result
				// other than Yes or No changes neither flag.
				if(DlgResult == DialogResult.Yes)
				{
					blnRemoveTemplatesDependencies = true;
				}
				else if(DlgResult == DialogResult.No)
				{
					// Unchecking raises chkIsRecurring_CheckedChanged again. In that second run
					// the box is unchecked, so the recurrence group is disabled, the form is
					// marked changed, and CheckRelatedTemplates is not reached a second time.
					chkIsRecurring.Checked = false;
					lnkRelatedTemplates.Enabled = true;
				}
			}
		}

		/// <summary>
		/// Subscribes the recurrence handlers to their controls. Each call adds another
		/// subscription, so calling this twice makes every handler run twice per event.
		/// </summary>
		public void FormEvents()
		{
			this.rdoDaily.CheckedChanged += new EventHandler(this.rdoDaily_CheckedChanged);
			this.txtDailyDays.KeyPress += new KeyPressEventHandler(this.txtDailyDays_KeyPress);
			this.rdoMonthly.CheckedChanged += new EventHandler(this.rdoMonthly_CheckedChanged);
			this.txtMonthlyDays.KeyPress += new KeyPressEventHandler(this.txtMonthlyDays_KeyPress);
			this.txtMonthlyMonthsDay.KeyPress += new KeyPressEventHandler(this.txtMonthlyMonthsDay_KeyPress);
			this.txtMonthlyMonthsWeek.KeyPress += new KeyPressEventHandler(this.txtMonthlyMonthsWeek_KeyPress);
			this.rdoWeekly.CheckedChanged += new EventHandler(this.rdoWeekly_CheckedChanged);
			this.txtWeeklyWeeks.KeyPress += new KeyPressEventHandler(this.txtWeeklyWeeks_KeyPress);
			this.rdoYearly.CheckedChanged += new EventHandler(this.rdoYearly_CheckedChanged);
			this.txtYearlyDay.KeyPress += new KeyPressEventHandler(this.txtYearlyDay_KeyPress);
			this.chkIsRecurring.CheckedChanged += new EventHandler(this.chkIsRecurring_CheckedChanged);
			this.txtDaysInAdvance.KeyPress += new KeyPressEventHandler(this.txtDaysInAdvance_KeyPress);
			this.txtOccurrences.KeyPress += new KeyPressEventHandler(this.txtOccurrences_KeyPress);
			this.txtDailyDays.LostFocus += new EventHandler(this.txtDailyDays_LostFocus);
			this.txtWeeklyWeeks.LostFocus += new EventHandler(this.txtWeeklyWeeks_LostFocus);
			this.txtMonthlyMonthsDay.LostFocus += new EventHandler(this.txtMonthlyMonthsDay_LostFocus);
			this.txtMonthlyMonthsWeek.LostFocus += new EventHandler(this.txtMonthlyMonthsWeek_LostFocus);
			this.cboYearlyYearDay.LostFocus += new EventHandler(this.cboYearlyYearDay_LostFocus);
			this.txtYearlyDay.LostFocus += new EventHandler(this.txtYearlyDay_LostFocus);
			this.cboYearlyYearWeek.LostFocus += new EventHandler(this.cboYearlyYearWeek_LostFocus);
			this.tabctrlIssue.SelectedTabChanged += new Infrag.SelectedTabChangedEventHandler(this.tabctrlIssue_SelectedTabChanged);

		}

		/// <summary>
		/// A radio raises CheckedChanged both when it becomes unchecked and when another becomes
		/// checked. SelectRecurrencePattern reads the current radio state, so either call shows the
		/// same group. A null sender, as from a direct call, refreshes the groups without marking
		/// the form changed.
		/// </summary>
		private void rdoDaily_CheckedChanged(object sender, EventArgs e)
		{
			SelectRecurrencePattern();

			if(sender != null)
			{
				SetFormChangedFlag();
				blnRecurrenceChanged = true;
			}
		}

		/// <summary>
		/// Setting Handled to true drops the key, so only characters that IsNumericBasedEntry
		/// accepts reach the box. The form is marked changed even when the key is dropped.
		/// </summary>
		private void txtDailyDays_KeyPress(object sender, KeyPressEventArgs e)
		{
			if(IsNumericBasedEntry(e.KeyChar))
				e.Handled = false;
			else
				e.Handled = true;

			SetFormChangedFlag();
			blnRecurrenceChanged = true;
		}

		/// <summary>
		/// Works like rdoDaily_CheckedChanged, including the null-sender case.
		/// </summary>
		private void rdoMonthly_CheckedChanged(object sender, EventArgs e)
		{
			SelectRecurrencePattern();

			if(sender != null)
			{
				SetFormChangedFlag();
				blnRecurrenceChanged = true;
			}
		}

		private void txtMonthlyDays_KeyPress(object sender, KeyPressEventArgs e)
		{
			if(IsNumericBasedEntry(e.KeyChar))
				e.Handled = false;
			else
				e.Handled = true;

			SetFormChangedFlag();
			blnRecurrenceChanged = true;
		}

		private void txtMonthlyMonthsDay_KeyPress(object sender, KeyPressEventArgs e)
		{
			if(IsNumericBasedEntry(e.KeyChar))
				e.Handled = false;
			else
				e.Handled = true;

			SetFormChangedFlag();
			blnRecurrenceChanged = true;
		}

		private void txtMonthlyMonthsWeek_KeyPress(object sender, KeyPressEventArgs e)
		{
			if(IsNumericBasedEntry(e.KeyChar))
				e.Handled = false;
			else
				e.Handled = true;

			SetFormChangedFlag();
			blnRecurrenceChanged = true;
		}

		/// <summary>
		/// Works like rdoDaily_CheckedChanged, including the null-sender case.
		/// </summary>
		private void rdoWeekly_CheckedChanged(object sender, EventArgs e)
		{
			SelectRecurrencePattern();

			if(sender != null)
			{
				SetFormChangedFlag();
				blnRecurrenceChanged = true;
			}
		}

		private void txtWeeklyWeeks_KeyPress(object sender, KeyPressEventArgs e)
		{
			if(IsNumericBasedEntry(e.KeyChar))
				e.Handled = false;
			else
				e.Handled = true;

			SetFormChangedFlag();
			blnRecurrenceChanged = true;
		}

		/// <summary>
		/// Works like rdoDaily_CheckedChanged, including the null-sender case.
		/// </summary>
		private void rdoYearly_CheckedChanged(object sender, EventArgs e)
		{
			SelectRecurrencePattern();

			if(sender != null)
			{
				SetFormChangedFlag();
				blnRecurrenceChanged = true;
			}
		}

		private void txtYearlyDay_KeyPress(object sender, KeyPressEventArgs e)
		{
			if(IsNumericBasedEntry(e.KeyChar))
				e.Handled = false;
			else
				e.Handled = true;

			SetFormChangedFlag();
			blnRecurrenceChanged = true;
		}

		/// <summary>
		/// The recurrence group and the related-templates link always take opposite enabled states.
		/// The related check runs only when recurrence is turned on for a template whose id is not
		/// 0.
		/// </summary>
		private void chkIsRecurring_CheckedChanged(object sender, EventArgs e)
		{
			grpRecurrence.Enabled = chkIsRecurring.Checked;
			lnkRelatedTemplates.Enabled = !chkIsRecurring.Checked;

			if(sender != null)
			{
				SetFormChangedFlag();
				blnRecurrenceChanged = true;
			}

			//check Related Templates
			if(chkIsRecurring.Checked && intIssueTemplateID != 0)
			{
				CheckRelatedTemplates();
			}
		}

		/// <summary>
		/// Filters keys the same way as the other numeric boxes and also marks the recurrence as
		/// changed.
		/// </summary>
		private void txtDaysInAdvance_KeyPress(object sender, KeyPressEventArgs e)
		{
			if(IsNumericBasedEntry(e.KeyChar))
				e.Handled = false;
			else
				e.Handled = true;

			SetFormChangedFlag();
			blnRecurrenceChanged = true; 
		}

		private void txtOccurrences_KeyPress(object sender, KeyPressEventArgs e)
		{
			if(IsNumericBasedEntry(e.KeyChar))
				e.Handled = false;
			else
				e.Handled = true;

			SetFormChangedFlag();
			blnRecurrenceChanged = true; 
		}

		/// <summary>
		/// Restores the default when the user leaves the box empty, so a cleared daily interval
		/// becomes "1" again. Empty dates and an empty occurrence count are refilled at the same
		/// time.
		/// </summary>
		private void txtDailyDays_LostFocus(object sender, EventArgs e)
		{
			LoadDefaultValues("Daily");
		}

		private void txtWeeklyWeeks_LostFocus(object sender, EventArgs e)
		{
			LoadDefaultValues("Weekly");
		}

		/// <summary>
		/// Either monthly box refills every empty monthly field, not only the one that lost focus.
		/// </summary>
		private void txtMonthlyMonthsDay_LostFocus(object sender, EventArgs e)
		{
			LoadDefaultValues("Monthly");
		}

		private void txtMonthlyMonthsWeek_LostFocus(object sender, EventArgs e)
		{
			LoadDefaultValues("Monthly");
		}

		/// <summary>
		/// Leaving any yearly control refills both month combos and the yearly day if they are
		/// blank.
		/// </summary>
		private void cboYearlyYearDay_LostFocus(object sender, EventArgs e)
		{
			LoadDefaultValues("Yearly");
		}

		private void cboYearlyYearWeek_LostFocus(object sender, EventArgs e)
		{
			LoadDefaultValues("Yearly");
		}

		private void txtYearlyDay_LostFocus(object sender, EventArgs e)
		{
			LoadDefaultValues("Yearly");
		}

		/// <summary>
		/// Without the "Issue.Recurring.Access" permission, choosing the recurrence tab disables
		/// that tab and moves the selection back to the "Issue" tab. That move raises this event
		/// again with the "Issue" key, which passes the check, so there is no loop.
		/// </summary>
		private void tabctrlIssue_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
		{
			if(tabctrlIssue.SelectedTab.Key == "Recurrence" && 
				!CommonUtils.UserHasPermission("Issue.Recurring.Access"))
			{
				tabctrlIssue.Tabs["Recurrence"].Enabled = false;
				tabctrlIssue.SelectedTab = tabctrlIssue.Tabs["Issue"];
			}
		}

		/// <summary>
		/// Unlike the pattern radios, this handler and the similar ones below ignore sender.
		/// Changes made from code also mark the recurrence and form as changed.
		/// </summary>
		private void rdoAutomaticallyOpen_CheckedChanged(object sender, EventArgs e)
		{
			blnRecurrenceChanged = true;
			SetFormChangedFlag();
		}

		private void rdoPromptOpen_CheckedChanged(object sender, EventArgs e)
		{
			blnRecurrenceChanged = true;
			SetFormChangedFlag();
		}

		/// <summary>
		/// This handler and rdoEndBy_CheckedChanged skip the flags for a null sender, so a direct
		/// call can update them without marking the form changed.
		/// </summary>
		private void rdoEndAfter_CheckedChanged(object sender, EventArgs e)
		{
			if(sender != null)
			{
				blnRecurrenceChanged = true;
				SetFormChangedFlag();
			}
		}

		private void rdoEndBy_CheckedChanged(object sender, EventArgs e)
		{
			if(sender != null)
			{
				blnRecurrenceChanged = true;
				SetFormChangedFlag();
			}
		}

		/// <summary>
		/// Writing dtEndDate.Text in LoadDefaultValues may raise this event, which would mark the
		/// form changed without user input.
		/// </summary>
		private void dtEndDate_ValueChanged(object sender, EventArgs e)
		{
			blnRecurrenceChanged = true;
			SetFormChangedFlag();
		}

		private void dtStartDate_ValueChanged(object sender, EventArgs e)
		{
			blnRecurrenceChanged = true;
			SetFormChangedFlag();
		}

		private void cboYearlyYearDay_SelectionChangeCommitted(object sender, EventArgs e)
		{
			blnRecurrenceChanged = true;
			SetFormChangedFlag();
		}

		private void cboYearlyWeekNo_SelectionChangeCommitted(object sender, EventArgs e)
		{
			blnRecurrenceChanged = true;
			SetFormChangedFlag();
		}

		private void cboYearlyWeek_SelectionChangeCommitted(object sender, EventArgs e)
		{
			blnRecurrenceChanged = true;
			SetFormChangedFlag();
		}

		private void rdoYearlyWeek_CheckedChanged(object sender, EventArgs e)
		{
			blnRecurrenceChanged = true;
			SetFormChangedFlag();
		}

		private void rdoYearlyDay_CheckedChanged(object sender, EventArgs e)
		{
			blnRecurrenceChanged = true;
			SetFormChangedFlag();
		}

		private void cboYearlyWeekNo_SelectedIndexChanged(object sender, EventArgs e)
		{
			blnRecurrenceChanged = true;
			SetFormChangedFlag();
		}

		private void rdoDailyEvery_CheckedChanged(object sender, EventArgs e)
		{
			blnRecurrenceChanged = true;
			SetFormChangedFlag();
		}

		/// <summary>
		/// Typing fires both this handler and the KeyPress handler, so one keystroke sets the flags
		/// twice. Setting the same flags twice has no further effect.
		/// </summary>
		private void txtDailyDays_TextChanged(object sender, EventArgs e)
		{
			blnRecurrenceChanged = true;
			SetFormChangedFlag();
		}

		private void rdoDailyEveryWeekDay_CheckedChanged(object sender, EventArgs e)
		{
			blnRecurrenceChanged = true;
			SetFormChangedFlag();
		}

		private void cboYearlyYearWeek_SelectionChangeCommitted(object sender, EventArgs e)
		{
			blnRecurrenceChanged = true;
			SetFormChangedFlag();
		}

		private void txtYearlyDay_TextChanged(object sender, EventArgs e)
		{
			blnRecurrenceChanged = true;
			SetFormChangedFlag();
		}

		private void txtWeeklyWeeks_TextChanged(object sender, EventArgs e)
		{
			blnRecurrenceChanged = true;
			SetFormChangedFlag();
		}

		/// <summary>
		/// The seven weekday boxes share this same body, and each toggle marks the weekly pattern
		/// as changed.
		/// </summary>
		private void chkWeeklySunday_CheckedChanged(object sender, EventArgs e)
		{
			blnRecurrenceChanged = true;
			SetFormChangedFlag();
		}

		private void chkWeeklyMonday_CheckedChanged(object sender, EventArgs e)
		{
			blnRecurrenceChanged = true;
			SetFormChangedFlag();
		}

		private void chkWeeklyTuesday_CheckedChanged(object sender, EventArgs e)
		{
			blnRecurrenceChanged = true;
			SetFormChangedFlag();
		}

		private void chkWeeklyWednesday_CheckedChanged(object sender, EventArgs e)
		{
			blnRecurrenceChanged = true;
			SetFormChangedFlag();
		}

		private void chkWeeklyThursday_CheckedChanged(object sender, EventArgs e)
		{
			blnRecurrenceChanged = true;
			SetFormChangedFlag();
		}

		private void chkWeeklyFriday_CheckedChanged(object sender, EventArgs e)
		{
			blnRecurrenceChanged = true;
			SetFormChangedFlag();
		}

		private void chkWeeklySaturday_CheckedChanged(object sender, EventArgs e)
		{
			blnRecurrenceChanged = true;
			SetFormChangedFlag();
		}

		private void rdoMonthlyDay_CheckedChanged(object sender, EventArgs e)
		{
			blnRecurrenceChanged = true;
			SetFormChangedFlag();
		}

		private void txtMonthlyDays_TextChanged(object sender, EventArgs e)
		{
			blnRecurrenceChanged = true;
			SetFormChangedFlag();
		}

		private void txtMonthlyMonthsDay_TextChanged(object sender, EventArgs e)
		{
			blnRecurrenceChanged = true;
			SetFormChangedFlag();
		}

		private void rdoMonthlyWeekDay_CheckedChanged(object sender, EventArgs e)
		{
			blnRecurrenceChanged = true;
			SetFormChangedFlag();
		}

		private void cboMonthlyWeekNo_SelectionChangeCommitted(object sender, EventArgs e)
		{
			blnRecurrenceChanged = true;
			SetFormChangedFlag();
		}

		private void cboMonthlyWeek_SelectionChangeCommitted(object sender, EventArgs e)
		{
			blnRecurrenceChanged = true;
			SetFormChangedFlag();
		}

		private void txtMonthlyMonthsWeek_TextChanged(object sender, EventArgs e)
		{
			blnRecurrenceChanged = true;
			SetFormChangedFlag();
		}

		/// <summary>
		/// A null SelectedValue, meaning no company is chosen, changes nothing. The company value
		/// must convert to Int32.
		/// </summary>
		private void cboCompany_SelectedValueChanged(object sender, EventArgs e)
		{
			if (cboCompany.SelectedValue != null)
			{
				int intCompanyID = Convert.ToInt32(cboCompany.SelectedValue);

				if(blnFilterCustomers)
				{
					// The current customer is kept before the list is rebuilt for the new company,
					// so the customer can be chosen again afterwards.
					object objCustomerID = cboCustomer.SelectedValue;

					PopulateCustomersFilterCompany(intCompanyID);

					// The customer is restored only if one was chosen before the company changed.
					if(objCustomerID != null)
					{
						cboCustomer.SelectedValue = objCustomerID;
					}
				}
			}

		}
	}
}
