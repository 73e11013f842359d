/*
 * Builds the issue template dialog: four tabs, recurrence pattern panels, and OK and Cancel
 * buttons wired to handlers.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using System.Resources;
using Garrario.HelpDesk.Security;

namespace Garrario.HelpDesk.Issues
{
	public partial class IssueTemplate : MdiFreeFloatChildTemplate
	{
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IssueTemplate));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			this.tabDescription = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.txtSummary = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.lblSummary = new Garrario.HelpDesk.UIControls.KSLabel();
			this.pnlInner = new Garrario.HelpDesk.UIControls.KSPanel();
			this.lnkCompany = new System.Windows.Forms.LinkLabel();
			this.lnkCustomer = new System.Windows.Forms.LinkLabel();
			this.cboCompany = new Garrario.HelpDesk.UIControls.KSComboBox();
			this.lblCompany = new Garrario.HelpDesk.UIControls.KSLabel();
			this.cboCustomer = new Garrario.HelpDesk.UIControls.KSComboBox();
			this.lblCustomer = new Garrario.HelpDesk.UIControls.KSLabel();
			this.lnkRelatedTemplates = new Garrario.HelpDesk.UIControls.KSLinkLabel();
			this.chkDependent = new Garrario.HelpDesk.UIControls.KSCheckBox();
			this.cboGroup = new Garrario.HelpDesk.UIControls.KSComboBox();
			this.lblGroup = new Garrario.HelpDesk.UIControls.KSLabel();
			this.lnkCategory = new Garrario.HelpDesk.UIControls.KSLinkLabel();
			this.cboCategory = new Garrario.HelpDesk.UIControls.KSComboBox();
			this.cboIssueType = new Garrario.HelpDesk.UIControls.KSComboBox();
			this.lblIssueType = new Garrario.HelpDesk.UIControls.KSLabel();
			this.cboAssignedTo = new Garrario.HelpDesk.UIControls.KSComboBox();
			this.cboPriority = new Garrario.HelpDesk.UIControls.KSComboBox();
			this.lblAssignedTo = new Garrario.HelpDesk.UIControls.KSLabel();
			this.lblPriority = new Garrario.HelpDesk.UIControls.KSLabel();
			this.lblSummaryMandatory = new Garrario.HelpDesk.UIControls.KSLabel();
			this.tabResolution = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.txaDescription = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.tabctrlTemplates = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.txaResolution = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.chkIsRecurring = new Garrario.HelpDesk.UIControls.KSCheckBox();
			this.grpRecurrence = new Garrario.HelpDesk.UIControls.KSGroupBox();
			this.txtDaysInAdvance = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.lblDaysInAdvance = new Garrario.HelpDesk.UIControls.KSLabel();
			this.grpRecurrenceRange = new Garrario.HelpDesk.UIControls.KSGroupBox();
			this.dtEndDate = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
			this.dtStartDate = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
			this.lblOccurrences = new Garrario.HelpDesk.UIControls.KSLabel();
			this.txtOccurrences = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.rdoEndBy = new Garrario.HelpDesk.UIControls.KSRadioButton();
			this.rdoEndAfter = new Garrario.HelpDesk.UIControls.KSRadioButton();
			this.lblStartDate = new Garrario.HelpDesk.UIControls.KSLabel();
			this.rdoPromptOpen = new Garrario.HelpDesk.UIControls.KSRadioButton();
			this.rdoAutomaticallyOpen = new Garrario.HelpDesk.UIControls.KSRadioButton();
			this.grpRecurrencePattern = new Garrario.HelpDesk.UIControls.KSGroupBox();
			this.grpMonthly = new Garrario.HelpDesk.UIControls.KSGroupBox();
			this.txtMonthlyMonthsWeek = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.lblMonthlyMonthsWeek = new Garrario.HelpDesk.UIControls.KSLabel();
			this.lblMonthlyOfEveryWeek = new Garrario.HelpDesk.UIControls.KSLabel();
			this.lblMonthlyMonthsDay = new Garrario.HelpDesk.UIControls.KSLabel();
			this.lblMonthlyOfEveryDay = new Garrario.HelpDesk.UIControls.KSLabel();
			this.cboMonthlyWeek = new Garrario.HelpDesk.UIControls.KSComboBox();
			this.cboMonthlyWeekNo = new Garrario.HelpDesk.UIControls.KSComboBox();
			this.txtMonthlyMonthsDay = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.txtMonthlyDays = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.rdoMonthlyWeekDay = new Garrario.HelpDesk.UIControls.KSRadioButton();
			this.rdoMonthlyDay = new Garrario.HelpDesk.UIControls.KSRadioButton();
			this.grpWeekly = new Garrario.HelpDesk.UIControls.KSGroupBox();
			this.chkWeeklySaturday = new Garrario.HelpDesk.UIControls.KSCheckBox();
			this.chkWeeklyThursday = new Garrario.HelpDesk.UIControls.KSCheckBox();
			this.chkWeeklyWednesday = new Garrario.HelpDesk.UIControls.KSCheckBox();
			this.chkWeeklyFriday = new Garrario.HelpDesk.UIControls.KSCheckBox();
			this.chkWeeklyTuesday = new Garrario.HelpDesk.UIControls.KSCheckBox();
			this.chkWeeklyMonday = new Garrario.HelpDesk.UIControls.KSCheckBox();
			this.chkWeeklySunday = new Garrario.HelpDesk.UIControls.KSCheckBox();
			this.lblWeeklyWeeksOn = new Garrario.HelpDesk.UIControls.KSLabel();
			this.txtWeeklyWeeks = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.lblWeeklyRecurEvery = new Garrario.HelpDesk.UIControls.KSLabel();
			this.grpDaily = new Garrario.HelpDesk.UIControls.KSGroupBox();
			this.lblDailyDays = new Garrario.HelpDesk.UIControls.KSLabel();
			this.txtDailyDays = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.rdoDailyEveryWeekDay = new Garrario.HelpDesk.UIControls.KSRadioButton();
			this.rdoDailyEvery = new Garrario.HelpDesk.UIControls.KSRadioButton();
			this.grpYearly = new Garrario.HelpDesk.UIControls.KSGroupBox();
			this.rdoYearlyDay = new Garrario.HelpDesk.UIControls.KSRadioButton();
			this.txtYearlyDay = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.cboYearlyYearDay = new Garrario.HelpDesk.UIControls.KSComboBox();
			this.cboYearlyYearWeek = new Garrario.HelpDesk.UIControls.KSComboBox();
			this.lblYearlyOf = new Garrario.HelpDesk.UIControls.KSLabel();
			this.cboYearlyWeek = new Garrario.HelpDesk.UIControls.KSComboBox();
			this.cboYearlyWeekNo = new Garrario.HelpDesk.UIControls.KSComboBox();
			this.rdoYearlyWeek = new Garrario.HelpDesk.UIControls.KSRadioButton();
			this.rdoDaily = new Garrario.HelpDesk.UIControls.KSRadioButton();
			this.rdoYearly = new Garrario.HelpDesk.UIControls.KSRadioButton();
			this.rdoMonthly = new Garrario.HelpDesk.UIControls.KSRadioButton();
			this.rdoWeekly = new Garrario.HelpDesk.UIControls.KSRadioButton();
			this.tabctrlIssue = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.pnlButtons = new Garrario.HelpDesk.UIControls.KSPanel();
			this.btnCancel = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnOK = new Garrario.HelpDesk.UIControls.KSButton();
			this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.tabDescription.SuspendLayout();
			this.pnlInner.SuspendLayout();
			this.tabResolution.SuspendLayout();
			this.tabctrlTemplates.SuspendLayout();
			this.ultraTabPageControl1.SuspendLayout();
			this.grpRecurrence.SuspendLayout();
			this.grpRecurrenceRange.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtEndDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtStartDate)).BeginInit();
			this.grpRecurrencePattern.SuspendLayout();
			this.grpMonthly.SuspendLayout();
			this.grpWeekly.SuspendLayout();
			this.grpDaily.SuspendLayout();
			this.grpYearly.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabctrlIssue)).BeginInit();
			this.tabctrlIssue.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabDescription
			// 
			this.tabDescription.Controls.Add(this.txtSummary);
			this.tabDescription.Controls.Add(this.lblSummary);
			this.tabDescription.Controls.Add(this.pnlInner);
			this.tabDescription.Controls.Add(this.lblSummaryMandatory);
			this.tabDescription.Location = new System.Drawing.Point(-10000, -10000);
			this.tabDescription.Name = "tabDescription";
			this.tabDescription.Size = new System.Drawing.Size(572, 324);
			// 
			// txtSummary
			// 
			this.txtSummary.AcceptsReturn = true;
			this.txtSummary.BackColor = System.Drawing.Color.White;
			this.txtSummary.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtSummary.Location = new System.Drawing.Point(112, 176);
			this.txtSummary.MaxLength = 255;
			this.txtSummary.Multiline = true;
			this.txtSummary.Name = "txtSummary";
			this.txtSummary.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtSummary.Size = new System.Drawing.Size(440, 128);
			this.txtSummary.TabIndex = 13;
			// 
			// lblSummary
			// 
			this.lblSummary.BackColor = System.Drawing.Color.Transparent;
			this.lblSummary.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSummary.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblSummary.Location = new System.Drawing.Point(16, 176);
			this.lblSummary.Name = "lblSummary";
			this.lblSummary.Size = new System.Drawing.Size(88, 15);
			this.lblSummary.TabIndex = 12;
			this.lblSummary.Text = "Summary";
			this.lblSummary.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// pnlInner
			// 
			this.pnlInner.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(252)), ((System.Byte)(253)), ((System.Byte)(254)));
			this.pnlInner.Controls.Add(this.lnkCompany);
			this.pnlInner.Controls.Add(this.lnkCustomer);
			this.pnlInner.Controls.Add(this.cboCompany);
			this.pnlInner.Controls.Add(this.lblCompany);
			this.pnlInner.Controls.Add(this.cboCustomer);
			this.pnlInner.Controls.Add(this.lblCustomer);
			this.pnlInner.Controls.Add(this.lnkRelatedTemplates);
			this.pnlInner.Controls.Add(this.chkDependent);
			this.pnlInner.Controls.Add(this.cboGroup);
			this.pnlInner.Controls.Add(this.lblGroup);
			this.pnlInner.Controls.Add(this.lnkCategory);
			this.pnlInner.Controls.Add(this.cboCategory);
			this.pnlInner.Controls.Add(this.cboIssueType);
			this.pnlInner.Controls.Add(this.lblIssueType);
			this.pnlInner.Controls.Add(this.cboAssignedTo);
			this.pnlInner.Controls.Add(this.cboPriority);
			this.pnlInner.Controls.Add(this.lblAssignedTo);
			this.pnlInner.Controls.Add(this.lblPriority);
			this.pnlInner.Location = new System.Drawing.Point(8, 8);
			this.pnlInner.Name = "pnlInner";
			this.pnlInner.Size = new System.Drawing.Size(552, 160);
			this.pnlInner.TabIndex = 0;
			// 
			// lnkCompany
			// 
			this.lnkCompany.AutoSize = true;
			this.lnkCompany.LinkArea = new System.Windows.Forms.LinkArea(0, 7);
			this.lnkCompany.Location = new System.Drawing.Point(45, 37);
			this.lnkCompany.Name = "lnkCompany";
			this.lnkCompany.Size = new System.Drawing.Size(51, 13);
			this.lnkCompany.TabIndex = 14;
			this.lnkCompany.TabStop = true;
			this.lnkCompany.Text = "Company";
			this.lnkCompany.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lnkCustomer
			// 
			this.lnkCustomer.AutoSize = true;
			this.lnkCustomer.LinkArea = new System.Windows.Forms.LinkArea(0, 8);
			this.lnkCustomer.Location = new System.Drawing.Point(45, 8);
			this.lnkCustomer.Name = "lnkCustomer";
			this.lnkCustomer.Size = new System.Drawing.Size(51, 13);
			this.lnkCustomer.TabIndex = 12;
			this.lnkCustomer.TabStop = true;
			this.lnkCustomer.Text = "Customer";
			this.lnkCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cboCompany
			// 
			this.cboCompany.BackColor = System.Drawing.Color.White;
			this.cboCompany.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboCompany.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboCompany.Location = new System.Drawing.Point(104, 37);
			this.cboCompany.Name = "cboCompany";
			this.cboCompany.Size = new System.Drawing.Size(144, 22);
			this.cboCompany.TabIndex = 15;
			this.cboCompany.SelectedValueChanged += new System.EventHandler(this.cboCompany_SelectedValueChanged);
			// 
			// lblCompany
			// 
			this.lblCompany.BackColor = System.Drawing.Color.Transparent;
			this.lblCompany.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCompany.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblCompany.Location = new System.Drawing.Point(8, 37);
			this.lblCompany.Name = "lblCompany";
			this.lblCompany.Size = new System.Drawing.Size(88, 15);
			this.lblCompany.TabIndex = 17;
			this.lblCompany.Text = "Company";
			this.lblCompany.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblCompany.Visible = false;
			// 
			// cboCustomer
			// 
			this.cboCustomer.BackColor = System.Drawing.Color.White;
			this.cboCustomer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboCustomer.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboCustomer.Location = new System.Drawing.Point(104, 8);
			this.cboCustomer.Name = "cboCustomer";
			this.cboCustomer.Size = new System.Drawing.Size(144, 22);
			this.cboCustomer.TabIndex = 13;
			// 
			// lblCustomer
			// 
			this.lblCustomer.BackColor = System.Drawing.Color.Transparent;
			this.lblCustomer.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCustomer.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblCustomer.Location = new System.Drawing.Point(8, 8);
			this.lblCustomer.Name = "lblCustomer";
			this.lblCustomer.Size = new System.Drawing.Size(88, 15);
			this.lblCustomer.TabIndex = 16;
			this.lblCustomer.Text = "Customer";
			this.lblCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblCustomer.Visible = false;
			// 
			// lnkRelatedTemplates
			// 
			this.lnkRelatedTemplates.Enabled = false;
			this.lnkRelatedTemplates.Location = new System.Drawing.Point(400, 80);
			this.lnkRelatedTemplates.Name = "lnkRelatedTemplates";
			this.lnkRelatedTemplates.Size = new System.Drawing.Size(148, 16);
			this.lnkRelatedTemplates.TabIndex = 11;
			this.lnkRelatedTemplates.TabStop = true;
			this.lnkRelatedTemplates.Text = "RelIssues";
			this.lnkRelatedTemplates.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lnkRelatedTemplates.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkRelatedTemplates_LinkClicked);
			// 
			// chkDependent
			// 
			this.chkDependent.BackColor = System.Drawing.Color.Transparent;
			this.chkDependent.Enabled = false;
			this.chkDependent.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkDependent.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.chkDependent.Location = new System.Drawing.Point(400, 104);
			this.chkDependent.Name = "chkDependent";
			this.chkDependent.Size = new System.Drawing.Size(148, 15);
			this.chkDependent.TabIndex = 7;
			this.chkDependent.Text = "Dependent";
			this.chkDependent.UseVisualStyleBackColor = false;
			// 
			// cboGroup
			// 
			this.cboGroup.BackColor = System.Drawing.Color.White;
			this.cboGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboGroup.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboGroup.Location = new System.Drawing.Point(400, 14);
			this.cboGroup.Name = "cboGroup";
			this.cboGroup.Size = new System.Drawing.Size(144, 22);
			this.cboGroup.TabIndex = 8;
			this.cboGroup.MouseHover += new System.EventHandler(this.cboGroup_MouseHover);
			this.cboGroup.Enter += new System.EventHandler(this.cboGroup_Enter);
			// 
			// lblGroup
			// 
			this.lblGroup.BackColor = System.Drawing.Color.Transparent;
			this.lblGroup.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblGroup.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblGroup.Location = new System.Drawing.Point(280, 18);
			this.lblGroup.Name = "lblGroup";
			this.lblGroup.Size = new System.Drawing.Size(112, 15);
			this.lblGroup.TabIndex = 8;
			this.lblGroup.Text = "Grp";
			this.lblGroup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lnkCategory
			// 
			this.lnkCategory.Location = new System.Drawing.Point(8, 96);
			this.lnkCategory.Name = "lnkCategory";
			this.lnkCategory.Size = new System.Drawing.Size(88, 15);
			this.lnkCategory.TabIndex = 3;
			this.lnkCategory.TabStop = true;
			this.lnkCategory.Text = "Cat";
			this.lnkCategory.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cboCategory
			// 
			this.cboCategory.BackColor = System.Drawing.Color.White;
			this.cboCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboCategory.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboCategory.Location = new System.Drawing.Point(104, 96);
			this.cboCategory.Name = "cboCategory";
			this.cboCategory.Size = new System.Drawing.Size(144, 22);
			this.cboCategory.TabIndex = 4;
			this.cboCategory.MouseHover += new System.EventHandler(this.cboCategory_MouseHover);
			this.cboCategory.Enter += new System.EventHandler(this.cboCategory_Enter);
			// 
			// cboIssueType
			// 
			this.cboIssueType.BackColor = System.Drawing.Color.White;
			this.cboIssueType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboIssueType.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboIssueType.Location = new System.Drawing.Point(104, 128);
			this.cboIssueType.Name = "cboIssueType";
			this.cboIssueType.Size = new System.Drawing.Size(144, 22);
			this.cboIssueType.TabIndex = 6;
			this.cboIssueType.MouseHover += new System.EventHandler(this.cboIssueType_MouseHover);
			this.cboIssueType.Enter += new System.EventHandler(this.cboIssueType_Enter);
			// 
			// lblIssueType
			// 
			this.lblIssueType.BackColor = System.Drawing.Color.Transparent;
			this.lblIssueType.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblIssueType.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblIssueType.Location = new System.Drawing.Point(8, 128);
			this.lblIssueType.Name = "lblIssueType";
			this.lblIssueType.Size = new System.Drawing.Size(88, 15);
			this.lblIssueType.TabIndex = 5;
			this.lblIssueType.Text = "Issue";
			this.lblIssueType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cboAssignedTo
			// 
			this.cboAssignedTo.BackColor = System.Drawing.Color.White;
			this.cboAssignedTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboAssignedTo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboAssignedTo.Location = new System.Drawing.Point(400, 45);
			this.cboAssignedTo.Name = "cboAssignedTo";
			this.cboAssignedTo.Size = new System.Drawing.Size(144, 22);
			this.cboAssignedTo.TabIndex = 10;
			this.cboAssignedTo.MouseHover += new System.EventHandler(this.cboAssignedTo_MouseHover);
			this.cboAssignedTo.Enter += new System.EventHandler(this.cboAssignedTo_Enter);
			// 
			// cboPriority
			// 
			this.cboPriority.BackColor = System.Drawing.Color.White;
			this.cboPriority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboPriority.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboPriority.Location = new System.Drawing.Point(104, 64);
			this.cboPriority.Name = "cboPriority";
			this.cboPriority.Size = new System.Drawing.Size(144, 22);
			this.cboPriority.TabIndex = 2;
			this.cboPriority.MouseHover += new System.EventHandler(this.cboPriority_MouseHover);
			this.cboPriority.Enter += new System.EventHandler(this.cboPriority_Enter);
			// 
			// lblAssignedTo
			// 
			this.lblAssignedTo.BackColor = System.Drawing.Color.Transparent;
			this.lblAssignedTo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAssignedTo.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblAssignedTo.Location = new System.Drawing.Point(280, 49);
			this.lblAssignedTo.Name = "lblAssignedTo";
			this.lblAssignedTo.Size = new System.Drawing.Size(112, 15);
			this.lblAssignedTo.TabIndex = 9;
			this.lblAssignedTo.Text = "AssignedTo";
			this.lblAssignedTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblPriority
			// 
			this.lblPriority.BackColor = System.Drawing.Color.Transparent;
			this.lblPriority.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPriority.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblPriority.Location = new System.Drawing.Point(8, 64);
			this.lblPriority.Name = "lblPriority";
			this.lblPriority.Size = new System.Drawing.Size(88, 15);
			this.lblPriority.TabIndex = 1;
			this.lblPriority.Text = "Priority";
			this.lblPriority.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblSummaryMandatory
			// 
			this.lblSummaryMandatory.BackColor = System.Drawing.Color.Transparent;
			this.lblSummaryMandatory.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSummaryMandatory.ForeColor = System.Drawing.Color.Red;
			this.lblSummaryMandatory.Location = new System.Drawing.Point(560, 176);
			this.lblSummaryMandatory.Name = "lblSummaryMandatory";
			this.lblSummaryMandatory.Size = new System.Drawing.Size(8, 18);
			this.lblSummaryMandatory.TabIndex = 66;
			this.lblSummaryMandatory.Text = "*";
			this.lblSummaryMandatory.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tabResolution
			// 
			this.tabResolution.Controls.Add(this.txaDescription);
			this.tabResolution.Location = new System.Drawing.Point(-10000, -10000);
			this.tabResolution.Name = "tabResolution";
			this.tabResolution.Size = new System.Drawing.Size(572, 324);
			// 
			// txaDescription
			// 
			this.txaDescription.AcceptsReturn = true;
			this.txaDescription.BackColor = System.Drawing.Color.White;
			this.txaDescription.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txaDescription.Location = new System.Drawing.Point(0, 8);
			this.txaDescription.MaxLength = 2147483647;
			this.txaDescription.Multiline = true;
			this.txaDescription.Name = "txaDescription";
			this.txaDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txaDescription.Size = new System.Drawing.Size(570, 312);
			this.txaDescription.TabIndex = 1;
			// 
			// tabctrlTemplates
			// 
			this.tabctrlTemplates.Controls.Add(this.txaResolution);
			this.tabctrlTemplates.Location = new System.Drawing.Point(-10000, -10000);
			this.tabctrlTemplates.Name = "tabctrlTemplates";
			this.tabctrlTemplates.Size = new System.Drawing.Size(572, 324);
			// 
			// txaResolution
			// 
			this.txaResolution.AcceptsReturn = true;
			this.txaResolution.BackColor = System.Drawing.Color.White;
			this.txaResolution.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txaResolution.Location = new System.Drawing.Point(0, 4);
			this.txaResolution.MaxLength = 2147483647;
			this.txaResolution.Multiline = true;
			this.txaResolution.Name = "txaResolution";
			this.txaResolution.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txaResolution.Size = new System.Drawing.Size(570, 316);
			this.txaResolution.TabIndex = 1;
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Controls.Add(this.chkIsRecurring);
			this.ultraTabPageControl1.Controls.Add(this.grpRecurrence);
			this.ultraTabPageControl1.Location = new System.Drawing.Point(2, 21);
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.ultraTabPageControl1.Size = new System.Drawing.Size(572, 324);
			// 
			// chkIsRecurring
			// 
			this.chkIsRecurring.BackColor = System.Drawing.Color.Transparent;
			this.chkIsRecurring.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkIsRecurring.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.chkIsRecurring.Location = new System.Drawing.Point(32, 11);
			this.chkIsRecurring.Name = "chkIsRecurring";
			this.chkIsRecurring.Size = new System.Drawing.Size(280, 16);
			this.chkIsRecurring.TabIndex = 0;
			this.chkIsRecurring.Text = "Generate Issue based on a recurring schedule";
			this.chkIsRecurring.UseVisualStyleBackColor = false;
			// 
			// grpRecurrence
			// 
			this.grpRecurrence.Controls.Add(this.txtDaysInAdvance);
			this.grpRecurrence.Controls.Add(this.lblDaysInAdvance);
			this.grpRecurrence.Controls.Add(this.grpRecurrenceRange);
			this.grpRecurrence.Controls.Add(this.rdoPromptOpen);
			this.grpRecurrence.Controls.Add(this.rdoAutomaticallyOpen);
			this.grpRecurrence.Controls.Add(this.grpRecurrencePattern);
			this.grpRecurrence.Enabled = false;
			this.grpRecurrence.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.grpRecurrence.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.grpRecurrence.Location = new System.Drawing.Point(8, 32);
			this.grpRecurrence.Name = "grpRecurrence";
			this.grpRecurrence.Size = new System.Drawing.Size(560, 288);
			this.grpRecurrence.TabIndex = 1;
			this.grpRecurrence.TabStop = false;
			this.grpRecurrence.Text = "Recurrence";
			// 
			// txtDaysInAdvance
			// 
			this.txtDaysInAdvance.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Int16;
			this.txtDaysInAdvance.InputMask = "n";
			this.txtDaysInAdvance.Location = new System.Drawing.Point(512, 256);
			this.txtDaysInAdvance.MaxValue = ((byte)(7));
			this.txtDaysInAdvance.MinValue = resources.GetObject("txtDaysInAdvance.MinValue");
			this.txtDaysInAdvance.Name = "txtDaysInAdvance";
			this.txtDaysInAdvance.Size = new System.Drawing.Size(32, 20);
			this.txtDaysInAdvance.TabIndex = 6;
			// 
			// lblDaysInAdvance
			// 
			this.lblDaysInAdvance.BackColor = System.Drawing.Color.Transparent;
			this.lblDaysInAdvance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDaysInAdvance.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblDaysInAdvance.Location = new System.Drawing.Point(368, 259);
			this.lblDaysInAdvance.Name = "lblDaysInAdvance";
			this.lblDaysInAdvance.Size = new System.Drawing.Size(144, 15);
			this.lblDaysInAdvance.TabIndex = 4;
			this.lblDaysInAdvance.Text = "Days in advance to enter";
			// 
			// grpRecurrenceRange
			// 
			this.grpRecurrenceRange.Controls.Add(this.dtEndDate);
			this.grpRecurrenceRange.Controls.Add(this.dtStartDate);
			this.grpRecurrenceRange.Controls.Add(this.lblOccurrences);
			this.grpRecurrenceRange.Controls.Add(this.txtOccurrences);
			this.grpRecurrenceRange.Controls.Add(this.rdoEndBy);
			this.grpRecurrenceRange.Controls.Add(this.rdoEndAfter);
			this.grpRecurrenceRange.Controls.Add(this.lblStartDate);
			this.grpRecurrenceRange.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.grpRecurrenceRange.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.grpRecurrenceRange.Location = new System.Drawing.Point(8, 168);
			this.grpRecurrenceRange.Name = "grpRecurrenceRange";
			this.grpRecurrenceRange.Size = new System.Drawing.Size(544, 80);
			this.grpRecurrenceRange.TabIndex = 3;
			this.grpRecurrenceRange.TabStop = false;
			this.grpRecurrenceRange.Text = "Range of Recurrence";
			// 
			// dtEndDate
			// 
			this.dtEndDate.AllowDragScroll = true;
			this.dtEndDate.AllowMonthSelection = true;
			appearance1.BackColor = System.Drawing.Color.White;
			this.dtEndDate.Appearance = appearance1;
			this.dtEndDate.BackColor = System.Drawing.SystemColors.Window;
			this.dtEndDate.DateButtons.Add(dateButton2);
			this.dtEndDate.DropDownAlignRight = false;
			this.dtEndDate.Location = new System.Drawing.Point(328, 48);
			this.dtEndDate.Name = "dtEndDate";
			this.dtEndDate.NonAutoSizeHeight = 21;
			this.dtEndDate.NullDateLabel = "";
			this.dtEndDate.Size = new System.Drawing.Size(104, 21);
			this.dtEndDate.TabIndex = 6;
			this.dtEndDate.TrailingDaysVisible = false;
			this.dtEndDate.Value = resources.GetObject("dtEndDate.Value");
			// 
			// dtStartDate
			// 
			this.dtStartDate.AllowDragScroll = true;
			this.dtStartDate.AllowMonthSelection = true;
			appearance2.BackColor = System.Drawing.Color.White;
			this.dtStartDate.Appearance = appearance2;
			this.dtStartDate.BackColor = System.Drawing.SystemColors.Window;
			this.dtStartDate.DateButtons.Add(dateButton1);
			this.dtStartDate.DropDownAlignRight = false;
			this.dtStartDate.Location = new System.Drawing.Point(88, 21);
			this.dtStartDate.Name = "dtStartDate";
			this.dtStartDate.NonAutoSizeHeight = 21;
			this.dtStartDate.NullDateLabel = "";
			this.dtStartDate.Size = new System.Drawing.Size(104, 21);
			this.dtStartDate.TabIndex = 1;
			this.dtStartDate.TrailingDaysVisible = false;
			this.dtStartDate.Value = resources.GetObject("dtStartDate.Value");
			// 
			// lblOccurrences
			// 
			this.lblOccurrences.BackColor = System.Drawing.Color.Transparent;
			this.lblOccurrences.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblOccurrences.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblOccurrences.Location = new System.Drawing.Point(368, 24);
			this.lblOccurrences.Name = "lblOccurrences";
			this.lblOccurrences.Size = new System.Drawing.Size(128, 15);
			this.lblOccurrences.TabIndex = 5;
			this.lblOccurrences.Text = "Occurrences";
			// 
			// txtOccurrences
			// 
			this.txtOccurrences.BackColor = System.Drawing.Color.White;
			this.txtOccurrences.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtOccurrences.Location = new System.Drawing.Point(328, 22);
			this.txtOccurrences.MaxLength = 3;
			this.txtOccurrences.Name = "txtOccurrences";
			this.txtOccurrences.Size = new System.Drawing.Size(32, 20);
			this.txtOccurrences.TabIndex = 4;
			// 
			// rdoEndBy
			// 
			this.rdoEndBy.BackColor = System.Drawing.Color.Transparent;
			this.rdoEndBy.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rdoEndBy.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.rdoEndBy.Location = new System.Drawing.Point(248, 50);
			this.rdoEndBy.Name = "rdoEndBy";
			this.rdoEndBy.Size = new System.Drawing.Size(80, 16);
			this.rdoEndBy.TabIndex = 3;
			this.rdoEndBy.Text = "End By";
			this.rdoEndBy.UseVisualStyleBackColor = false;
			// 
			// rdoEndAfter
			// 
			this.rdoEndAfter.BackColor = System.Drawing.Color.Transparent;
			this.rdoEndAfter.Checked = true;
			this.rdoEndAfter.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rdoEndAfter.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.rdoEndAfter.Location = new System.Drawing.Point(248, 24);
			this.rdoEndAfter.Name = "rdoEndAfter";
			this.rdoEndAfter.Size = new System.Drawing.Size(80, 16);
			this.rdoEndAfter.TabIndex = 2;
			this.rdoEndAfter.TabStop = true;
			this.rdoEndAfter.Text = "End After";
			this.rdoEndAfter.UseVisualStyleBackColor = false;
			// 
			// lblStartDate
			// 
			this.lblStartDate.BackColor = System.Drawing.Color.Transparent;
			this.lblStartDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblStartDate.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblStartDate.Location = new System.Drawing.Point(48, 24);
			this.lblStartDate.Name = "lblStartDate";
			this.lblStartDate.Size = new System.Drawing.Size(40, 15);
			this.lblStartDate.TabIndex = 0;
			this.lblStartDate.Text = "Start";
			// 
			// rdoPromptOpen
			// 
			this.rdoPromptOpen.BackColor = System.Drawing.Color.Transparent;
			this.rdoPromptOpen.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rdoPromptOpen.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.rdoPromptOpen.Location = new System.Drawing.Point(272, 24);
			this.rdoPromptOpen.Name = "rdoPromptOpen";
			this.rdoPromptOpen.Size = new System.Drawing.Size(272, 18);
			this.rdoPromptOpen.TabIndex = 1;
			this.rdoPromptOpen.Text = "Prompt me before generating Issue";
			this.rdoPromptOpen.UseVisualStyleBackColor = false;
			this.rdoPromptOpen.CheckedChanged += new System.EventHandler(this.rdoPromptOpen_CheckedChanged);
			// 
			// rdoAutomaticallyOpen
			// 
			this.rdoAutomaticallyOpen.BackColor = System.Drawing.Color.Transparent;
			this.rdoAutomaticallyOpen.Checked = true;
			this.rdoAutomaticallyOpen.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rdoAutomaticallyOpen.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.rdoAutomaticallyOpen.Location = new System.Drawing.Point(56, 24);
			this.rdoAutomaticallyOpen.Name = "rdoAutomaticallyOpen";
			this.rdoAutomaticallyOpen.Size = new System.Drawing.Size(208, 18);
			this.rdoAutomaticallyOpen.TabIndex = 0;
			this.rdoAutomaticallyOpen.TabStop = true;
			this.rdoAutomaticallyOpen.Text = "Automatically generate Issue";
			this.rdoAutomaticallyOpen.UseVisualStyleBackColor = false;
			this.rdoAutomaticallyOpen.CheckedChanged += new System.EventHandler(this.rdoAutomaticallyOpen_CheckedChanged);
			// 
			// grpRecurrencePattern
			// 
			this.grpRecurrencePattern.Controls.Add(this.grpMonthly);
			this.grpRecurrencePattern.Controls.Add(this.grpWeekly);
			this.grpRecurrencePattern.Controls.Add(this.grpDaily);
			this.grpRecurrencePattern.Controls.Add(this.grpYearly);
			this.grpRecurrencePattern.Controls.Add(this.rdoDaily);
			this.grpRecurrencePattern.Controls.Add(this.rdoYearly);
			this.grpRecurrencePattern.Controls.Add(this.rdoMonthly);
			this.grpRecurrencePattern.Controls.Add(this.rdoWeekly);
			this.grpRecurrencePattern.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.grpRecurrencePattern.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.grpRecurrencePattern.Location = new System.Drawing.Point(8, 48);
			this.grpRecurrencePattern.Name = "grpRecurrencePattern";
			this.grpRecurrencePattern.Size = new System.Drawing.Size(544, 120);
			this.grpRecurrencePattern.TabIndex = 2;
			this.grpRecurrencePattern.TabStop = false;
			this.grpRecurrencePattern.Text = "Recurrence Pattern";
			// 
			// grpMonthly
			// 
			this.grpMonthly.Controls.Add(this.txtMonthlyMonthsWeek);
			this.grpMonthly.Controls.Add(this.lblMonthlyMonthsWeek);
			this.grpMonthly.Controls.Add(this.lblMonthlyOfEveryWeek);
			this.grpMonthly.Controls.Add(this.lblMonthlyMonthsDay);
			this.grpMonthly.Controls.Add(this.lblMonthlyOfEveryDay);
			this.grpMonthly.Controls.Add(this.cboMonthlyWeek);
			this.grpMonthly.Controls.Add(this.cboMonthlyWeekNo);
			this.grpMonthly.Controls.Add(this.txtMonthlyMonthsDay);
			this.grpMonthly.Controls.Add(this.txtMonthlyDays);
			this.grpMonthly.Controls.Add(this.rdoMonthlyWeekDay);
			this.grpMonthly.Controls.Add(this.rdoMonthlyDay);
			this.grpMonthly.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.grpMonthly.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.grpMonthly.Location = new System.Drawing.Point(120, 8);
			this.grpMonthly.Name = "grpMonthly";
			this.grpMonthly.Size = new System.Drawing.Size(416, 104);
			this.grpMonthly.TabIndex = 4;
			this.grpMonthly.TabStop = false;
			this.grpMonthly.Visible = false;
			// 
			// txtMonthlyMonthsWeek
			// 
			this.txtMonthlyMonthsWeek.BackColor = System.Drawing.Color.White;
			this.txtMonthlyMonthsWeek.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtMonthlyMonthsWeek.Location = new System.Drawing.Point(312, 44);
			this.txtMonthlyMonthsWeek.MaxLength = 2;
			this.txtMonthlyMonthsWeek.Name = "txtMonthlyMonthsWeek";
			this.txtMonthlyMonthsWeek.Size = new System.Drawing.Size(32, 20);
			this.txtMonthlyMonthsWeek.TabIndex = 9;
			// 
			// lblMonthlyMonthsWeek
			// 
			this.lblMonthlyMonthsWeek.BackColor = System.Drawing.Color.Transparent;
			this.lblMonthlyMonthsWeek.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblMonthlyMonthsWeek.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblMonthlyMonthsWeek.Location = new System.Drawing.Point(352, 47);
			this.lblMonthlyMonthsWeek.Name = "lblMonthlyMonthsWeek";
			this.lblMonthlyMonthsWeek.Size = new System.Drawing.Size(56, 15);
			this.lblMonthlyMonthsWeek.TabIndex = 10;
			this.lblMonthlyMonthsWeek.Text = "month(s)";
			// 
			// lblMonthlyOfEveryWeek
			// 
			this.lblMonthlyOfEveryWeek.BackColor = System.Drawing.Color.Transparent;
			this.lblMonthlyOfEveryWeek.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblMonthlyOfEveryWeek.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblMonthlyOfEveryWeek.Location = new System.Drawing.Point(258, 47);
			this.lblMonthlyOfEveryWeek.Name = "lblMonthlyOfEveryWeek";
			this.lblMonthlyOfEveryWeek.Size = new System.Drawing.Size(56, 15);
			this.lblMonthlyOfEveryWeek.TabIndex = 8;
			this.lblMonthlyOfEveryWeek.Text = "of every";
			// 
			// lblMonthlyMonthsDay
			// 
			this.lblMonthlyMonthsDay.BackColor = System.Drawing.Color.Transparent;
			this.lblMonthlyMonthsDay.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblMonthlyMonthsDay.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblMonthlyMonthsDay.Location = new System.Drawing.Point(216, 17);
			this.lblMonthlyMonthsDay.Name = "lblMonthlyMonthsDay";
			this.lblMonthlyMonthsDay.Size = new System.Drawing.Size(56, 15);
			this.lblMonthlyMonthsDay.TabIndex = 5;
			this.lblMonthlyMonthsDay.Text = "month(s)";
			// 
			// lblMonthlyOfEveryDay
			// 
			this.lblMonthlyOfEveryDay.BackColor = System.Drawing.Color.Transparent;
			this.lblMonthlyOfEveryDay.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblMonthlyOfEveryDay.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblMonthlyOfEveryDay.Location = new System.Drawing.Point(120, 17);
			this.lblMonthlyOfEveryDay.Name = "lblMonthlyOfEveryDay";
			this.lblMonthlyOfEveryDay.Size = new System.Drawing.Size(56, 15);
			this.lblMonthlyOfEveryDay.TabIndex = 3;
			this.lblMonthlyOfEveryDay.Text = "of every";
			// 
			// cboMonthlyWeek
			// 
			this.cboMonthlyWeek.BackColor = System.Drawing.Color.White;
			this.cboMonthlyWeek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboMonthlyWeek.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboMonthlyWeek.Location = new System.Drawing.Point(168, 43);
			this.cboMonthlyWeek.Name = "cboMonthlyWeek";
			this.cboMonthlyWeek.Size = new System.Drawing.Size(86, 22);
			this.cboMonthlyWeek.TabIndex = 7;
			// 
			// cboMonthlyWeekNo
			// 
			this.cboMonthlyWeekNo.BackColor = System.Drawing.Color.White;
			this.cboMonthlyWeekNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboMonthlyWeekNo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboMonthlyWeekNo.Location = new System.Drawing.Point(80, 43);
			this.cboMonthlyWeekNo.Name = "cboMonthlyWeekNo";
			this.cboMonthlyWeekNo.Size = new System.Drawing.Size(82, 22);
			this.cboMonthlyWeekNo.TabIndex = 6;
			// 
			// txtMonthlyMonthsDay
			// 
			this.txtMonthlyMonthsDay.BackColor = System.Drawing.Color.White;
			this.txtMonthlyMonthsDay.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtMonthlyMonthsDay.Location = new System.Drawing.Point(176, 14);
			this.txtMonthlyMonthsDay.MaxLength = 2;
			this.txtMonthlyMonthsDay.Name = "txtMonthlyMonthsDay";
			this.txtMonthlyMonthsDay.Size = new System.Drawing.Size(32, 20);
			this.txtMonthlyMonthsDay.TabIndex = 4;
			// 
			// txtMonthlyDays
			// 
			this.txtMonthlyDays.BackColor = System.Drawing.Color.White;
			this.txtMonthlyDays.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtMonthlyDays.Location = new System.Drawing.Point(80, 14);
			this.txtMonthlyDays.MaxLength = 2;
			this.txtMonthlyDays.Name = "txtMonthlyDays";
			this.txtMonthlyDays.Size = new System.Drawing.Size(32, 20);
			this.txtMonthlyDays.TabIndex = 2;
			// 
			// rdoMonthlyWeekDay
			// 
			this.rdoMonthlyWeekDay.BackColor = System.Drawing.Color.Transparent;
			this.rdoMonthlyWeekDay.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rdoMonthlyWeekDay.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.rdoMonthlyWeekDay.Location = new System.Drawing.Point(24, 46);
			this.rdoMonthlyWeekDay.Name = "rdoMonthlyWeekDay";
			this.rdoMonthlyWeekDay.Size = new System.Drawing.Size(48, 16);
			this.rdoMonthlyWeekDay.TabIndex = 1;
			this.rdoMonthlyWeekDay.Text = "The";
			this.rdoMonthlyWeekDay.UseVisualStyleBackColor = false;
			// 
			// rdoMonthlyDay
			// 
			this.rdoMonthlyDay.BackColor = System.Drawing.Color.Transparent;
			this.rdoMonthlyDay.Checked = true;
			this.rdoMonthlyDay.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rdoMonthlyDay.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.rdoMonthlyDay.Location = new System.Drawing.Point(24, 16);
			this.rdoMonthlyDay.Name = "rdoMonthlyDay";
			this.rdoMonthlyDay.Size = new System.Drawing.Size(48, 16);
			this.rdoMonthlyDay.TabIndex = 0;
			this.rdoMonthlyDay.TabStop = true;
			this.rdoMonthlyDay.Text = "Day";
			this.rdoMonthlyDay.UseVisualStyleBackColor = false;
			// 
			// grpWeekly
			// 
			this.grpWeekly.Controls.Add(this.chkWeeklySaturday);
			this.grpWeekly.Controls.Add(this.chkWeeklyThursday);
			this.grpWeekly.Controls.Add(this.chkWeeklyWednesday);
			this.grpWeekly.Controls.Add(this.chkWeeklyFriday);
			this.grpWeekly.Controls.Add(this.chkWeeklyTuesday);
			this.grpWeekly.Controls.Add(this.chkWeeklyMonday);
			this.grpWeekly.Controls.Add(this.chkWeeklySunday);
			this.grpWeekly.Controls.Add(this.lblWeeklyWeeksOn);
			this.grpWeekly.Controls.Add(this.txtWeeklyWeeks);
			this.grpWeekly.Controls.Add(this.lblWeeklyRecurEvery);
			this.grpWeekly.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.grpWeekly.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.grpWeekly.Location = new System.Drawing.Point(120, 8);
			this.grpWeekly.Name = "grpWeekly";
			this.grpWeekly.Size = new System.Drawing.Size(416, 104);
			this.grpWeekly.TabIndex = 4;
			this.grpWeekly.TabStop = false;
			this.grpWeekly.Visible = false;
			// 
			// chkWeeklySaturday
			// 
			this.chkWeeklySaturday.BackColor = System.Drawing.Color.Transparent;
			this.chkWeeklySaturday.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkWeeklySaturday.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.chkWeeklySaturday.Location = new System.Drawing.Point(216, 72);
			this.chkWeeklySaturday.Name = "chkWeeklySaturday";
			this.chkWeeklySaturday.Size = new System.Drawing.Size(88, 16);
			this.chkWeeklySaturday.TabIndex = 9;
			this.chkWeeklySaturday.Text = "Saturday";
			this.chkWeeklySaturday.UseVisualStyleBackColor = false;
			// 
			// chkWeeklyThursday
			// 
			this.chkWeeklyThursday.BackColor = System.Drawing.Color.Transparent;
			this.chkWeeklyThursday.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkWeeklyThursday.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.chkWeeklyThursday.Location = new System.Drawing.Point(24, 72);
			this.chkWeeklyThursday.Name = "chkWeeklyThursday";
			this.chkWeeklyThursday.Size = new System.Drawing.Size(88, 16);
			this.chkWeeklyThursday.TabIndex = 7;
			this.chkWeeklyThursday.Text = "Thursday";
			this.chkWeeklyThursday.UseVisualStyleBackColor = false;
			// 
			// chkWeeklyWednesday
			// 
			this.chkWeeklyWednesday.BackColor = System.Drawing.Color.Transparent;
			this.chkWeeklyWednesday.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkWeeklyWednesday.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.chkWeeklyWednesday.Location = new System.Drawing.Point(304, 48);
			this.chkWeeklyWednesday.Name = "chkWeeklyWednesday";
			this.chkWeeklyWednesday.Size = new System.Drawing.Size(88, 16);
			this.chkWeeklyWednesday.TabIndex = 6;
			this.chkWeeklyWednesday.Text = "Wednesday";
			this.chkWeeklyWednesday.UseVisualStyleBackColor = false;
			// 
			// chkWeeklyFriday
			// 
			this.chkWeeklyFriday.BackColor = System.Drawing.Color.Transparent;
			this.chkWeeklyFriday.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkWeeklyFriday.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.chkWeeklyFriday.Location = new System.Drawing.Point(120, 72);
			this.chkWeeklyFriday.Name = "chkWeeklyFriday";
			this.chkWeeklyFriday.Size = new System.Drawing.Size(88, 16);
			this.chkWeeklyFriday.TabIndex = 8;
			this.chkWeeklyFriday.Text = "Friday";
			this.chkWeeklyFriday.UseVisualStyleBackColor = false;
			// 
			// chkWeeklyTuesday
			// 
			this.chkWeeklyTuesday.BackColor = System.Drawing.Color.Transparent;
			this.chkWeeklyTuesday.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkWeeklyTuesday.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.chkWeeklyTuesday.Location = new System.Drawing.Point(216, 48);
			this.chkWeeklyTuesday.Name = "chkWeeklyTuesday";
			this.chkWeeklyTuesday.Size = new System.Drawing.Size(88, 16);
			this.chkWeeklyTuesday.TabIndex = 5;
			this.chkWeeklyTuesday.Text = "Tuesday";
			this.chkWeeklyTuesday.UseVisualStyleBackColor = false;
			// 
			// chkWeeklyMonday
			// 
			this.chkWeeklyMonday.BackColor = System.Drawing.Color.Transparent;
			this.chkWeeklyMonday.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkWeeklyMonday.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.chkWeeklyMonday.Location = new System.Drawing.Point(120, 48);
			this.chkWeeklyMonday.Name = "chkWeeklyMonday";
			this.chkWeeklyMonday.Size = new System.Drawing.Size(88, 16);
			this.chkWeeklyMonday.TabIndex = 4;
			this.chkWeeklyMonday.Text = "Monday";
			this.chkWeeklyMonday.UseVisualStyleBackColor = false;
			// 
			// chkWeeklySunday
			// 
			this.chkWeeklySunday.BackColor = System.Drawing.Color.Transparent;
			this.chkWeeklySunday.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkWeeklySunday.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.chkWeeklySunday.Location = new System.Drawing.Point(24, 48);
			this.chkWeeklySunday.Name = "chkWeeklySunday";
			this.chkWeeklySunday.Size = new System.Drawing.Size(88, 16);
			this.chkWeeklySunday.TabIndex = 3;
			this.chkWeeklySunday.Text = "Sunday";
			this.chkWeeklySunday.UseVisualStyleBackColor = false;
			// 
			// lblWeeklyWeeksOn
			// 
			this.lblWeeklyWeeksOn.BackColor = System.Drawing.Color.Transparent;
			this.lblWeeklyWeeksOn.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblWeeklyWeeksOn.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblWeeklyWeeksOn.Location = new System.Drawing.Point(144, 16);
			this.lblWeeklyWeeksOn.Name = "lblWeeklyWeeksOn";
			this.lblWeeklyWeeksOn.Size = new System.Drawing.Size(80, 15);
			this.lblWeeklyWeeksOn.TabIndex = 2;
			this.lblWeeklyWeeksOn.Text = "week(s) on";
			// 
			// txtWeeklyWeeks
			// 
			this.txtWeeklyWeeks.BackColor = System.Drawing.Color.White;
			this.txtWeeklyWeeks.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtWeeklyWeeks.Location = new System.Drawing.Point(104, 13);
			this.txtWeeklyWeeks.MaxLength = 2;
			this.txtWeeklyWeeks.Name = "txtWeeklyWeeks";
			this.txtWeeklyWeeks.Size = new System.Drawing.Size(32, 20);
			this.txtWeeklyWeeks.TabIndex = 1;
			// 
			// lblWeeklyRecurEvery
			// 
			this.lblWeeklyRecurEvery.BackColor = System.Drawing.Color.Transparent;
			this.lblWeeklyRecurEvery.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblWeeklyRecurEvery.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblWeeklyRecurEvery.Location = new System.Drawing.Point(24, 16);
			this.lblWeeklyRecurEvery.Name = "lblWeeklyRecurEvery";
			this.lblWeeklyRecurEvery.Size = new System.Drawing.Size(80, 15);
			this.lblWeeklyRecurEvery.TabIndex = 0;
			this.lblWeeklyRecurEvery.Text = "Recur Every";
			// 
			// grpDaily
			// 
			this.grpDaily.Controls.Add(this.lblDailyDays);
			this.grpDaily.Controls.Add(this.txtDailyDays);
			this.grpDaily.Controls.Add(this.rdoDailyEveryWeekDay);
			this.grpDaily.Controls.Add(this.rdoDailyEvery);
			this.grpDaily.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.grpDaily.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.grpDaily.Location = new System.Drawing.Point(120, 8);
			this.grpDaily.Name = "grpDaily";
			this.grpDaily.Size = new System.Drawing.Size(416, 104);
			this.grpDaily.TabIndex = 4;
			this.grpDaily.TabStop = false;
			// 
			// lblDailyDays
			// 
			this.lblDailyDays.BackColor = System.Drawing.Color.Transparent;
			this.lblDailyDays.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDailyDays.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblDailyDays.Location = new System.Drawing.Point(120, 17);
			this.lblDailyDays.Name = "lblDailyDays";
			this.lblDailyDays.Size = new System.Drawing.Size(48, 15);
			this.lblDailyDays.TabIndex = 3;
			this.lblDailyDays.Text = "day(s)";
			// 
			// txtDailyDays
			// 
			this.txtDailyDays.BackColor = System.Drawing.Color.White;
			this.txtDailyDays.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtDailyDays.Location = new System.Drawing.Point(80, 14);
			this.txtDailyDays.MaxLength = 3;
			this.txtDailyDays.Name = "txtDailyDays";
			this.txtDailyDays.Size = new System.Drawing.Size(32, 20);
			this.txtDailyDays.TabIndex = 2;
			// 
			// rdoDailyEveryWeekDay
			// 
			this.rdoDailyEveryWeekDay.BackColor = System.Drawing.Color.Transparent;
			this.rdoDailyEveryWeekDay.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rdoDailyEveryWeekDay.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.rdoDailyEveryWeekDay.Location = new System.Drawing.Point(24, 46);
			this.rdoDailyEveryWeekDay.Name = "rdoDailyEveryWeekDay";
			this.rdoDailyEveryWeekDay.Size = new System.Drawing.Size(152, 16);
			this.rdoDailyEveryWeekDay.TabIndex = 1;
			this.rdoDailyEveryWeekDay.Text = "Every WeekDay";
			this.rdoDailyEveryWeekDay.UseVisualStyleBackColor = false;
			// 
			// rdoDailyEvery
			// 
			this.rdoDailyEvery.BackColor = System.Drawing.Color.Transparent;
			this.rdoDailyEvery.Checked = true;
			this.rdoDailyEvery.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rdoDailyEvery.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.rdoDailyEvery.Location = new System.Drawing.Point(24, 16);
			this.rdoDailyEvery.Name = "rdoDailyEvery";
			this.rdoDailyEvery.Size = new System.Drawing.Size(72, 16);
			this.rdoDailyEvery.TabIndex = 0;
			this.rdoDailyEvery.TabStop = true;
			this.rdoDailyEvery.Text = "Every";
			this.rdoDailyEvery.UseVisualStyleBackColor = false;
			// 
			// grpYearly
			// 
			this.grpYearly.Controls.Add(this.rdoYearlyDay);
			this.grpYearly.Controls.Add(this.txtYearlyDay);
			this.grpYearly.Controls.Add(this.cboYearlyYearDay);
			this.grpYearly.Controls.Add(this.cboYearlyYearWeek);
			this.grpYearly.Controls.Add(this.lblYearlyOf);
			this.grpYearly.Controls.Add(this.cboYearlyWeek);
			this.grpYearly.Controls.Add(this.cboYearlyWeekNo);
			this.grpYearly.Controls.Add(this.rdoYearlyWeek);
			this.grpYearly.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.grpYearly.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.grpYearly.Location = new System.Drawing.Point(120, 8);
			this.grpYearly.Name = "grpYearly";
			this.grpYearly.Size = new System.Drawing.Size(416, 104);
			this.grpYearly.TabIndex = 4;
			this.grpYearly.TabStop = false;
			this.grpYearly.Visible = false;
			// 
			// rdoYearlyDay
			// 
			this.rdoYearlyDay.BackColor = System.Drawing.Color.Transparent;
			this.rdoYearlyDay.Checked = true;
			this.rdoYearlyDay.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rdoYearlyDay.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.rdoYearlyDay.Location = new System.Drawing.Point(24, 16);
			this.rdoYearlyDay.Name = "rdoYearlyDay";
			this.rdoYearlyDay.Size = new System.Drawing.Size(55, 16);
			this.rdoYearlyDay.TabIndex = 0;
			this.rdoYearlyDay.TabStop = true;
			this.rdoYearlyDay.Text = "Every";
			this.rdoYearlyDay.UseVisualStyleBackColor = false;
			// 
			// txtYearlyDay
			// 
			this.txtYearlyDay.BackColor = System.Drawing.Color.White;
			this.txtYearlyDay.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtYearlyDay.Location = new System.Drawing.Point(168, 14);
			this.txtYearlyDay.MaxLength = 2;
			this.txtYearlyDay.Name = "txtYearlyDay";
			this.txtYearlyDay.Size = new System.Drawing.Size(32, 20);
			this.txtYearlyDay.TabIndex = 3;
			// 
			// cboYearlyYearDay
			// 
			this.cboYearlyYearDay.BackColor = System.Drawing.Color.White;
			this.cboYearlyYearDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboYearlyYearDay.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboYearlyYearDay.Location = new System.Drawing.Point(80, 13);
			this.cboYearlyYearDay.Name = "cboYearlyYearDay";
			this.cboYearlyYearDay.Size = new System.Drawing.Size(82, 22);
			this.cboYearlyYearDay.TabIndex = 2;
			this.cboYearlyYearDay.SelectionChangeCommitted += new System.EventHandler(this.cboYearlyYearDay_SelectionChangeCommitted);
			// 
			// cboYearlyYearWeek
			// 
			this.cboYearlyYearWeek.BackColor = System.Drawing.Color.White;
			this.cboYearlyYearWeek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboYearlyYearWeek.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboYearlyYearWeek.Location = new System.Drawing.Point(280, 43);
			this.cboYearlyYearWeek.Name = "cboYearlyYearWeek";
			this.cboYearlyYearWeek.Size = new System.Drawing.Size(82, 22);
			this.cboYearlyYearWeek.TabIndex = 7;
			// 
			// lblYearlyOf
			// 
			this.lblYearlyOf.BackColor = System.Drawing.Color.Transparent;
			this.lblYearlyOf.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblYearlyOf.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblYearlyOf.Location = new System.Drawing.Point(259, 47);
			this.lblYearlyOf.Name = "lblYearlyOf";
			this.lblYearlyOf.Size = new System.Drawing.Size(20, 15);
			this.lblYearlyOf.TabIndex = 6;
			this.lblYearlyOf.Text = "of";
			// 
			// cboYearlyWeek
			// 
			this.cboYearlyWeek.BackColor = System.Drawing.Color.White;
			this.cboYearlyWeek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboYearlyWeek.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboYearlyWeek.Location = new System.Drawing.Point(168, 43);
			this.cboYearlyWeek.Name = "cboYearlyWeek";
			this.cboYearlyWeek.Size = new System.Drawing.Size(86, 22);
			this.cboYearlyWeek.TabIndex = 5;
			this.cboYearlyWeek.SelectionChangeCommitted += new System.EventHandler(this.cboYearlyWeek_SelectionChangeCommitted);
			// 
			// cboYearlyWeekNo
			// 
			this.cboYearlyWeekNo.BackColor = System.Drawing.Color.White;
			this.cboYearlyWeekNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboYearlyWeekNo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboYearlyWeekNo.Location = new System.Drawing.Point(80, 43);
			this.cboYearlyWeekNo.Name = "cboYearlyWeekNo";
			this.cboYearlyWeekNo.Size = new System.Drawing.Size(82, 22);
			this.cboYearlyWeekNo.TabIndex = 4;
			this.cboYearlyWeekNo.SelectionChangeCommitted += new System.EventHandler(this.cboYearlyWeekNo_SelectionChangeCommitted);
			// 
			// rdoYearlyWeek
			// 
			this.rdoYearlyWeek.BackColor = System.Drawing.Color.Transparent;
			this.rdoYearlyWeek.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rdoYearlyWeek.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.rdoYearlyWeek.Location = new System.Drawing.Point(24, 46);
			this.rdoYearlyWeek.Name = "rdoYearlyWeek";
			this.rdoYearlyWeek.Size = new System.Drawing.Size(48, 16);
			this.rdoYearlyWeek.TabIndex = 1;
			this.rdoYearlyWeek.Text = "The";
			this.rdoYearlyWeek.UseVisualStyleBackColor = false;
			// 
			// rdoDaily
			// 
			this.rdoDaily.BackColor = System.Drawing.Color.Transparent;
			this.rdoDaily.Checked = true;
			this.rdoDaily.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rdoDaily.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.rdoDaily.Location = new System.Drawing.Point(24, 22);
			this.rdoDaily.Name = "rdoDaily";
			this.rdoDaily.Size = new System.Drawing.Size(80, 16);
			this.rdoDaily.TabIndex = 0;
			this.rdoDaily.TabStop = true;
			this.rdoDaily.Text = "Daily";
			this.rdoDaily.UseVisualStyleBackColor = false;
			// 
			// rdoYearly
			// 
			this.rdoYearly.BackColor = System.Drawing.Color.Transparent;
			this.rdoYearly.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rdoYearly.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.rdoYearly.Location = new System.Drawing.Point(24, 94);
			this.rdoYearly.Name = "rdoYearly";
			this.rdoYearly.Size = new System.Drawing.Size(80, 16);
			this.rdoYearly.TabIndex = 3;
			this.rdoYearly.Text = "Yearly";
			this.rdoYearly.UseVisualStyleBackColor = false;
			// 
			// rdoMonthly
			// 
			this.rdoMonthly.BackColor = System.Drawing.Color.Transparent;
			this.rdoMonthly.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rdoMonthly.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.rdoMonthly.Location = new System.Drawing.Point(24, 70);
			this.rdoMonthly.Name = "rdoMonthly";
			this.rdoMonthly.Size = new System.Drawing.Size(80, 16);
			this.rdoMonthly.TabIndex = 2;
			this.rdoMonthly.Text = "Monthly";
			this.rdoMonthly.UseVisualStyleBackColor = false;
			// 
			// rdoWeekly
			// 
			this.rdoWeekly.BackColor = System.Drawing.Color.Transparent;
			this.rdoWeekly.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rdoWeekly.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.rdoWeekly.Location = new System.Drawing.Point(24, 46);
			this.rdoWeekly.Name = "rdoWeekly";
			this.rdoWeekly.Size = new System.Drawing.Size(80, 16);
			this.rdoWeekly.TabIndex = 1;
			this.rdoWeekly.Text = "Weekly";
			this.rdoWeekly.UseVisualStyleBackColor = false;
			// 
			// tabctrlIssue
			// 
			appearance3.BackColor = System.Drawing.Color.RoyalBlue;
			appearance3.BackColor2 = System.Drawing.Color.White;
			appearance3.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.tabctrlIssue.ActiveTabAppearance = appearance3;
			appearance4.BackColor = System.Drawing.Color.LightSteelBlue;
			appearance4.BackColor2 = System.Drawing.Color.White;
			appearance4.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance4.ForeColor = System.Drawing.Color.Black;
			this.tabctrlIssue.Appearance = appearance4;
			appearance5.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(252)), ((System.Byte)(253)), ((System.Byte)(254)));
			this.tabctrlIssue.ClientAreaAppearance = appearance5;
			this.tabctrlIssue.Controls.Add(this.ultraTabSharedControlsPage1);
			this.tabctrlIssue.Controls.Add(this.tabDescription);
			this.tabctrlIssue.Controls.Add(this.tabResolution);
			this.tabctrlIssue.Controls.Add(this.tabctrlTemplates);
			this.tabctrlIssue.Controls.Add(this.ultraTabPageControl1);
			this.tabctrlIssue.Location = new System.Drawing.Point(8, 5);
			this.tabctrlIssue.Name = "tabctrlIssue";
			this.tabctrlIssue.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.tabctrlIssue.Size = new System.Drawing.Size(576, 347);
			this.tabctrlIssue.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.OutlookGroup;
			this.tabctrlIssue.TabIndex = 0;
			ultraTab5.Key = "Issue";
			ultraTab5.TabPage = this.tabDescription;
			ultraTab5.Text = "Temp";
			ultraTab1.Key = "Description";
			ultraTab1.TabPage = this.tabResolution;
			ultraTab1.Text = "Desc";
			ultraTab2.Key = "Resolution";
			ultraTab2.TabPage = this.tabctrlTemplates;
			ultraTab2.Text = "Res";
			ultraTab3.Key = "Recurrence";
			ultraTab3.TabPage = this.ultraTabPageControl1;
			ultraTab3.Text = "Recurrence";
			this.tabctrlIssue.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab5,
            ultraTab1,
            ultraTab2,
            ultraTab3});
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(572, 324);
			// 
			// pnlButtons
			// 
			this.pnlButtons.Controls.Add(this.btnCancel);
			this.pnlButtons.Controls.Add(this.btnOK);
			this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlButtons.Location = new System.Drawing.Point(0, 366);
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = new System.Drawing.Size(594, 48);
			this.pnlButtons.TabIndex = 14;
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance6.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance6.ForeColor = System.Drawing.Color.Black;
			this.btnCancel.Appearance = appearance6;
			this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance7.BackColor = System.Drawing.Color.White;
			appearance7.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance7.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnCancel.HotTrackAppearance = appearance7;
			this.btnCancel.Location = new System.Drawing.Point(506, 14);
			this.btnCancel.Name = "btnCancel";
			appearance16.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance16.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance16.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnCancel.PressedAppearance = appearance16;
			this.btnCancel.ShowOutline = false;
			this.btnCancel.Size = new System.Drawing.Size(75, 20);
			this.btnCancel.TabIndex = 16;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance8.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance8.ForeColor = System.Drawing.Color.Black;
			this.btnOK.Appearance = appearance8;
			this.btnOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
			this.btnOK.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance15.BackColor = System.Drawing.Color.White;
			appearance15.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance15.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnOK.HotTrackAppearance = appearance15;
			this.btnOK.Location = new System.Drawing.Point(426, 14);
			this.btnOK.Name = "btnOK";
			appearance17.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance17.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance17.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnOK.PressedAppearance = appearance17;
			this.btnOK.ShowOutline = false;
			this.btnOK.Size = new System.Drawing.Size(75, 20);
			this.btnOK.TabIndex = 15;
			this.btnOK.Text = "OK";
			this.btnOK.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// IssueTemplate
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(594, 414);
			this.Controls.Add(this.pnlButtons);
			this.Controls.Add(this.tabctrlIssue);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimumSize = new System.Drawing.Size(600, 440);
			this.Name = "IssueTemplate";
			this.Text = "IssueTemplate";
			this.Load += new System.EventHandler(this.IssueTemplate_Load);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.IssueTemplate_Closing);
			this.tabDescription.ResumeLayout(false);
			this.tabDescription.PerformLayout();
			this.pnlInner.ResumeLayout(false);
			this.pnlInner.PerformLayout();
			this.tabResolution.ResumeLayout(false);
			this.tabResolution.PerformLayout();
			this.tabctrlTemplates.ResumeLayout(false);
			this.tabctrlTemplates.PerformLayout();
			this.ultraTabPageControl1.ResumeLayout(false);
			this.grpRecurrence.ResumeLayout(false);
			this.grpRecurrence.PerformLayout();
			this.grpRecurrenceRange.ResumeLayout(false);
			this.grpRecurrenceRange.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtEndDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtStartDate)).EndInit();
			this.grpRecurrencePattern.ResumeLayout(false);
			this.grpMonthly.ResumeLayout(false);
			this.grpMonthly.PerformLayout();
			this.grpWeekly.ResumeLayout(false);
			this.grpWeekly.PerformLayout();
			this.grpDaily.ResumeLayout(false);
			this.grpDaily.PerformLayout();
			this.grpYearly.ResumeLayout(false);
			this.grpYearly.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabctrlIssue)).EndInit();
			this.tabctrlIssue.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
