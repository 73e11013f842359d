/*
 * Moves an issue template's recurrence settings between a Hashtable and the form's radio buttons,
 * text boxes, combos and weekday check boxes. It also splits the description and resolution text
 * into sequenced rows and binds the priority, category, group, user and issue type combos.
 * LoadRecurringIssues reads a table from the business IssueTemplate's GetRecurrences and sets the
 * controls from it. SaveRecurringIssues builds the same keys through FillHashTable and
 * GetHashDays, asks the business object for the resulting dates, and writes them with an ADD,
 * MODIFY or DELETE action, so key names on both sides must match. Each Populate method keeps
 * active rows, adds the given row when a nonzero id is passed, and in that case sets its
 * bIsInactive flag field to true.
 */
using System;
using System.Windows.Forms; 
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Garrario.HelpDeskBus.Issues;
using Garrario.HelpDeskBus.ErrorHandling;
using Garrario.HelpDesk.UIControls;

using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid; 

namespace Garrario.HelpDesk.Issues
{
	public partial class IssueTemplate : MdiFreeFloatChildTemplate
	{ 
		#region Recurring Issue Population

		private void LoadRecurringIssues()
		{
			Garrario.HelpDeskBus.Issues.IssueTemplate oIssue = new Garrario.HelpDeskBus.Issues.IssueTemplate();
			Hashtable htRecurringValues = oIssue.GetRecurrences(intIssueTemplateID);
			// A null table leaves every recurrence control untouched.
			if (htRecurringValues == null)
			{
				return;
			}
			// The (int) casts here and below need boxed ints in the table; a stored string or long
			// would throw InvalidCastException. CreationType 0 maps to automatic opening and any
			// other value to prompting, the same mapping FillHashTable writes.
			if ((int)htRecurringValues["CreationType"] == 0)
			{
				rdoAutomaticallyOpen.Checked = true;
			}
			else
			{
				rdoPromptOpen.Checked = true;
			}
			dtStartDate.Text  = htRecurringValues["StartDate"].ToString();

			// A non-null EndDate selects the end-by-date option. A null one means the pattern ends
			// after a count, so Occurrences must then be non-null or ToString throws.
			if (htRecurringValues["EndDate"] != null)
			{
				rdoEndBy.Checked = true;
				dtEndDate.Text = htRecurringValues["EndDate"].ToString();
			}
			else
			{
				rdoEndAfter.Checked = true;
				txtOccurrences.Text = htRecurringValues["Occurrences"].ToString();
			}

			//Advance days to create 
			if((int)htRecurringValues["AdvanceDaysToCreate"] != 0)
				txtDaysInAdvance.Text = htRecurringValues["AdvanceDaysToCreate"].ToString();  
			
  
			// RecurringType is compared as text against the RecurringType constants; a value
			// matching none of them leaves the frequency controls as they were.
			if (htRecurringValues["RecurringType"].ToString() == IssueTemplate.RecurringType.DAILY)
			{
				rdoDaily.Checked = true;
				// The handler is called directly with null sender and arguments, so it must not
				// use either of them.
				rdoDaily_CheckedChanged(null, null);
				// SubOption 1 is the every-N-days option with the interval in Day; any other value
				// selects every weekday.
				if ((int)htRecurringValues["SubOption"] == 1)
				{
					rdoDailyEvery.Checked = true;
					txtDailyDays.Text = htRecurringValues["Day"].ToString();
				}
				else
				{
					rdoDailyEveryWeekDay.Checked = true;
				}
			}
			else if (htRecurringValues["RecurringType"].ToString() == IssueTemplate.RecurringType.WEEKLY)
			{
				rdoWeekly.Checked = true;
				rdoWeekly_CheckedChanged(null, null);
				txtWeeklyWeeks.Text = htRecurringValues["Day"].ToString();
				// HashDays holds the per-weekday flags built by GetHashDays; a null entry leaves
				// the check boxes unchanged.
				GetWeekdaysFromHash((Hashtable)htRecurringValues["HashDays"]);
			
			}
			else if (htRecurringValues["RecurringType"].ToString() == IssueTemplate.RecurringType.MONTHLY)
			{
				rdoMonthly.Checked = true;
				rdoMonthly_CheckedChanged(null, null);
				if ((int)htRecurringValues["SubOption"] == 1)
				{
					rdoMonthlyDay.Checked = true;
					txtMonthlyDays.Text = htRecurringValues["Day"].ToString();
					txtMonthlyMonthsDay.Text = htRecurringValues["Month"].ToString();
				}
				else
				{
					// SubOption 2 restores a week ordinal and weekday from combo values plus the
					// month interval, the same keys FillHashTable writes for this option.
					rdoMonthlyWeekDay.Checked = true;
					cboMonthlyWeekNo.SelectedValue = htRecurringValues["cboWeekNo"];
					cboMonthlyWeek.SelectedValue = htRecurringValues["cboWeek"];
					txtMonthlyMonthsWeek.Text  = htRecurringValues["Month"].ToString();
				}
			}
			else if (htRecurringValues["RecurringType"].ToString() == IssueTemplate.RecurringType.YEARLY)
			{
				rdoYearly.Checked = true;
				rdoYearly_CheckedChanged(null, null);
				// For yearly patterns cboMonth holds the month in both sub-options, while Day
				// applies only to the fixed-day one.
				if ((int)htRecurringValues["SubOption"] == 1)
				{
					rdoYearlyDay.Checked = true;
					cboYearlyYearDay.SelectedValue = htRecurringValues["cboMonth"];
					txtYearlyDay.Text = htRecurringValues["Day"].ToString();
				}
				else
				{
					rdoYearlyWeek.Checked = true;
					cboYearlyWeekNo.SelectedValue = htRecurringValues["cboWeekNo"];
					cboYearlyWeek.SelectedValue = htRecurringValues["cboWeek"];
					cboYearlyYearWeek.SelectedValue = htRecurringValues["cboMonth"];
				}
			}
		}

		/// <summary>
		/// Returns false only when the pattern would produce more than 999 dates, and in that case
		/// nothing is written. Otherwise it writes the recurrence and returns true. Date parse
		/// errors from Convert.ToDateTime are not caught here and reach the caller.
		/// </summary>
		private bool SaveRecurringIssues()
		{
			Garrario.HelpDeskBus.Issues.IssueTemplate oIssue = new Garrario.HelpDeskBus.Issues.IssueTemplate();
			if (chkIsRecurring.Checked)
			{
				Hashtable htRecurringValues = new Hashtable();
				DateTime dtStart = Convert.ToDateTime(dtStartDate.Text);
				DateTime dtEnd;

				// With a count-based end the upper bound passed on is DateTime.MaxValue, so the
				// Occurrences entry in the table is the only other limit the call receives.
				if (rdoEndAfter.Checked)
				{
					dtEnd = DateTime.MaxValue; // set arbitrarily to maxvalue, does not apply to this option
				}
				else
				{
					dtEnd = Convert.ToDateTime(dtEndDate.Text); 
				}

				// The dates are parsed again inside FillHashTable into StartDate and EndDate.
				// Because chkIsRecurring is checked on this path, GenerateIssueOnRecurringSchedule
				// is always 1.
				FillHashTable(ref htRecurringValues);
		
				ArrayList alRecurringDates = oIssue.GetRecurringDates(dtStart, dtEnd, htRecurringValues);
				// The cap is checked before anything is removed or written. A daily pattern
				// spanning three years, about 1096 dates, is rejected with a message and no
				// change.
				if(alRecurringDates.Count > 999)
				{
					string sMsg = "This recurrence pattern would create " + alRecurringDates.Count.ToString() + " Issues.  The maximum number of Issues that can be generated from a recurring Issue is 999";    
					base.KSMessageBox(sMsg, this.Text);
					return false;
				}

				// Dependencies are removed only when the blnRemoveTemplatesDependencies field is
				// set, and before the recurrence is rewritten.
				if(blnRemoveTemplatesDependencies) 
				{
					oIssue.RemoveTemplatesDependencies(intIssueTemplateID);
				}

                // To Handle Issue Templates without recurring schectules
                if(intIssueTemplateID == 0)
				    oIssue.UpdateIssueTemplateRecurrence(htRecurringValues, alRecurringDates,intIssueTemplateID,"ADD");
                else
                    oIssue.UpdateIssueTemplateRecurrence(htRecurringValues, alRecurringDates,intIssueTemplateID,"MODIFY");

				return true;
			}
				//remove from recurringTemplates
			else
			{
				// Unchecking the recurring box sends DELETE with null values and dates; this path
				// always returns true.
				oIssue.UpdateIssueTemplateRecurrence(null, null,intIssueTemplateID,"DELETE");
				return true;
			}
		}

		/// <summary>
		/// Every key is added first with a default so the table has a fixed shape, then the
		/// defaults are overwritten from the controls. The table must start empty, since
		/// Hashtable.Add throws ArgumentException on a key already present. Value types vary: text
		/// box entries go in as strings, combo entries as SelectedValue objects, and defaults as
		/// int 0.
		/// </summary>
		private void FillHashTable(ref Hashtable htRecurringValues)
		{
			//fill in an empty hashtable with all the necesary keys
			htRecurringValues.Add("Occurrences", 0);
			htRecurringValues.Add("SubOption", 0);
			htRecurringValues.Add("Day", 0);
			htRecurringValues.Add("Month", 0);
			htRecurringValues.Add("cboWeekNo", 0);
			htRecurringValues.Add("cboWeek", 0);
			htRecurringValues.Add("cboMonth", 0);
			htRecurringValues.Add("HashDays", 0);
			htRecurringValues.Add("GenerateIssueOnRecurringSchedule", 0);
			htRecurringValues.Add("CreationType", 0);       
			htRecurringValues.Add("StartDate",null);
			htRecurringValues.Add("EndDate",null);
			htRecurringValues.Add("AdvanceDaysToCreate", 0);
			if (chkIsRecurring.Checked)
			{
				htRecurringValues["GenerateIssueOnRecurringSchedule"] = 1;				
			}
			else
			{
				htRecurringValues["GenerateIssueOnRecurringSchedule"] = 0;                				
			}
			if (rdoAutomaticallyOpen.Checked)
			{
				htRecurringValues["CreationType"] = 0;
			}
			else
			{
				htRecurringValues["CreationType"] = 1;
			}
			// This parses the start text again, so an unparseable start date throws here as well.
			htRecurringValues["StartDate"] = Convert.ToDateTime(dtStartDate.Text);

			if (rdoEndAfter.Checked)
			{
				htRecurringValues["EndDate"] = null;
				// Occurrences is stored as the raw text box string when ending after a count, and
				// as int -1 when ending by date.
				htRecurringValues["Occurrences"] = txtOccurrences.Text;
			}
			else  // here, we will not be concerned with Occurrences.
			{
				htRecurringValues["Occurrences"] = -1; // This represents infinity, basically
				htRecurringValues["EndDate"] = Convert.ToDateTime(dtEndDate.Text);
			}

			// A blank advance-days box keeps the default 0, which LoadRecurringIssues treats as
			// unset and so leaves its text box empty.
			if (txtDaysInAdvance.Text.Trim() != "")
			{
				htRecurringValues["AdvanceDaysToCreate"] = txtDaysInAdvance.Text;
			}
	 
			// RecurringType is not seeded above, so it is added only when one of the four
			// frequency options is checked. Each branch returns once its keys are written.
			if (rdoDaily.Checked)
			{
				htRecurringValues["RecurringType"] = IssueTemplate.RecurringType.DAILY;
				if (rdoDailyEvery.Checked)
				{
					htRecurringValues["SubOption"] = 1;
					htRecurringValues["Day"] = txtDailyDays.Text;
					return;
				}
				else if (rdoDailyEveryWeekDay.Checked)
				{
					htRecurringValues["SubOption"] = 2;
					return;
				}
			}
			else if (rdoWeekly.Checked)
			{
				htRecurringValues["RecurringType"] = IssueTemplate.RecurringType.WEEKLY;
				// Weekly has one sub-option. Day carries the week interval, and HashDays replaces
				// its int 0 default with a Hashtable of weekday flags.
				htRecurringValues["SubOption"] = 1;
				htRecurringValues["Day"] = txtWeeklyWeeks.Text;
				htRecurringValues["HashDays"] = GetHashDays();

				return;
			}

			else if (rdoMonthly.Checked)
			{
				htRecurringValues["RecurringType"] = IssueTemplate.RecurringType.MONTHLY;
				if (rdoMonthlyDay.Checked)
				{
					htRecurringValues["SubOption"] = 1;
					htRecurringValues["Day"] = txtMonthlyDays.Text;
					htRecurringValues["Month"] = txtMonthlyMonthsDay.Text;

					return;
				}
				else if (rdoMonthlyWeekDay.Checked)
				{
					htRecurringValues["SubOption"] = 2;
					htRecurringValues["cboWeekNo"] = cboMonthlyWeekNo.SelectedValue;
					htRecurringValues["cboWeek"] = cboMonthlyWeek.SelectedValue;
					htRecurringValues["Month"] = txtMonthlyMonthsWeek.Text;
					return;
				}
			}
			else if (rdoYearly.Checked)
			{
				htRecurringValues["RecurringType"] = IssueTemplate.RecurringType.YEARLY;

				if (rdoYearlyDay.Checked)
				{
					htRecurringValues["SubOption"] = 1;
					htRecurringValues["cboMonth"] =  cboYearlyYearDay.SelectedValue;
					htRecurringValues["Day"] = txtYearlyDay.Text;
					return;
				}
				else if (rdoYearlyWeek.Checked)
				{
					// Yearly SubOption 2 stores the week ordinal, weekday and month from three
					// combos, which LoadRecurringIssues reads back under the same keys.
					htRecurringValues["SubOption"] = 2;
					htRecurringValues["cboWeekNo"] =  cboYearlyWeekNo.SelectedValue;
					htRecurringValues["cboWeek"] =  cboYearlyWeek.SelectedValue;
					htRecurringValues["cboMonth"] =  cboYearlyYearWeek.SelectedValue;
				}
			}
		}
		
		/// <summary>
		/// Convert.ToBoolean returns false for null, so a missing weekday key clears its check box
		/// rather than throwing.
		/// </summary>
		private void GetWeekdaysFromHash(Hashtable htHashDays)
		{
			if (htHashDays != null)
			{
				chkWeeklySunday.Checked = Convert.ToBoolean(htHashDays["Sunday"]);
				chkWeeklyMonday.Checked = Convert.ToBoolean(htHashDays["Monday"]);
				chkWeeklyTuesday.Checked = Convert.ToBoolean(htHashDays["Tuesday"]);
				chkWeeklyWednesday.Checked = Convert.ToBoolean(htHashDays["Wednesday"]);
				chkWeeklyThursday.Checked = Convert.ToBoolean(htHashDays["Thursday"]);
				chkWeeklyFriday.Checked = Convert.ToBoolean(htHashDays["Friday"]);
				chkWeeklySaturday.Checked = Convert.ToBoolean(htHashDays["Saturday"]);
			}
		}

		/// <summary>
		/// All seven weekdays are seeded as false so every key is always present, then each ticked
		/// day is flipped to true. Ticking Monday and Friday gives two true entries and five false.
		/// </summary>
		private Hashtable GetHashDays()
		{
			Hashtable htHashDays = new Hashtable();
			htHashDays.Add("Sunday", false);
			htHashDays.Add("Monday", false);
			htHashDays.Add("Tuesday", false);
			htHashDays.Add("Wednesday", false);
			htHashDays.Add("Thursday", false);
			htHashDays.Add("Friday", false);
			htHashDays.Add("Saturday", false);
			
			if (chkWeeklySunday.Checked)
			{
				htHashDays["Sunday"] = true;
			}
			if (chkWeeklyMonday.Checked)
			{
				htHashDays["Monday"] = true;
			}
			if (chkWeeklyTuesday.Checked)
			{
				htHashDays["Tuesday"] = true;
			}
			if (chkWeeklyWednesday.Checked)
			{
				htHashDays["Wednesday"] = true;
			}
			if (chkWeeklyThursday.Checked)
			{
				htHashDays["Thursday"] = true;
			}
			if (chkWeeklyFriday.Checked)
			{
				htHashDays["Friday"] = true;
			}
			if (chkWeeklySaturday.Checked)
			{
				htHashDays["Saturday"] = true;
			}
			return htHashDays;
		}

		/// <summary>
		/// Splits the trimmed description and resolution into chunks of at most 64000 characters
		/// and returns them as new rows of dtIssueTemplatetext, with description rows first. On any
		/// exception it logs with a message box and returns null.
		/// </summary>
		private DataRow[] GetTextValues()
		{
			try
			{
				DataRow[] drArrayText = null;
				DataRow[] drArrayResolution = null;
				ArrayList descList = new ArrayList();
				ArrayList resolutionList = new ArrayList();
				
				//get issue text table structure
				DataTable dtTable = dtIssueTemplatetext;
				// Because of trimming, whitespace-only text still yields one row holding an empty
				// string.
				string sIssueDescription = txaDescription.Text.Trim();
				string sIssueResolution = txaResolution.Text.Trim();
				
				//build array of rows to save issue text
				if(sIssueDescription.Length > 64000)
				{
					// Each pass peels off one full 64000-character chunk and adds the tail once it
					// fits. For 130000 characters that gives chunks of 64000, 64000 and 2000, so
					// three rows.
					while(sIssueDescription.Length > 64000)
					{
						descList.Add(sIssueDescription.Substring(0,64000));
						sIssueDescription = sIssueDescription.Substring(
							64000,
							sIssueDescription.Length - sIssueDescription.Substring(0,64000).Length);
						
						if(sIssueDescription.Length <= 64000)
						{
							descList.Add(sIssueDescription);
						}
					}
				}
				else
				{
					descList.Add(sIssueDescription);
				}
				
				drArrayText = new DataRow[descList.Count];

				for(int i=0; i < drArrayText.Length; i++)
				{
					// NewRow only creates rows with the table's schema; they are not added to
					// dtIssueTemplatetext here. Template number is 0, type 1 marks description
					// text, and the sequence starts at 1 for each text type.
					drArrayText[i] = dtTable.NewRow();
					drArrayText[i]["ITT_TEMPLATE_NO"] = 0;
					drArrayText[i]["ITT_TEMPLATE_TEXT_TYPE"] = 1;
					drArrayText[i]["ITT_TEMPLATE_TEXT_SEQ"] = i + 1;
					// Single quotes are doubled after chunking, so a stored value exceeds 64000
					// characters when a full chunk contains quotes.
					drArrayText[i]["ITT_ISSUE_TEXT"] = descList[i].ToString().Replace("'","''");
				}

				if(sIssueResolution.Length > 64000)
				{
					while(sIssueResolution.Length > 64000)
					{
						resolutionList.Add(sIssueResolution.Substring(0,64000));
						sIssueResolution = sIssueResolution.Substring(
							64000,
							sIssueResolution.Length - sIssueResolution.Substring(0,64000).Length);
						
						if(sIssueResolution.Length <= 64000)
						{
							resolutionList.Add(sIssueResolution);
						}
					}
				}
				else
				{
					resolutionList.Add(sIssueResolution);
				}
				
				drArrayResolution = new DataRow[resolutionList.Count];

				for(int i=0; i < drArrayResolution.Length; i++)
				{
					drArrayResolution[i] = dtTable.NewRow();
					drArrayResolution[i]["ITT_TEMPLATE_NO"] = 0;
					// Type 2 marks resolution rows, and their sequence restarts at 1.
					drArrayResolution[i]["ITT_TEMPLATE_TEXT_TYPE"] = 2;
					drArrayResolution[i]["ITT_TEMPLATE_TEXT_SEQ"] = i + 1;
					drArrayResolution[i]["ITT_ISSUE_TEXT"] = resolutionList[i].ToString().Replace("'","''");
				}
				

				DataRow [] drArray;

				if(drArrayText != null && drArrayResolution != null)
				{
					// Every description row is placed before every resolution row. Three
					// description chunks and one resolution chunk give four rows, with the
					// resolution row at index 3.
					drArray = new DataRow[drArrayText.Length + drArrayResolution.Length];
					drArrayText.CopyTo(drArray,0);
					drArrayResolution.CopyTo(drArray,drArrayText.Length);
				}
				else if(drArrayText != null)
				{
					drArray = new DataRow[drArrayText.Length];
					drArrayText.CopyTo(drArray,0);
				}
				else if(drArrayResolution != null)
				{
					drArray = new DataRow[drArrayResolution.Length];
					drArrayResolution.CopyTo(drArray,0);
				}
				else
				{
					drArray = null;
				}
				                                
				return drArray;
			}
			catch(Exception e)
			{
				ErrorLogger.LogErrorWithMsgBox(e.ToString(),"ErrorHandlingSample","ErrorHandling_Load");				
				return null;
			}
		}

		#endregion
		#region Population

		/// <summary>
		/// A Priority of 0 binds only active priorities. A nonzero id also keeps that priority,
		/// sorts by name, and sets bIsInactivePriority whether or not that priority is actually
		/// inactive. Rows are copied into a clone of dtPriorities so the combo binds to a separate
		/// table.
		/// </summary>
		private void PopulatePriorities(int Priority)
		{
			try
			{
				if(Priority == 0)
				{
					DataRow [] dr = dtPriorities.Select("IP_INACTIVE = 0");
					DataTable newdt = dtPriorities.Clone();
					if(dr!=null)
					{
						for(int k=0;k<dr.Length;k++)
						{
							DataRow newrow = newdt.NewRow();
							newrow.ItemArray=dr[k].ItemArray;
							newdt.Rows.Add(newrow);
						}
					}
					cboPriority.ValueMember = "IP_PRIORITY_ID";
					cboPriority.DisplayMember = "IP_PRIORITY_NAME";
					cboPriority.DataSource = newdt;
				}
				else
				{
					this.bIsInactivePriority = true;
					// The id is concatenated into the filter, so Priority 7 produces IP_INACTIVE =
					// 0 OR IP_PRIORITY_ID = 7.
					DataRow[] dr = dtPriorities.Select("IP_INACTIVE = 0 OR IP_PRIORITY_ID = " + Priority,"IP_PRIORITY_NAME");
					
					DataTable newdt1 = dtPriorities.Clone();
					if(dr!=null)
					{
						for(int k=0;k<dr.Length;k++)
						{
							DataRow newrow = newdt1.NewRow();
							newrow.ItemArray=dr[k].ItemArray;
							newdt1.Rows.Add(newrow);
						}
					}

					cboPriority.ValueMember = "IP_PRIORITY_ID";
					cboPriority.DisplayMember = "IP_PRIORITY_NAME";
					cboPriority.DataSource = newdt1;
				}
			}
			catch(Exception e)
			{
				ErrorLogger.LogErrorWithMsgBox(e.ToString(),"ErrorHandlingSample","ErrorHandling_Load");				
			}
		}

		/// <summary>
		/// Same pattern as PopulatePriorities over dtCategories, with bIsInactiveCategory set for
		/// any nonzero Category.
		/// </summary>
		private void PopulateCategories(int Category)
		{	
			try
			{
				if(Category == 0)
				{
					DataRow [] dr = dtCategories.Select("ICG_INACTIVE = 0");
					DataTable newdt = dtCategories.Clone();
					if(dr!=null)
					{
						for(int k=0;k<dr.Length;k++)
						{
							DataRow newrow = newdt.NewRow();
							newrow.ItemArray=dr[k].ItemArray;
							newdt.Rows.Add(newrow);
						}
					}
					cboCategory.ValueMember = "ICG_CATEGORY_ID";
					cboCategory.DisplayMember = "ICG_CATEGORY_NAME";
					cboCategory.DataSource = newdt;
				}
				else
				{
					this.bIsInactiveCategory = true;
					DataRow[] dr = dtCategories.Select("ICG_INACTIVE = 0 OR ICG_CATEGORY_ID = " + Category,"ICG_CATEGORY_NAME");

					DataTable newdt = dtCategories.Clone();
					if(dr!=null)
					{
						for(int k=0;k<dr.Length;k++)
						{
							DataRow newrow = newdt.NewRow();
							newrow.ItemArray=dr[k].ItemArray;
							newdt.Rows.Add(newrow);
						}
					}

					cboCategory.ValueMember = "ICG_CATEGORY_ID";
					cboCategory.DisplayMember = "ICG_CATEGORY_NAME";
					cboCategory.DataSource = newdt;
				}
			}
			catch(Exception e)
			{
				ErrorLogger.LogErrorWithMsgBox(e.ToString(),"ErrorHandlingSample","ErrorHandling_Load");				
			}
		}

		/// <summary>
		/// Same pattern over dtGroups, with bIsInactiveGroup set for any nonzero Group.
		/// </summary>
		private void PopulateGroups(int Group)
		{
			try
			{
				if(Group == 0)
				{
					DataRow [] dr = dtGroups.Select("SG_INACTIVE = 0");
					DataTable newdt = dtGroups.Clone();
					if(dr!=null)
					{
						for(int k=0;k<dr.Length;k++)
						{
							DataRow newrow = newdt.NewRow();
							newrow.ItemArray=dr[k].ItemArray;
							newdt.Rows.Add(newrow);
						}
					}
					cboGroup.ValueMember = "SG_GROUP_ID";
					cboGroup.DisplayMember = "SG_GROUP_NAME";
					cboGroup.DataSource = newdt;
				}
				else
				{
					this.bIsInactiveGroup = true;
					DataRow[] dr = dtGroups.Select("SG_INACTIVE = 0 OR SG_GROUP_ID = " + Group,"SG_GROUP_NAME");

					DataTable newdt = dtGroups.Clone();
					if(dr!=null)
					{
						for(int k=0;k<dr.Length;k++)
						{
							DataRow newrow = newdt.NewRow();
							newrow.ItemArray=dr[k].ItemArray;
							newdt.Rows.Add(newrow);
						}
					}
					cboGroup.ValueMember = "SG_GROUP_ID";
					cboGroup.DisplayMember = "SG_GROUP_NAME";
					cboGroup.DataSource = newdt;
				}
			}
			catch(Exception e)
			{
				ErrorLogger.LogErrorWithMsgBox(e.ToString(),"ErrorHandlingSample","ErrorHandling_Load");				
			}
		}

		/// <summary>
		/// Users are filtered twice: first members of the group plus rows with SUG_GROUP_ID 0, then
		/// active users plus the given UserID when it is nonzero. A GroupID of 0 falls back to
		/// group 1. So GroupID 0 with UserID 12 lists users of group 1 or group 0 who are active or
		/// have id 12.
		/// </summary>
		private void PopulateUsers(int GroupID, int UserID)
		{
			try
			{
				DataRow dr;
				DataTable dt = new DataTable();
				dt = dtUsers.Clone();

				if(GroupID == 0)
				{
					GroupID = 1;
				}

				DataRow[] drRow = dtUsers.Select("SUG_GROUP_ID = " + GroupID + 
                                    " OR SUG_GROUP_ID = 0");

				for(int i=0; i<drRow.Length; i++)
				{
					dr = dt.NewRow();
					dr.ItemArray = drRow[i].ItemArray;
					dt.Rows.Add(dr);
				}

				if(UserID == 0)
				{
					DataRow [] dr1= dt.Select("US_INACTIVE = 0");
					DataTable newdt = dt.Clone();
					if(dr1!=null)
					{
						for(int k=0;k<dr1.Length;k++)
						{
							DataRow newrow = newdt.NewRow();
							newrow.ItemArray=dr1[k].ItemArray;
							newdt.Rows.Add(newrow);
						}
					}
					cboAssignedTo.ValueMember = "US_USER_ID";
					cboAssignedTo.DisplayMember = "US_FULL_NAME";
					cboAssignedTo.DataSource = newdt;
				}
				else
				{
					this.bIsInactiveUser = true;
					// Unlike the other Populate methods, no sort order is passed here, and
					// bIsInactiveUser is set for any nonzero UserID.
					DataRow[] dr1= dt.Select("US_INACTIVE = 0 OR US_USER_ID = " + UserID);
					DataTable newdt = dt.Clone();
					if(dr1!=null)
					{
						for(int k=0;k<dr1.Length;k++)
						{
							DataRow newrow = newdt.NewRow();
							newrow.ItemArray=dr1[k].ItemArray;
							newdt.Rows.Add(newrow);
						}
					}

					cboAssignedTo.ValueMember = "US_USER_ID";
					cboAssignedTo.DisplayMember = "US_FULL_NAME";
					cboAssignedTo.DataSource = newdt; 
				}
			}
			catch(Exception e)
			{
				ErrorLogger.LogErrorWithMsgBox(e.ToString(),"ErrorHandlingSample","ErrorHandling_Load");				
			}
		}

		private void PopulateIssueTypes(int IssueType)
		{
			try
			{
				if(IssueType == 0)
				{
					DataRow [] dr = dtIssueTypes.Select("ISTY_INACTIVE = 0");
					DataTable newdt = dtIssueTypes.Clone();
					if(dr!=null)
					{
						for(int k=0;k<dr.Length;k++)
						{
							DataRow newrow = newdt.NewRow();
							newrow.ItemArray=dr[k].ItemArray;
							newdt.Rows.Add(newrow);
						}
					}
					cboIssueType.ValueMember = "ISTY_ISSUE_TYPE_ID";
					cboIssueType.DisplayMember = "ISTY_ISSUE_TYPE_NAME";
					cboIssueType.DataSource = newdt;
				}
				else
				{
					// Same pattern over dtIssueTypes, with bIsInactiveIssueType set for any
					// nonzero IssueType.
					this.bIsInactiveIssueType = true;
					DataTable newdt = dtIssueTypes.Clone();
					DataRow[] dr = dtIssueTypes.Select("ISTY_INACTIVE = 0 OR ISTY_ISSUE_TYPE_ID = " + IssueType, "ISTY_ISSUE_TYPE_NAME");
					if(dr!=null)
					{
						for(int k=0;k<dr.Length;k++)
						{
							DataRow newrow = newdt.NewRow();
							newrow.ItemArray=dr[k].ItemArray;
							newdt.Rows.Add(newrow);
						}
					}
					cboIssueType.ValueMember = "ISTY_ISSUE_TYPE_ID";
					cboIssueType.DisplayMember = "ISTY_ISSUE_TYPE_NAME";
					cboIssueType.DataSource = newdt;
				}
			}
			catch(Exception e)
			{
				ErrorLogger.LogErrorWithMsgBox(e.ToString(),"ErrorHandlingSample","ErrorHandling_Load");				
			}
		}

		#endregion
		#region Button Events
		/// <summary>
		/// OK and Cancel forward straight to SaveForm and CancelForm and do no work of their own.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			SaveForm();
		}
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			CancelForm();
		}
		#endregion
	}
}
