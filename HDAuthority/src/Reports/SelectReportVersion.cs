/*
 * Collects report options in a dialog and writes them into members of MainReport. The constructor
 * stores a version string, and the Load handler uses it to show one set of group boxes, apply
 * localized labels and check default radio buttons, whose CheckedChanged handlers write
 * MainReport.version and MainReport.group. For version "2", OK validates the dates, stores them
 * and a display-time code on MainReport, runs the time-spent query and may ask before accepting a
 * large result. The caller reads DialogResult, which becomes OK only inside btnOK_Click.
 */
namespace Garrario.HelpDesk.Reports
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using Garrario.HelpDesk;
	using Garrario.HelpDesk.UIControls;
	using Garrario.HelpDeskBus;
	using Garrario.HelpDeskBus.ErrorHandling;
	using System.Data;
	using Garrario.HelpDeskBus.Reports;
	using System.Globalization;

	/// <summary>
	/// Dialog that sets report options on MainReport. Version "1" picks billing detail and
	/// grouping; version "2" picks a date range, time options and grouping for the time-spent
	/// report.
	/// </summary>
	public class SelectReportVersion : MdiDialogBoxChildTemplate
	{
		private Garrario.HelpDesk.UIControls.KSButton btnOK;
		private Garrario.HelpDesk.UIControls.KSRadioButton rdoWithBillingDetails;
		private Garrario.HelpDesk.UIControls.KSRadioButton rdoWithoutBillingDetails;
		private Garrario.HelpDesk.UIControls.KSRadioButton rdoByCompany;
		private Garrario.HelpDesk.UIControls.KSRadioButton rdoByIssueNo;
		private Garrario.HelpDesk.UIControls.KSButton btnCancel;
		/// <summary>
		/// Shown only for version "1", together with gboxGroupby; Load hides both for version "2".
		/// </summary>
		private Garrario.HelpDesk.UIControls.KSGroupBox gboxSelectVersion;
		private Garrario.HelpDesk.UIControls.KSGroupBox gboxGroupby;
		private Garrario.HelpDesk.UIControls.KSRadioButton rdoCompanyCustomer;
		private Garrario.HelpDesk.UIControls.KSRadioButton rdoActivityTypeUserID;
		/// <summary>
		/// Holds the version "2" controls: the date range, the two time checkboxes and the three
		/// time-spent groupings.
		/// </summary>
		private Garrario.HelpDesk.UIControls.KSGroupBox gboxGroupByCompanyCustomer;
		/// <summary>
		/// Load sets its Value as text, while OK compares and stores CalendarInfo.ActiveDay.Date
		/// instead.
		/// </summary>
		private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo calStartDate;
		private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo calEndDate;
		private Garrario.HelpDesk.UIControls.KSLabel lblEndDate;
		private Garrario.HelpDesk.UIControls.KSLabel lblStartDate;
		private Garrario.HelpDesk.UIControls.KSLabel lblGroupby;
		private Garrario.HelpDesk.UIControls.KSRadioButton rdoByCustomer;
        private KSRadioButton rdoGroupByTechnician;
        /// <summary>
        /// Read only when OK is pressed, where the two checkboxes together become the
        /// actdisplaytime code.
        /// </summary>
        private CheckBox chkIssueTime;
        private CheckBox chkActivityTime;	
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Set once by the constructor; "1" and "2" select both the layout in
		/// SelectReportVersion_Load and the branch in btnOK_Click.
		/// </summary>
		string version;

		/// <summary>
		/// Releases the designer container, if one exists, only on an explicit dispose, then lets
		/// the base form finish its own cleanup.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton5 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton6 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectReportVersion));
            this.btnOK = new Garrario.HelpDesk.UIControls.KSButton();
            this.rdoWithBillingDetails = new Garrario.HelpDesk.UIControls.KSRadioButton();
            this.rdoWithoutBillingDetails = new Garrario.HelpDesk.UIControls.KSRadioButton();
            this.rdoByCompany = new Garrario.HelpDesk.UIControls.KSRadioButton();
            this.rdoByIssueNo = new Garrario.HelpDesk.UIControls.KSRadioButton();
            this.btnCancel = new Garrario.HelpDesk.UIControls.KSButton();
            this.gboxSelectVersion = new Garrario.HelpDesk.UIControls.KSGroupBox();
            this.gboxGroupByCompanyCustomer = new Garrario.HelpDesk.UIControls.KSGroupBox();
            this.chkIssueTime = new System.Windows.Forms.CheckBox();
            this.chkActivityTime = new System.Windows.Forms.CheckBox();
            this.rdoGroupByTechnician = new Garrario.HelpDesk.UIControls.KSRadioButton();
            this.calEndDate = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.calStartDate = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.lblGroupby = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblEndDate = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblStartDate = new Garrario.HelpDesk.UIControls.KSLabel();
            this.rdoCompanyCustomer = new Garrario.HelpDesk.UIControls.KSRadioButton();
            this.rdoActivityTypeUserID = new Garrario.HelpDesk.UIControls.KSRadioButton();
            this.gboxGroupby = new Garrario.HelpDesk.UIControls.KSGroupBox();
            this.rdoByCustomer = new Garrario.HelpDesk.UIControls.KSRadioButton();
            this.gboxSelectVersion.SuspendLayout();
            this.gboxGroupByCompanyCustomer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calStartDate)).BeginInit();
            this.gboxGroupby.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            appearance11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance11.ForeColor = System.Drawing.Color.Black;
            this.btnOK.Appearance = appearance11;
            this.btnOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnOK.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance12.BackColor = System.Drawing.Color.White;
            appearance12.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.btnOK.HotTrackAppearance = appearance12;
            this.btnOK.Location = new System.Drawing.Point(72, 224);
            this.btnOK.Name = "btnOK";
            appearance13.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance13.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance13.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.btnOK.PressedAppearance = appearance13;
            this.btnOK.ShowOutline = false;
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 10;
            this.btnOK.Text = "OK";
            this.btnOK.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // rdoWithBillingDetails
            // 
            this.rdoWithBillingDetails.BackColor = System.Drawing.Color.Transparent;
            this.rdoWithBillingDetails.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoWithBillingDetails.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.rdoWithBillingDetails.Location = new System.Drawing.Point(24, 24);
            this.rdoWithBillingDetails.Name = "rdoWithBillingDetails";
            this.rdoWithBillingDetails.Size = new System.Drawing.Size(128, 24);
            this.rdoWithBillingDetails.TabIndex = 1;
            this.rdoWithBillingDetails.Text = "With Billing Details";
            this.rdoWithBillingDetails.UseVisualStyleBackColor = false;
            this.rdoWithBillingDetails.CheckedChanged += new System.EventHandler(this.rdoWithBillingDetails_CheckedChanged);
            // 
            // rdoWithoutBillingDetails
            // 
            this.rdoWithoutBillingDetails.BackColor = System.Drawing.Color.Transparent;
            this.rdoWithoutBillingDetails.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoWithoutBillingDetails.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.rdoWithoutBillingDetails.Location = new System.Drawing.Point(24, 48);
            this.rdoWithoutBillingDetails.Name = "rdoWithoutBillingDetails";
            this.rdoWithoutBillingDetails.Size = new System.Drawing.Size(144, 24);
            this.rdoWithoutBillingDetails.TabIndex = 2;
            this.rdoWithoutBillingDetails.Text = "Without Billing Details";
            this.rdoWithoutBillingDetails.UseVisualStyleBackColor = false;
            this.rdoWithoutBillingDetails.CheckedChanged += new System.EventHandler(this.rdoWithoutBillingDetails_CheckedChanged);
            // 
            // rdoByCompany
            // 
            this.rdoByCompany.BackColor = System.Drawing.Color.Transparent;
            this.rdoByCompany.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoByCompany.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.rdoByCompany.Location = new System.Drawing.Point(24, 16);
            this.rdoByCompany.Name = "rdoByCompany";
            this.rdoByCompany.Size = new System.Drawing.Size(104, 24);
            this.rdoByCompany.TabIndex = 4;
            this.rdoByCompany.Text = "Company";
            this.rdoByCompany.UseVisualStyleBackColor = false;
            this.rdoByCompany.CheckedChanged += new System.EventHandler(this.rdoByCompany_CheckedChanged);
            // 
            // rdoByIssueNo
            // 
            this.rdoByIssueNo.BackColor = System.Drawing.Color.Transparent;
            this.rdoByIssueNo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoByIssueNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.rdoByIssueNo.Location = new System.Drawing.Point(24, 64);
            this.rdoByIssueNo.Name = "rdoByIssueNo";
            this.rdoByIssueNo.Size = new System.Drawing.Size(104, 24);
            this.rdoByIssueNo.TabIndex = 5;
            this.rdoByIssueNo.Text = "Issue Number";
            this.rdoByIssueNo.UseVisualStyleBackColor = false;
            this.rdoByIssueNo.CheckedChanged += new System.EventHandler(this.rdoByIssueNo_CheckedChanged);
            // 
            // btnCancel
            // 
            appearance14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance14.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Appearance = appearance14;
            this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance15.BackColor = System.Drawing.Color.White;
            appearance15.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance15.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.btnCancel.HotTrackAppearance = appearance15;
            this.btnCancel.Location = new System.Drawing.Point(168, 224);
            this.btnCancel.Name = "btnCancel";
            appearance16.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance16.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance16.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.btnCancel.PressedAppearance = appearance16;
            this.btnCancel.ShowOutline = false;
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // gboxSelectVersion
            // 
            this.gboxSelectVersion.Controls.Add(this.rdoWithoutBillingDetails);
            this.gboxSelectVersion.Controls.Add(this.rdoWithBillingDetails);
            this.gboxSelectVersion.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.gboxSelectVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.gboxSelectVersion.Location = new System.Drawing.Point(59, 16);
            this.gboxSelectVersion.Name = "gboxSelectVersion";
            this.gboxSelectVersion.Size = new System.Drawing.Size(200, 80);
            this.gboxSelectVersion.TabIndex = 1;
            this.gboxSelectVersion.TabStop = false;
            this.gboxSelectVersion.Text = "Select Version";
            // 
            // gboxGroupByCompanyCustomer
            // 
            this.gboxGroupByCompanyCustomer.Controls.Add(this.chkIssueTime);
            this.gboxGroupByCompanyCustomer.Controls.Add(this.chkActivityTime);
            this.gboxGroupByCompanyCustomer.Controls.Add(this.rdoGroupByTechnician);
            this.gboxGroupByCompanyCustomer.Controls.Add(this.calEndDate);
            this.gboxGroupByCompanyCustomer.Controls.Add(this.calStartDate);
            this.gboxGroupByCompanyCustomer.Controls.Add(this.lblGroupby);
            this.gboxGroupByCompanyCustomer.Controls.Add(this.lblEndDate);
            this.gboxGroupByCompanyCustomer.Controls.Add(this.lblStartDate);
            this.gboxGroupByCompanyCustomer.Controls.Add(this.rdoCompanyCustomer);
            this.gboxGroupByCompanyCustomer.Controls.Add(this.rdoActivityTypeUserID);
            this.gboxGroupByCompanyCustomer.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.gboxGroupByCompanyCustomer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.gboxGroupByCompanyCustomer.Location = new System.Drawing.Point(48, 9);
            this.gboxGroupByCompanyCustomer.Name = "gboxGroupByCompanyCustomer";
            this.gboxGroupByCompanyCustomer.Size = new System.Drawing.Size(220, 209);
            this.gboxGroupByCompanyCustomer.TabIndex = 6;
            this.gboxGroupByCompanyCustomer.TabStop = false;
            // 
            // chkIssueTime
            // 
            this.chkIssueTime.AutoSize = true;
            this.chkIssueTime.Location = new System.Drawing.Point(16, 87);
            this.chkIssueTime.Name = "chkIssueTime";
            this.chkIssueTime.Size = new System.Drawing.Size(131, 18);
            this.chkIssueTime.TabIndex = 44;
            this.chkIssueTime.Text = "Include Issue Time";
            this.chkIssueTime.UseVisualStyleBackColor = true;
            // 
            // chkActivityTime
            // 
            this.chkActivityTime.AutoSize = true;
            this.chkActivityTime.Location = new System.Drawing.Point(16, 67);
            this.chkActivityTime.Name = "chkActivityTime";
            this.chkActivityTime.Size = new System.Drawing.Size(140, 18);
            this.chkActivityTime.TabIndex = 43;
            this.chkActivityTime.Text = "Include Activity Time";
            this.chkActivityTime.UseVisualStyleBackColor = true;
            // 
            // rdoGroupByTechnician
            // 
            this.rdoGroupByTechnician.BackColor = System.Drawing.Color.Transparent;
            this.rdoGroupByTechnician.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoGroupByTechnician.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.rdoGroupByTechnician.Location = new System.Drawing.Point(24, 150);
            this.rdoGroupByTechnician.Name = "rdoGroupByTechnician";
            this.rdoGroupByTechnician.Size = new System.Drawing.Size(152, 24);
            this.rdoGroupByTechnician.TabIndex = 42;
            this.rdoGroupByTechnician.Text = "Technician";
            this.rdoGroupByTechnician.UseVisualStyleBackColor = false;
            this.rdoGroupByTechnician.CheckedChanged += new System.EventHandler(this.rdoGroupByTechnician_CheckedChanged);
            // 
            // calEndDate
            // 
            appearance17.FontData.BoldAsString = "False";
            this.calEndDate.Appearance = appearance17;
            this.calEndDate.BackColor = System.Drawing.SystemColors.Window;
            this.calEndDate.DateButtons.Add(dateButton5);
            this.calEndDate.Location = new System.Drawing.Point(112, 40);
            appearance18.FontData.BoldAsString = "False";
            this.calEndDate.MonthPopupAppearance = appearance18;
            this.calEndDate.Name = "calEndDate";
            this.calEndDate.NonAutoSizeHeight = 21;
            this.calEndDate.Size = new System.Drawing.Size(88, 21);
            this.calEndDate.TabIndex = 7;
            this.calEndDate.Value = new System.DateTime(2005, 9, 27, 0, 0, 0, 0);
            // 
            // calStartDate
            // 
            appearance19.FontData.BoldAsString = "False";
            this.calStartDate.Appearance = appearance19;
            this.calStartDate.BackColor = System.Drawing.SystemColors.Window;
            this.calStartDate.DateButtons.Add(dateButton6);
            appearance20.FontData.BoldAsString = "False";
            this.calStartDate.DropDownAppearance = appearance20;
            this.calStartDate.Location = new System.Drawing.Point(16, 40);
            appearance21.FontData.BoldAsString = "False";
            this.calStartDate.MonthPopupAppearance = appearance21;
            this.calStartDate.Name = "calStartDate";
            this.calStartDate.NonAutoSizeHeight = 21;
            this.calStartDate.Size = new System.Drawing.Size(88, 21);
            this.calStartDate.TabIndex = 6;
            this.calStartDate.Value = new System.DateTime(2005, 9, 27, 0, 0, 0, 0);
            // 
            // lblGroupby
            // 
            this.lblGroupby.BackColor = System.Drawing.Color.Transparent;
            this.lblGroupby.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGroupby.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblGroupby.Location = new System.Drawing.Point(16, 105);
            this.lblGroupby.Name = "lblGroupby";
            this.lblGroupby.Size = new System.Drawing.Size(64, 16);
            this.lblGroupby.TabIndex = 41;
            this.lblGroupby.Text = "Group By";
            this.lblGroupby.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblEndDate
            // 
            this.lblEndDate.BackColor = System.Drawing.Color.Transparent;
            this.lblEndDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEndDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblEndDate.Location = new System.Drawing.Point(112, 16);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(88, 16);
            this.lblEndDate.TabIndex = 40;
            this.lblEndDate.Text = "End Date";
            this.lblEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblStartDate
            // 
            this.lblStartDate.BackColor = System.Drawing.Color.Transparent;
            this.lblStartDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStartDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblStartDate.Location = new System.Drawing.Point(16, 16);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(88, 16);
            this.lblStartDate.TabIndex = 39;
            this.lblStartDate.Text = "Start Date";
            this.lblStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rdoCompanyCustomer
            // 
            this.rdoCompanyCustomer.BackColor = System.Drawing.Color.Transparent;
            this.rdoCompanyCustomer.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoCompanyCustomer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.rdoCompanyCustomer.Location = new System.Drawing.Point(24, 121);
            this.rdoCompanyCustomer.Name = "rdoCompanyCustomer";
            this.rdoCompanyCustomer.Size = new System.Drawing.Size(144, 24);
            this.rdoCompanyCustomer.TabIndex = 8;
            this.rdoCompanyCustomer.Text = "Company/Customer";
            this.rdoCompanyCustomer.UseVisualStyleBackColor = false;
            this.rdoCompanyCustomer.CheckedChanged += new System.EventHandler(this.rdoCompanyCustomer_CheckedChanged);
            // 
            // rdoActivityTypeUserID
            // 
            this.rdoActivityTypeUserID.BackColor = System.Drawing.Color.Transparent;
            this.rdoActivityTypeUserID.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoActivityTypeUserID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.rdoActivityTypeUserID.Location = new System.Drawing.Point(24, 179);
            this.rdoActivityTypeUserID.Name = "rdoActivityTypeUserID";
            this.rdoActivityTypeUserID.Size = new System.Drawing.Size(152, 24);
            this.rdoActivityTypeUserID.TabIndex = 9;
            this.rdoActivityTypeUserID.Text = "Activity Type/ User ID ";
            this.rdoActivityTypeUserID.UseVisualStyleBackColor = false;
            this.rdoActivityTypeUserID.CheckedChanged += new System.EventHandler(this.rdoActivityTypeUserID_CheckedChanged);
            // 
            // gboxGroupby
            // 
            this.gboxGroupby.Controls.Add(this.rdoByCustomer);
            this.gboxGroupby.Controls.Add(this.rdoByCompany);
            this.gboxGroupby.Controls.Add(this.rdoByIssueNo);
            this.gboxGroupby.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.gboxGroupby.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.gboxGroupby.Location = new System.Drawing.Point(59, 112);
            this.gboxGroupby.Name = "gboxGroupby";
            this.gboxGroupby.Size = new System.Drawing.Size(200, 96);
            this.gboxGroupby.TabIndex = 3;
            this.gboxGroupby.TabStop = false;
            this.gboxGroupby.Text = "Group by";
            // 
            // rdoByCustomer
            // 
            this.rdoByCustomer.BackColor = System.Drawing.Color.Transparent;
            this.rdoByCustomer.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoByCustomer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.rdoByCustomer.Location = new System.Drawing.Point(24, 40);
            this.rdoByCustomer.Name = "rdoByCustomer";
            this.rdoByCustomer.Size = new System.Drawing.Size(104, 24);
            this.rdoByCustomer.TabIndex = 6;
            this.rdoByCustomer.Text = "Customer";
            this.rdoByCustomer.UseVisualStyleBackColor = false;
            this.rdoByCustomer.CheckedChanged += new System.EventHandler(this.rdoByCustomer_CheckedChanged);
            // 
            // SelectReportVersion
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(306, 256);
            this.Controls.Add(this.gboxGroupByCompanyCustomer);
            this.Controls.Add(this.gboxGroupby);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.gboxSelectVersion);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectReportVersion";
            this.Text = "";
            this.Load += new System.EventHandler(this.SelectReportVersion_Load);
            this.gboxSelectVersion.ResumeLayout(false);
            this.gboxGroupByCompanyCustomer.ResumeLayout(false);
            this.gboxGroupByCompanyCustomer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calStartDate)).EndInit();
            this.gboxGroupby.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		public SelectReportVersion(string Version)
		{
			// The controls must exist before the version is used, because the Load handler reads
			// both.
			InitializeComponent();			
			version = Version; 
			// Starts at None so the caller sees OK only when btnOK_Click sets it.
			this.DialogResult = DialogResult.None;
		}	
		/// <summary>
		/// Both button handlers call this after setting DialogResult, so the result is already in
		/// place when the base class handles the form.
		/// </summary>
		public override void CancelForm()
		{
			base.CancelForm();										
		}

		/// <summary>
		/// WindowType 1 labels the version and grouping boxes, and 2 labels the date-range box. OK
		/// and Cancel are relabelled for both.
		/// </summary>
		private void LoadTextFromResourceFiles(int WindowType)
		{
			// Any WindowType other than 1 or 2 relabels only the OK and Cancel buttons.
			if(1 == WindowType)
			{
				this.gboxSelectVersion.Text = GetStaticLabelText("SELECTVERSION");
				this.gboxGroupby.Text = GetStaticLabelText("GROUPBY");
				this.rdoWithBillingDetails.Text = GetStaticLabelText("WITHBILLINGDETAILS");
				this.rdoWithoutBillingDetails.Text = GetStaticLabelText("WITHOUTBILLINGDETAILS");
				// Company and issue-number texts come from database labels and the billing texts
				// from static labels; the Customer and Technician radios and both checkboxes keep
				// their designer text.
				this.rdoByCompany.Text = GetDBLabelText("COMPANY");
				this.rdoByIssueNo.Text = GetDBLabelText("ISSUENUMBER");
				this.Text = GetStaticLabelText("SELECTREPORTVERSION");
			}
			else if(2 == WindowType)
			{
				this.lblStartDate.Text = GetDBLabelText("REPORTS.MAINREPORT.STARTDATE");
				this.lblEndDate.Text = GetDBLabelText("REPORTS.MAINREPORT.ENDDATE");
				this.lblGroupby.Text = GetStaticLabelText("GROUPBY");
				this.rdoCompanyCustomer.Text = GetStaticLabelText("COMPANYCUSTOMER");
				this.rdoActivityTypeUserID.Text = GetStaticLabelText("ACTIVITYTYPEANDUSERID");
				this.Text = GetStaticLabelText("SELECTDATEANDGROUPING");
			}
			// Runs for every WindowType.
			this.btnOK.Text = GetDBLabelText("BTN_OK");
			this.btnCancel.Text = GetDBLabelText("BTN_CANCEL");		
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// Cancel is set before CancelForm so the caller never sees None after a cancel; this
			// button is also the form's CancelButton.
			this.DialogResult = DialogResult.Cancel;
			CancelForm();			
		}


		private void btnOK_Click(object sender, System.EventArgs e)
		{			
			// Date checks run in a fixed order and stop at the first failure with a message and
			// focus on the bad field, leaving the dialog open. For example, a start day later than
			// the end day passes the empty check, then shows the greater-than message and focuses
			// calStartDate.
			try
			{
				// Version "1" loads no data here. It only confirms the choices already written to
				// MainReport by the radio handlers.
				if(version == "1")
				{
					this.DialogResult = DialogResult.OK;
					CancelForm();
				}
				else if(version == "2")
				{
					// An empty date shows a message and moves focus to that field. MainReport is
					// left untouched and the dialog stays open.
					if("" == this.calStartDate.Value.ToString() || "" == this.calEndDate.Value.ToString() )
					{
						KSMessageBox("MSG_SELECTREPORTVERSION_MESSAGE_DATE_NOTCORRECT",GetStaticLabelText("SELECTREPORTVERSION"));
						if("" == this.calStartDate.Value.ToString())
						{
							calStartDate.Focus();
						}
						else if	("" == this.calEndDate.Value.ToString() )
						{
							calEndDate.Focus();
						}
					}
					else if( Convert.ToDateTime(this.calStartDate.Value) < DateTime.MinValue)
					{
						KSMessageBox("MSG_SELECTREPORTVERSION_MESSAGE_STARTDATE_LOWERLIMIT",GetStaticLabelText("SELECTREPORTVERSION"));
						this.calStartDate.Focus();
					}
						
					else if(this.calStartDate.CalendarInfo.ActiveDay.Date > this.calEndDate.CalendarInfo.ActiveDay.Date )
					{
						KSMessageBox("MSG_SELECTREPORTVERSION_MESSAGE_STARTDATE_GREATER",GetStaticLabelText("SELECTREPORTVERSION"));
						this.calStartDate.Focus();
					}
					else
					{							
						// Dates are passed as strings in the current culture's format, so the
						// query side must parse them the same way.
						MainReport.actstartdate = this.calStartDate.CalendarInfo.ActiveDay.Date.ToString(CultureInfo.CurrentCulture.DateTimeFormat);
						// The query below reads these MainReport fields back, so they must be
						// assigned before GetTechnicianByTimeSpent is called.
						MainReport.actenddate = this.calEndDate.CalendarInfo.ActiveDay.Date.ToString(CultureInfo.CurrentCulture.DateTimeFormat);
						// Display-time code: 1 means activity time only, 2 issue time only, 3
						// both, and 0 neither.
						if (this.chkActivityTime.Checked && chkIssueTime.Checked)
						{
							// Both boxes checked gives 3; with only Issue Time checked the first
							// test fails, the second fails, and the third gives 2.
							MainReport.actdisplaytime = 3;
						}
						else if (chkActivityTime.Checked)
						{
							MainReport.actdisplaytime = 1;
						}
						else if (chkIssueTime.Checked)
						{
							MainReport.actdisplaytime = 2;
						}
						else
						{
							MainReport.actdisplaytime = 0;
						}
						// "All Data" becomes the filter "(1=1)", which matches every row. The
						// replacement stays in MainReport for later use.
						if(MainReport.QueryCombo == "All Data")
						{
							MainReport.QueryCombo = "(1=1)"; 
						}
						// Settings are read on each OK click; a missing key yields null, which is
						// passed to Issues as it is.
						String connectionString	= System.Configuration.ConfigurationManager.AppSettings["ConnectionString"];
						String dbtype = System.Configuration.ConfigurationManager.AppSettings["DbType"];
						Issues  issues = new Issues(connectionString,dbtype);
						DataTable dt=null;
						// The chosen grouping maps to the code passed to GetTechnicianByTimeSpent:
						// "1" for Company/Customer, "2" for ActivityType/UserID, "3" for
						// Technician.
						if(MainReport.version=="Company/Customer")
						{
							// QueryCombo already holds "(1=1)" here if the user chose "All Data".
							dt=issues.GetTechnicianByTimeSpent(MainReport.QueryCombo,"1",MainReport.actstartdate,MainReport.actenddate,MainReport.actdisplaytime); 
						}
						else if(MainReport.version=="ActivityType/UserID")
						{
							dt=issues.GetTechnicianByTimeSpent(MainReport.QueryCombo,"2",MainReport.actstartdate,MainReport.actenddate,MainReport.actdisplaytime); 
						}
						else if(MainReport.version=="Technician")
						{
							dt=issues.GetTechnicianByTimeSpent(MainReport.QueryCombo,"3",MainReport.actstartdate,MainReport.actenddate,MainReport.actdisplaytime); 
						}
						// Results under the threshold are accepted at once. Otherwise the user is
						// asked, and a return of 1 accepts. For example, with a threshold of 500,
						// a 620-row result needs confirmation. If the user declines, DialogResult
						// stays None, but the form still closes below.
						if(dt.Rows.Count < MainReport.reportWarnThreshold || 1 == (int)KSMessageBox(" ",GetStaticLabelText("REPORTS"),GetDBLabelText("MSG_REPORT_WARNING_THRESHOLD1")+" "+dt.Rows.Count.ToString()+" "+GetDBLabelText("MSG_REPORT_WARNING_THRESHOLD2"),MessageBoxButtons.OKCancel,false))
						{
							this.DialogResult = DialogResult.OK;
						}
						CancelForm();					
					}
				}
                // This runs for every version after the branch above, so actdisplaytime always
                // matches the checkboxes when the dialog closes.
                if (this.chkActivityTime.Checked && chkIssueTime.Checked)
                {
                    MainReport.actdisplaytime = 3;
                }
                else if (chkActivityTime.Checked)
                {
                    MainReport.actdisplaytime = 1;
                }
                else if (chkIssueTime.Checked)
                {
                    MainReport.actdisplaytime = 2;
                }
                else
                {
                    MainReport.actdisplaytime = 0;
                }
			}
			
			catch(Exception ex)
			{				   
				// Any failure is logged and shown. DialogResult keeps whatever value it had
				// reached.
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(),"SelectReportVersion","btnOK_Click");
			}					
	} 

		private void rdoActivityTypeUserID_CheckedChanged(object sender, System.EventArgs e)
		{
			// The version is written whenever this radio changes, whether it is being checked or
			// unchecked. The time checkboxes are disabled only while this grouping is selected.
			MainReport.version = "ActivityType/UserID";
            // Checking Company/Customer or Technician unchecks this radio, which re-enables the
            // checkboxes through the else branch.
            if (rdoActivityTypeUserID.Checked)
            {
                chkActivityTime.Enabled = false;
                chkIssueTime.Enabled = false;
            }
            else
            {
                chkActivityTime.Enabled = true;
                chkIssueTime.Enabled = true;
            }
		}

		/// <summary>
		/// Only rdoByCompany is checked by Load, so Company is the default grouping for version
		/// "1".
		/// </summary>
		private void rdoByCompany_CheckedChanged(object sender, System.EventArgs e)
		{
			// The group values are column names used by the report for grouping.
			MainReport.group = "CO_COMPANY_NAME";
		}

		/// <summary>
		/// Applies only after the user picks Customer, since Load never checks this radio.
		/// </summary>
		private void rdoByCustomer_CheckedChanged(object sender, System.EventArgs e)
		{
			MainReport.group = "CM_FULL_NAME";
		}

		/// <summary>
		/// Issue number grouping column, written the same way as the other two.
		/// </summary>
		private void rdoByIssueNo_CheckedChanged(object sender, System.EventArgs e)
		{
			MainReport.group = "IS_ISSUE_NO";
		}

		/// <summary>
		/// Leaves the time checkboxes alone; they are re-enabled by rdoActivityTypeUserID's handler
		/// when that radio loses its check.
		/// </summary>
		private void rdoCompanyCustomer_CheckedChanged(object sender, System.EventArgs e)
		{
			MainReport.version = "Company/Customer";
		}

		private void rdoGroupByTechnician_CheckedChanged(object sender, System.EventArgs e)
		{
			// btnOK_Click maps this value to query code "3".
			MainReport.version = "Technician";
		}

		/// <summary>
		/// The billing radios share MainReport.version with the version "2" groupings. Each handler
		/// also runs when its radio is unchecked, so the value left is the one written by whichever
		/// handler ran last.
		/// </summary>
		private void rdoWithBillingDetails_CheckedChanged(object sender, System.EventArgs e)
		{
			MainReport.version = "WithBillingDetails";
		}

		private void rdoWithoutBillingDetails_CheckedChanged(object sender, System.EventArgs e)
		{
			// Read by the report code for version "1"; btnOK_Click only accepts.
			MainReport.version = "WithoutBillingDetails";
		}

		private void SelectReportVersion_Load(object sender, System.EventArgs e)
		{
			// The start date defaults to 1 January of the current year. It is built as a text
			// string, so the calendar parses it as month/day/year or day/month/year depending on
			// its own rules.
			this.calStartDate.Value = "01/01/"+System.DateTime.Today.Year.ToString();
			// End date defaults to today with the time part dropped.
			this.calEndDate.Value = System.DateTime.Today.Date;
			// Checking the default radios here fires their handlers, which sets the initial
			// MainReport.version and MainReport.group before the user changes anything.
			if("1" == version)
			{
				LoadTextFromResourceFiles(1);
				this.gboxGroupByCompanyCustomer.Visible = false;
				this.gboxGroupby.Visible  = true;
				this.gboxSelectVersion.Visible = true;
				// These two radios sit in different group boxes, so both stay checked and set
				// group and version separately.
				this.rdoByCompany.Checked = true;
				this.rdoWithBillingDetails.Checked = true;
				// Focus goes to the billing choice only for version "1"; version "2" leaves focus
				// to the form's default.
				this.rdoWithBillingDetails.Focus();
			}
			else if("2" == version)
			{
				LoadTextFromResourceFiles(2);
				// This selects Company/Customer as the default time-spent grouping, and with it
				// the "1" query code.
				this.rdoCompanyCustomer.Checked = true;
				// Hiding the version "1" boxes keeps their radios from changing MainReport.version
				// after Company/Customer is set.
				this.gboxGroupby.Visible    = false;
				this.gboxSelectVersion.Visible = false;		
				this.gboxGroupByCompanyCustomer.Visible = true;                        
			}
		}


	}
}
