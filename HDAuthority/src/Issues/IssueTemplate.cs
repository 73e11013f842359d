/*
 * Declares the state of a partial Windows Forms class that derives from MdiFreeFloatChildTemplate:
 * cached DataTables, template and window IDs, inactive-item flags, recurrence dates and flags, and
 * the tab, combo, recurrence and button controls. Public properties read and write the ID and
 * child-template fields directly, so callers set them after construction and before the values are
 * used. The constructor creates the controls through InitializeComponent, and Dispose releases the
 * components container before handing off to the base form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Garrario.HelpDeskBus.Issues;
using Garrario.HelpDeskBus.Customers;
using Garrario.Common.DateEngine;

namespace Garrario.HelpDesk.Issues
{
	public partial class IssueTemplate : Garrario.HelpDesk.MdiFreeFloatChildTemplate
	{
		/// <summary>
		/// Declared without initializers, so both tables stay null until assigned; code reading
		/// them must allow for null.
		/// </summary>
		private System.Data.DataTable dtCustomers, dtCompanies;

		#region Form Variables
		/// <summary>
		/// These IDs have no initializers and start at 0; they hold whatever callers store through
		/// the matching public properties.
		/// </summary>
		private int intIssueTemplateID, intIssueTemplateWindowID, intIssueTemplateListWindowID;
		/// <summary>
		/// Backing fields for SelCategory, ParentTemplate and InsertAboveTemplate, all 0 until a
		/// caller sets them.
		/// </summary>
		private int intSelCategory, intParentTemplate, intInsertAboveTemplate;
		/// <summary>
		/// Starts false unless a caller sets IsChildTemplate.
		/// </summary>
		private bool bIsChildTemplate;
		#endregion

		#region CustomVariables
        /// <summary>
        /// Unassigned DateTime fields start as DateTime.MinValue, not as today's date.
        /// </summary>
        private DateTime dtmStartDate, dtmEndDate;
		/// <summary>
		/// The type name is fully qualified because, inside this class, the bare name IssueTemplate
		/// resolves to the form itself rather than the HelpDeskBus type; one instance is created
		/// per form when its fields initialize.
		/// </summary>
		private Garrario.HelpDeskBus.Issues.IssueTemplate objIssueTemplate = new Garrario.HelpDeskBus.Issues.IssueTemplate();
		private System.Data.DataTable dtUsers, dtPriorities, dtIssueTypes, dtCategories;
		private System.Data.DataTable dtGroups;
		private System.Data.DataTable dtIssueTemplate, dtIssueTemplatetext;
		/// <summary>
		/// These inactive-item flags start false, as do the two on the next line.
		/// </summary>
		private bool bIsInactivePriority, bIsInactiveIssueType, bIsInactiveCategory;
		private bool bIsInactiveGroup, bIsInactiveUser;
		private bool blnRemoveTemplatesDependencies;
		private bool blnFilterCustomers;
		private int intCustomerID;
		private int intCompanyID;
		private int intRelatedTemplateListWindowID;
		private int intReletaedIssueTemplateSecondWindowID;
		private int intIssueTemplateSecondWindowID;
		/// <summary>
		/// The explicit false matches the default for bool and changes nothing at run time.
		/// </summary>
		private bool blnRecurrenceChanged = false;

		/// <summary>
		/// Created when the fields initialize, which happens before the constructor body runs, so
		/// it exists when InitializeComponent is called.
		/// </summary>
		private Issue objIssue = new Issue();
		private DateParser objDateEngine = new DateParser();
		/// <summary>
		/// The only flag in this group that starts true; every other bool here starts false.
		/// </summary>
		private bool blnNewRecurringIssue = true;
		#endregion

		#region IssueTemplateWindowID
		/// <summary>
		/// Like every property below, this stores and returns the field with no checks, so 0,
		/// negative or stale IDs pass through unchanged.
		/// </summary>
		public int IssueTemplateWindowID
		{
			get{ return intIssueTemplateWindowID;}
			set{ intIssueTemplateWindowID = value;}
		}
		#endregion

		#region IssueTemplateID
		public int IssueTemplateID
		{
			get{ return intIssueTemplateID;}
			set{ intIssueTemplateID = value;}
		}
		#endregion

		#region IssueTemplateListWindowID
		public int IssueTemplateListWindowID
		{
			get{ return intIssueTemplateListWindowID;}
			set{ intIssueTemplateListWindowID = value;}
		}
		#endregion

		#region SelCategory
		public int SelCategory
		{
			get{ return intSelCategory;}
			set{ intSelCategory = value;}
		}
		#endregion

		#region ParentTemplate
		public int ParentTemplate
		{
			get{ return intParentTemplate;}
			set{ intParentTemplate = value;}
		}
		#endregion

		#region InsertAboveTemplate
		public int InsertAboveTemplate
		{
			get{ return intInsertAboveTemplate;}
			set{ intInsertAboveTemplate = value;}
		}
		#endregion

		#region IsChildTemplate
		public bool IsChildTemplate
		{
			get{ return bIsChildTemplate;}
			set{ bIsChildTemplate = value;}
		}
		#endregion

		#region RelatedTemplateListWindowID
		/// <summary>
		/// Backing field intRelatedTemplateListWindowID starts at 0 until set here.
		/// </summary>
		public int RelatedTemplateListWindowID
		{
			get{ return intRelatedTemplateListWindowID;}
			set{ intRelatedTemplateListWindowID = value;}
		}
		#endregion

		#region ReletaedIssueTemplateSecondWindowID
		/// <summary>
		/// The name is used as it stands; it reads and writes
		/// intReletaedIssueTemplateSecondWindowID.
		/// </summary>
		public int ReletaedIssueTemplateSecondWindowID
		{
			get{ return intReletaedIssueTemplateSecondWindowID;}
			set{ intReletaedIssueTemplateSecondWindowID = value;}
		}
		#endregion

		#region IssueTemplateSecondWindowID
		public int IssueTemplateSecondWindowID
		{
			get{ return intIssueTemplateSecondWindowID;}
			set{ intIssueTemplateSecondWindowID = value;}
		}
		#endregion
		/// <summary>
		/// Control fields are null until InitializeComponent assigns them, so nothing should touch
		/// them before the constructor has run.
		/// </summary>
		private Infragistics.Win.UltraWinTabControl.UltraTabControl tabctrlIssue;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabDescription;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabResolution;
		/// <summary>
		/// May be null; Dispose tests it before disposing the components.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private Garrario.HelpDesk.UIControls.KSComboBox cboAssignedTo;
		private Garrario.HelpDesk.UIControls.KSComboBox cboPriority;
		private Garrario.HelpDesk.UIControls.KSLabel lblAssignedTo;
		private Garrario.HelpDesk.UIControls.KSLabel lblPriority;
		private Garrario.HelpDesk.UIControls.KSTextBox txaDescription;
		private Garrario.HelpDesk.UIControls.KSTextBox txaResolution;
		private Garrario.HelpDesk.UIControls.KSComboBox cboIssueType;
		private Garrario.HelpDesk.UIControls.KSLabel lblIssueType;
		private Garrario.HelpDesk.UIControls.KSLabel lblSummary;
		private System.Windows.Forms.ToolTip ttToolTip;
		private Garrario.HelpDesk.UIControls.KSComboBox cboCategory;
		private Garrario.HelpDesk.UIControls.KSLinkLabel lnkCategory;
		private Garrario.HelpDesk.UIControls.KSPanel pnlInner;
		private Garrario.HelpDesk.UIControls.KSPanel pnlButtons;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabctrlTemplates;
		private Garrario.HelpDesk.UIControls.KSComboBox cboGroup;
		private Garrario.HelpDesk.UIControls.KSLabel lblGroup;
		private Garrario.HelpDesk.UIControls.KSCheckBox chkDependent;
		private Garrario.HelpDesk.UIControls.KSLinkLabel lnkRelatedTemplates;
		private Garrario.HelpDesk.UIControls.KSButton btnOK;
		private Garrario.HelpDesk.UIControls.KSButton btnCancel;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Garrario.HelpDesk.UIControls.KSGroupBox grpRecurrence;
		private Garrario.HelpDesk.UIControls.KSGroupBox grpRecurrencePattern;
		private Garrario.HelpDesk.UIControls.KSRadioButton rdoAutomaticallyOpen;
		private Garrario.HelpDesk.UIControls.KSRadioButton rdoPromptOpen;
		private Garrario.HelpDesk.UIControls.KSGroupBox grpRecurrenceRange;
		private Garrario.HelpDesk.UIControls.KSRadioButton rdoWeekly;
		private Garrario.HelpDesk.UIControls.KSRadioButton rdoMonthly;
		private Garrario.HelpDesk.UIControls.KSRadioButton rdoDaily;
		private Garrario.HelpDesk.UIControls.KSRadioButton rdoYearly;
		private Garrario.HelpDesk.UIControls.KSLabel lblStartDate;
		private Garrario.HelpDesk.UIControls.KSRadioButton rdoEndAfter;
		private Garrario.HelpDesk.UIControls.KSRadioButton rdoEndBy;
		private Garrario.HelpDesk.UIControls.KSTextBox txtOccurrences;
		private Garrario.HelpDesk.UIControls.KSLabel lblOccurrences;
		private Garrario.HelpDesk.UIControls.KSGroupBox grpDaily;
		private Garrario.HelpDesk.UIControls.KSGroupBox grpWeekly;
		private Garrario.HelpDesk.UIControls.KSRadioButton rdoDailyEvery;
		private Garrario.HelpDesk.UIControls.KSRadioButton rdoDailyEveryWeekDay;
		private Garrario.HelpDesk.UIControls.KSTextBox txtDailyDays;
		private Garrario.HelpDesk.UIControls.KSLabel lblDailyDays;
		private Garrario.HelpDesk.UIControls.KSLabel lblWeeklyRecurEvery;
		private Garrario.HelpDesk.UIControls.KSTextBox txtWeeklyWeeks;
		private Garrario.HelpDesk.UIControls.KSLabel lblWeeklyWeeksOn;
		private Garrario.HelpDesk.UIControls.KSCheckBox chkWeeklySunday;
		private Garrario.HelpDesk.UIControls.KSCheckBox chkWeeklyMonday;
		private Garrario.HelpDesk.UIControls.KSCheckBox chkWeeklyTuesday;
		private Garrario.HelpDesk.UIControls.KSCheckBox chkWeeklyFriday;
		private Garrario.HelpDesk.UIControls.KSCheckBox chkWeeklyWednesday;
		private Garrario.HelpDesk.UIControls.KSCheckBox chkWeeklyThursday;
		private Garrario.HelpDesk.UIControls.KSCheckBox chkWeeklySaturday;
		private Garrario.HelpDesk.UIControls.KSGroupBox grpYearly;
		private Garrario.HelpDesk.UIControls.KSRadioButton rdoMonthlyDay;
		private Garrario.HelpDesk.UIControls.KSRadioButton rdoMonthlyWeekDay;
		private Garrario.HelpDesk.UIControls.KSTextBox txtMonthlyDays;
		private Garrario.HelpDesk.UIControls.KSTextBox txtMonthlyMonthsDay;
		private Garrario.HelpDesk.UIControls.KSComboBox cboMonthlyWeekNo;
		private Garrario.HelpDesk.UIControls.KSComboBox cboMonthlyWeek;
		private Garrario.HelpDesk.UIControls.KSLabel lblMonthlyOfEveryDay;
		private Garrario.HelpDesk.UIControls.KSLabel lblMonthlyMonthsDay;
		private Garrario.HelpDesk.UIControls.KSLabel lblMonthlyMonthsWeek;
		private Garrario.HelpDesk.UIControls.KSLabel lblMonthlyOfEveryWeek;
		private Garrario.HelpDesk.UIControls.KSTextBox txtMonthlyMonthsWeek;
		private Garrario.HelpDesk.UIControls.KSLabel lblYearlyOf;
		private Garrario.HelpDesk.UIControls.KSComboBox cboYearlyWeek;
		private Garrario.HelpDesk.UIControls.KSComboBox cboYearlyWeekNo;
		private Garrario.HelpDesk.UIControls.KSRadioButton rdoYearlyWeek;
		private Garrario.HelpDesk.UIControls.KSRadioButton rdoYearlyDay;
		private Garrario.HelpDesk.UIControls.KSComboBox cboYearlyYearWeek;
		private Garrario.HelpDesk.UIControls.KSComboBox cboYearlyYearDay;
		private Garrario.HelpDesk.UIControls.KSTextBox txtYearlyDay;
		private Garrario.HelpDesk.UIControls.KSGroupBox grpMonthly;
		private Garrario.HelpDesk.UIControls.KSCheckBox chkIsRecurring;
		private Garrario.HelpDesk.UIControls.KSLabel lblDaysInAdvance;
		/// <summary>
		/// Start and end dates of the recurrence range use calendar combo controls rather than text
		/// boxes.
		/// </summary>
		private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo dtStartDate;
		private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo dtEndDate;
		/// <summary>
		/// Masked edit control, unlike the text boxes used for the other recurrence counts.
		/// </summary>
		private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtDaysInAdvance;
		private Garrario.HelpDesk.UIControls.KSTextBox txtSummary;
		private Garrario.HelpDesk.UIControls.KSComboBox cboCustomer;
		private Garrario.HelpDesk.UIControls.KSLabel lblCustomer;
		private Garrario.HelpDesk.UIControls.KSComboBox cboCompany;
		private Garrario.HelpDesk.UIControls.KSLabel lblCompany;
		private System.Windows.Forms.LinkLabel lnkCompany;
		private System.Windows.Forms.LinkLabel lnkCustomer;
		private Garrario.HelpDesk.UIControls.KSLabel lblSummaryMandatory;

		/// <summary>
		/// Field initializers have already run by this point, so objIssueTemplate, objIssue and
		/// objDateEngine are available to InitializeComponent and to any code it triggers.
		/// </summary>
		public IssueTemplate()
		{
			// Must run first in the constructor; it assigns the control fields, and until it does
			// they are null.
			InitializeComponent();
		}
		#region Dispose
		/// <summary>
		/// Standard dispose pattern: disposing is true for an explicit Dispose call and false when
		/// called from finalization, in which case managed objects are left alone.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed resources are released only on an explicit dispose; during finalization they
			// may already have been collected.
			if( disposing )
			{
				// The container can be null, so the check avoids a NullReferenceException.
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Reached on both paths so the base form always releases its own resources, whatever
			// the value of disposing.
			base.Dispose( disposing );
		}
		#endregion
	}
}
