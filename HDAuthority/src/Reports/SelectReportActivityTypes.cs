/*
 * Lets the user pick activity types and an activity date range for a report, then runs the report
 * query and reports success through DialogResult. The Load handler clears the shared activity
 * dates, builds the Issues object from appSettings and fills the available list with
 * KeyValuePair<string, string> items, where Key is the raw activity type and Value is the display
 * text. The arrow buttons and double-clicks move items between the available and selected lists
 * through SelectActivities and DeselectActivities. The OK handler checks the dates and the
 * selection, writes the dates and a quoted key list into MainReport, calls GetBillingSummary with
 * the MainReport filters and may ask before accepting a large result. Load must run before OK,
 * because objIssues is only created there.
 */
namespace Garrario.HelpDesk.Reports {
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Configuration;
    using System.Drawing;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using System.Resources;
    using Microsoft.Win32;
    using System.Diagnostics;
    using UIControls = Garrario.HelpDesk.UIControls;
    using Infragistics.Win.UltraWinSchedule;
    using Garrario.HelpDeskBus.ErrorHandling;
    using Garrario.HelpDeskBus.Reports;

    /// <summary>
    /// Dialog that collects activity filters for a report. The selected list, the two calendars and
    /// the shared MainReport values are the state that OK reads and writes.
    /// </summary>
    public class SelectReportActivityTypes : Garrario.HelpDesk.MdiDialogBoxChildTemplate {
        private System.ComponentModel.Container components;
        private Garrario.HelpDesk.UIControls.KSPanel ksPanel1;
        private Garrario.HelpDesk.UIControls.KSButton btnCancel;
        private Garrario.HelpDesk.UIControls.KSButton btnOK;
        private Garrario.HelpDesk.UIControls.KSButton btnSingleSelect;
        private Garrario.HelpDesk.UIControls.KSButton btnMultipleSelect;
        private Garrario.HelpDesk.UIControls.KSButton btnSingleDeselect;
        private Garrario.HelpDesk.UIControls.KSButton btnMultipleDeselect;
        private Garrario.HelpDesk.UIControls.KSListBox lstAvailableActiviyTypes;
        private Garrario.HelpDesk.UIControls.KSListBox lstSelectedActiviyTypes;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo calActStartDate;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo calActEndDate;
        private Garrario.HelpDesk.UIControls.KSLabel lblAvailableActivityTypes;
        private Garrario.HelpDesk.UIControls.KSLabel lblSelectedActivityTypes;
        private Garrario.HelpDesk.UIControls.KSLabel lblActivitiesInBetween;
        DataRow drow;
        DataRowView drView;
        System.Data.DataTable dtActivityTypes;
        System.Data.DataTable dtAvailableActivityTypes;
        /// <summary>
        /// Created in the Load handler and used by btnOK_Click to run the report query. It stays
        /// null if Load failed before creating it, and the OK handler's catch then logs the
        /// resulting error.
        /// </summary>
        Garrario.HelpDeskBus.Reports.Issues objIssues;

        /// <summary>
        /// Disposes the component container only on an explicit Dispose call (disposing true), then
        /// always lets the base class release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places every control. Layout is suspended and the calendar combos are wrapped
        /// in BeginInit/EndInit so their properties are applied as one batch. Both lists use
        /// MultiExtended selection, so SelectedItems can hold several entries. Enter maps to OK and
        /// Escape to Cancel through AcceptButton and CancelButton. The texts set here are replaced
        /// at load time by LoadTextFromResourceFiles.
        /// </summary>
        private void InitializeComponent() {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SelectReportActivityTypes));
            this.lstAvailableActiviyTypes = new Garrario.HelpDesk.UIControls.KSListBox();
            this.lstSelectedActiviyTypes = new Garrario.HelpDesk.UIControls.KSListBox();
            this.btnSingleSelect = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnMultipleSelect = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnSingleDeselect = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnMultipleDeselect = new Garrario.HelpDesk.UIControls.KSButton();
            this.lblAvailableActivityTypes = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblSelectedActivityTypes = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblActivitiesInBetween = new Garrario.HelpDesk.UIControls.KSLabel();
            this.ksPanel1 = new Garrario.HelpDesk.UIControls.KSPanel();
            this.calActEndDate = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.calActStartDate = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.btnCancel = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnOK = new Garrario.HelpDesk.UIControls.KSButton();
            this.ksPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calActEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calActStartDate)).BeginInit();
            this.SuspendLayout();
            // 
            // lstAvailableActiviyTypes
            // 
            this.lstAvailableActiviyTypes.BackColor = System.Drawing.Color.White;
            this.lstAvailableActiviyTypes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstAvailableActiviyTypes.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstAvailableActiviyTypes.ItemHeight = 14;
            this.lstAvailableActiviyTypes.Location = new System.Drawing.Point(17, 40);
            this.lstAvailableActiviyTypes.Name = "lstAvailableActiviyTypes";
            this.lstAvailableActiviyTypes.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstAvailableActiviyTypes.Size = new System.Drawing.Size(168, 198);
            this.lstAvailableActiviyTypes.TabIndex = 0;
            this.lstAvailableActiviyTypes.DoubleClick += new System.EventHandler(this.lstAvailableActiviyTypes_DoubleClick);
            // 
            // lstSelectedActiviyTypes
            // 
            this.lstSelectedActiviyTypes.BackColor = System.Drawing.Color.White;
            this.lstSelectedActiviyTypes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstSelectedActiviyTypes.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstSelectedActiviyTypes.ItemHeight = 14;
            this.lstSelectedActiviyTypes.Location = new System.Drawing.Point(279, 40);
            this.lstSelectedActiviyTypes.Name = "lstSelectedActiviyTypes";
            this.lstSelectedActiviyTypes.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstSelectedActiviyTypes.Size = new System.Drawing.Size(168, 198);
            this.lstSelectedActiviyTypes.TabIndex = 6;
            this.lstSelectedActiviyTypes.DoubleClick += new System.EventHandler(this.lstSelectedActiviyTypes_DoubleClick);
            // 
            // btnSingleSelect
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance1.ForeColor = System.Drawing.Color.Black;
            this.btnSingleSelect.Appearance = appearance1;
            this.btnSingleSelect.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPToolbar;
            this.btnSingleSelect.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Vertical;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            this.btnSingleSelect.HotTrackAppearance = appearance2;
            this.btnSingleSelect.HotTracking = true;
            this.btnSingleSelect.Location = new System.Drawing.Point(208, 72);
            this.btnSingleSelect.Name = "btnSingleSelect";
            appearance3.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance3.BackGradientAlignment = Infragistics.Win.GradientAlignment.Vertical;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            this.btnSingleSelect.PressedAppearance = appearance3;
            this.btnSingleSelect.ShowOutline = false;
            this.btnSingleSelect.Size = new System.Drawing.Size(48, 23);
            this.btnSingleSelect.TabIndex = 2;
            this.btnSingleSelect.Text = ">";
            this.btnSingleSelect.Click += new System.EventHandler(this.btnSingleSelect_Click);
            // 
            // btnMultipleSelect
            // 
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance4.ForeColor = System.Drawing.Color.Black;
            this.btnMultipleSelect.Appearance = appearance4;
            this.btnMultipleSelect.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPToolbar;
            this.btnMultipleSelect.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Vertical;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            this.btnMultipleSelect.HotTrackAppearance = appearance5;
            this.btnMultipleSelect.HotTracking = true;
            this.btnMultipleSelect.Location = new System.Drawing.Point(208, 112);
            this.btnMultipleSelect.Name = "btnMultipleSelect";
            appearance6.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Vertical;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            this.btnMultipleSelect.PressedAppearance = appearance6;
            this.btnMultipleSelect.ShowOutline = false;
            this.btnMultipleSelect.Size = new System.Drawing.Size(48, 23);
            this.btnMultipleSelect.TabIndex = 3;
            this.btnMultipleSelect.Text = ">>";
            this.btnMultipleSelect.Click += new System.EventHandler(this.btnMultipleSelect_Click);
            // 
            // btnSingleDeselect
            // 
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance7.ForeColor = System.Drawing.Color.Black;
            this.btnSingleDeselect.Appearance = appearance7;
            this.btnSingleDeselect.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPToolbar;
            this.btnSingleDeselect.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Vertical;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            this.btnSingleDeselect.HotTrackAppearance = appearance8;
            this.btnSingleDeselect.HotTracking = true;
            this.btnSingleDeselect.Location = new System.Drawing.Point(208, 152);
            this.btnSingleDeselect.Name = "btnSingleDeselect";
            appearance9.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Vertical;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            this.btnSingleDeselect.PressedAppearance = appearance9;
            this.btnSingleDeselect.ShowOutline = false;
            this.btnSingleDeselect.Size = new System.Drawing.Size(48, 23);
            this.btnSingleDeselect.TabIndex = 4;
            this.btnSingleDeselect.Text = "<";
            this.btnSingleDeselect.Click += new System.EventHandler(this.btnSingleDeselect_Click);
            // 
            // btnMultipleDeselect
            // 
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance10.ForeColor = System.Drawing.Color.Black;
            this.btnMultipleDeselect.Appearance = appearance10;
            this.btnMultipleDeselect.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPToolbar;
            this.btnMultipleDeselect.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance11.BackColor = System.Drawing.Color.White;
            appearance11.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Vertical;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            this.btnMultipleDeselect.HotTrackAppearance = appearance11;
            this.btnMultipleDeselect.HotTracking = true;
            this.btnMultipleDeselect.Location = new System.Drawing.Point(208, 192);
            this.btnMultipleDeselect.Name = "btnMultipleDeselect";
            appearance12.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance12.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Vertical;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            this.btnMultipleDeselect.PressedAppearance = appearance12;
            this.btnMultipleDeselect.ShowOutline = false;
            this.btnMultipleDeselect.Size = new System.Drawing.Size(48, 23);
            this.btnMultipleDeselect.TabIndex = 5;
            this.btnMultipleDeselect.Text = "<<";
            this.btnMultipleDeselect.Click += new System.EventHandler(this.btnMultipleDeselect_Click);
            // 
            // lblAvailableActivityTypes
            // 
            this.lblAvailableActivityTypes.BackColor = System.Drawing.Color.Transparent;
            this.lblAvailableActivityTypes.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAvailableActivityTypes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblAvailableActivityTypes.Location = new System.Drawing.Point(17, 16);
            this.lblAvailableActivityTypes.Name = "lblAvailableActivityTypes";
            this.lblAvailableActivityTypes.Size = new System.Drawing.Size(144, 15);
            this.lblAvailableActivityTypes.TabIndex = 8;
            this.lblAvailableActivityTypes.Text = "Available Activity Types";
            // 
            // lblSelectedActivityTypes
            // 
            this.lblSelectedActivityTypes.BackColor = System.Drawing.Color.Transparent;
            this.lblSelectedActivityTypes.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelectedActivityTypes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblSelectedActivityTypes.Location = new System.Drawing.Point(279, 16);
            this.lblSelectedActivityTypes.Name = "lblSelectedActivityTypes";
            this.lblSelectedActivityTypes.Size = new System.Drawing.Size(144, 15);
            this.lblSelectedActivityTypes.TabIndex = 9;
            this.lblSelectedActivityTypes.Text = "Selected  Activity Types";
            // 
            // lblActivitiesInBetween
            // 
            this.lblActivitiesInBetween.BackColor = System.Drawing.Color.Transparent;
            this.lblActivitiesInBetween.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActivitiesInBetween.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblActivitiesInBetween.Location = new System.Drawing.Point(56, 5);
            this.lblActivitiesInBetween.Name = "lblActivitiesInBetween";
            this.lblActivitiesInBetween.Size = new System.Drawing.Size(120, 16);
            this.lblActivitiesInBetween.TabIndex = 10;
            this.lblActivitiesInBetween.Text = "Activities in between";
            // 
            // ksPanel1
            // 
            this.ksPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ksPanel1.Controls.Add(this.calActEndDate);
            this.ksPanel1.Controls.Add(this.calActStartDate);
            this.ksPanel1.Controls.Add(this.lblActivitiesInBetween);
            this.ksPanel1.Location = new System.Drawing.Point(114, 256);
            this.ksPanel1.Name = "ksPanel1";
            this.ksPanel1.Size = new System.Drawing.Size(232, 72);
            this.ksPanel1.TabIndex = 7;
            // 
            // calActEndDate
            // 
            dateButton1.Caption="Today";
            this.calActEndDate.DateButtons.Add(dateButton1);
            this.calActEndDate.Location = new System.Drawing.Point(119, 32);
            this.calActEndDate.Name = "calActEndDate";
            this.calActEndDate.NonAutoSizeHeight = 23;
            this.calActEndDate.Size = new System.Drawing.Size(104, 21);
            this.calActEndDate.TabIndex = 9;

            // 
            // calActStartDate
            // 
            dateButton2.Caption="Today";
            this.calActStartDate.DateButtons.Add(dateButton2);
            this.calActStartDate.Location = new System.Drawing.Point(8, 32);
            this.calActStartDate.Name = "calActStartDate";
            this.calActStartDate.NonAutoSizeHeight = 23;
            this.calActStartDate.Size = new System.Drawing.Size(104, 21);
            this.calActStartDate.TabIndex = 8;

            // 
            // btnCancel
            // 
            appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance13.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Appearance = appearance13;
            this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPToolbar;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance14.BackColor = System.Drawing.Color.White;
            appearance14.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance14.BackGradientAlignment = Infragistics.Win.GradientAlignment.Vertical;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            this.btnCancel.HotTrackAppearance = appearance14;
            this.btnCancel.HotTracking = true;
            this.btnCancel.Location = new System.Drawing.Point(240, 344);
            this.btnCancel.Name = "btnCancel";
            appearance15.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance15.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance15.BackGradientAlignment = Infragistics.Win.GradientAlignment.Vertical;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            this.btnCancel.PressedAppearance = appearance15;
            this.btnCancel.ShowOutline = false;
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            appearance16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance16.ForeColor = System.Drawing.Color.Black;
            this.btnOK.Appearance = appearance16;
            this.btnOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPToolbar;
            this.btnOK.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance17.BackColor = System.Drawing.Color.White;
            appearance17.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance17.BackGradientAlignment = Infragistics.Win.GradientAlignment.Vertical;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            this.btnOK.HotTrackAppearance = appearance17;
            this.btnOK.HotTracking = true;
            this.btnOK.Location = new System.Drawing.Point(136, 344);
            this.btnOK.Name = "btnOK";
            appearance18.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance18.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance18.BackGradientAlignment = Infragistics.Win.GradientAlignment.Vertical;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            this.btnOK.PressedAppearance = appearance18;
            this.btnOK.ShowOutline = false;
            this.btnOK.TabIndex = 10;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // SelectReportActivityTypes
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(466, 382);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.ksPanel1);
            this.Controls.Add(this.lblSelectedActivityTypes);
            this.Controls.Add(this.lblAvailableActivityTypes);
            this.Controls.Add(this.btnMultipleDeselect);
            this.Controls.Add(this.btnSingleDeselect);
            this.Controls.Add(this.btnMultipleSelect);
            this.Controls.Add(this.btnSingleSelect);
            this.Controls.Add(this.lstSelectedActiviyTypes);
            this.Controls.Add(this.lstAvailableActiviyTypes);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectReportActivityTypes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select Report Activity Types";
            this.Load += new System.EventHandler(this.SelectReportActivityTypes_Load);
            this.ksPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.calActEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calActStartDate)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Only builds the controls. Both lists stay empty until the Load handler fills the
        /// available list.
        /// </summary>
        public SelectReportActivityTypes() {
            InitializeComponent();
            // DialogResult starts as None, so only a confirmed OK path reports success to the
            // caller.
            DialogResult = DialogResult.None;
        }

        /// <summary>
        /// Only calls the base CancelForm. Both the Cancel path and the OK path close the dialog
        /// through this method.
        /// </summary>
        public override void CancelForm() {
            base.CancelForm();
        }

        /// <summary>
        /// This moves either the highlighted items or all items from the selected list back to the
        /// available list. It shows a message when the selected list is empty.
        /// </summary>
        void DeselectActivities(bool SelectedOnly)
        {
            // The empty check covers the whole list, not the highlighted items. With SelectedOnly
            // true and nothing highlighted, the copy stays empty, nothing moves and the first
            // items are still reselected.
            if (0 < lstSelectedActiviyTypes.Items.Count)
            {
                // The items are copied first because removing them from the list while looping
                // over Items or SelectedItems would change the collection being looped over.
                System.Collections.Generic.List<object> colDynamicObjects = new System.Collections.Generic.List<object>();

                if (true == SelectedOnly)
                {
                    foreach (object objClientObject in lstSelectedActiviyTypes.SelectedItems)
                    {
                        colDynamicObjects.Add(objClientObject);
                    }
                }
                else
                {
                    foreach (object objClientObject in lstSelectedActiviyTypes.Items)
                    {
                        colDynamicObjects.Add(objClientObject);
                    }
                }

                // Moved items are added at the end of the available list, so the order from the
                // Load handler is not restored.
                foreach (object objDynamicClientObject in colDynamicObjects)
                {
                    lstAvailableActiviyTypes.Items.Add(objDynamicClientObject);
                    lstSelectedActiviyTypes.Items.Remove(objDynamicClientObject);
                }
                // The first item in each list is reselected so a single move can be repeated
                // without clicking again.
                if (0 < lstSelectedActiviyTypes.Items.Count)
                {
                    lstSelectedActiviyTypes.SelectedItem = lstSelectedActiviyTypes.Items[0];
                }

                if (0 < lstAvailableActiviyTypes.Items.Count)
                {
                    lstAvailableActiviyTypes.SelectedItem = lstAvailableActiviyTypes.Items[0];
                }
            }
            else
            {
                // The message is looked up by key and shown with the dialog title as its caption.
                KSMessageBox("MSG_SELECTREPORTACTIVITYTYPESS_MESSAGE_NOACTIVITY_TODESELECT", GetStaticLabelText("SELECTREPORTACTIVITYTYPES"));
            }
        }

        /// <summary>
        /// Static labels supply the window title and the three captions, while database labels
        /// supply the two button texts. These values overwrite the designer texts from
        /// InitializeComponent.
        /// </summary>
        void LoadTextFromResourceFiles()
        {
            this.Text = GetStaticLabelText("SELECTREPORTACTIVITYTYPES");
            lblAvailableActivityTypes.Text = GetStaticLabelText("AVAILABLEACTIVITYTYPES");
            lblSelectedActivityTypes.Text = GetStaticLabelText("SELECTEDACTIVITYTYPES");
            lblActivitiesInBetween.Text = GetStaticLabelText("ACTIVITIESINBETWEEN");
            btnOK.Text = GetDBLabelText("BTN_OK");
            btnCancel.Text = GetDBLabelText("BTN_CANCEL");


        }

        /// <summary>
        /// This is the mirror of DeselectActivities. It moves items from the available list to the
        /// selected list.
        /// </summary>
        void SelectActivities(bool SelectedOnly) {
            // The check covers the whole available list. Items are appended to the selected list
            // in the order the source collection returns them.
            if (0 < lstAvailableActiviyTypes.Items.Count) {
                System.Collections.Generic.List<object> colDynamicObjects = new System.Collections.Generic.List<object>();

                if (true == SelectedOnly) {
                    foreach (object objClientObject in lstAvailableActiviyTypes.SelectedItems) {
                        colDynamicObjects.Add(objClientObject);
                    }
                } else {
                    foreach (object objClientObject in lstAvailableActiviyTypes.Items) {
                        colDynamicObjects.Add(objClientObject);
                    }
                }

                // Removing before adding is the reverse of DeselectActivities. Each item object is
                // moved as it is, so its Key and Value stay together.
                foreach (object objDynamicClientObject in colDynamicObjects) {
                    lstAvailableActiviyTypes.Items.Remove(objDynamicClientObject);
                    lstSelectedActiviyTypes.Items.Add(objDynamicClientObject);
                }
                // After the move, the first remaining item in each list is highlighted, so
                // pressing a single-move button again moves the next one.
                if (0 < lstAvailableActiviyTypes.Items.Count) {
                    lstAvailableActiviyTypes.SelectedItem = lstAvailableActiviyTypes.Items[0];
                }
                if (0 < lstSelectedActiviyTypes.Items.Count) {
                    lstSelectedActiviyTypes.SelectedItem = lstSelectedActiviyTypes.Items[0];
                }
            } else {
                // Shown when the available list is already empty. With a non-empty list and
                // nothing highlighted, no message appears.
                KSMessageBox("MSG_SELECTREPORTACTIVITYTYPESS_MESSAGE_NOACTIVITY_TOSELECT", GetStaticLabelText("SELECTREPORTACTIVITYTYPES"));
            }
        }

        /// <summary>
        /// DialogResult is set explicitly before closing, in addition to the button's own
        /// DialogResult, so the caller sees Cancel.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
            CancelForm();
        }

        /// <summary>
        /// Moves every item, highlighted or not, back to the available list.
        /// </summary>
        private void btnMultipleDeselect_Click(object sender, System.EventArgs e) {
            DeselectActivities(false);
        }
        /// <summary>
        /// Moves every available item to the selected list.
        /// </summary>
        private void btnMultipleSelect_Click(object sender, System.EventArgs e) {
            SelectActivities(false);
        }

        /// <summary>
        /// The checks run in a fixed order, and only the first failing one shows a message: empty
        /// date, start date below the lower limit, start after end, no activity types at all,
        /// nothing selected. Only the final branch writes MainReport and runs the query.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e) {
            
            try
            {
                // An empty value in either calendar stops the report. Focus goes to the first
                // empty one.
                if("" == calActStartDate.Value.ToString() || "" == calActEndDate.Value.ToString())
                {
                    KSMessageBox("MSG_SELECTREPORTACTIVITYTYPESS_MESSAGE_DATE_NOTCORRECT", GetStaticLabelText("SELECTREPORTACTIVITYTYPES"));
                    if("" == calActStartDate.Value.ToString()) {
                        calActStartDate.Focus();
                        calActStartDate.Value = "";
                    }
                    else if("" == calActEndDate.Value.ToString()) {
                        calActEndDate.Focus();
                        calActEndDate.Value = "";
                    }
                }
                else if(DateTime.MinValue > Convert.ToDateTime(calActStartDate.Value))
                {
                    // Convert.ToDateTime throws on a value it cannot convert. The exception goes
                    // to the catch below instead of showing a date message.
                    KSMessageBox("MSG_SELECTREPORTACTIVITYTYPESS_MESSAGE_STARTDATE_LOWERLIMIT", GetStaticLabelText("SELECTREPORTACTIVITYTYPES"));
                    
                    calActStartDate.Focus();
                    
                }
                    
                else if(Convert.ToDateTime(calActStartDate.Value) > Convert.ToDateTime(calActEndDate.Value))
                {
                    // Equal dates pass this test, so a range of a single day is accepted. For
                    // example, a start of 03/01 with an end of 02/01 stops here and returns focus
                    // to the start calendar.
                    KSMessageBox("MSG_SELECTREPORTACTIVITYTYPESS_MESSAGE_STARTDATE_GREATER", GetStaticLabelText("SELECTREPORTACTIVITYTYPES"));
                    calActStartDate.Focus();

                }
                else if (0 >= lstAvailableActiviyTypes.Items.Count && 0 >= lstSelectedActiviyTypes.Items.Count)
                {
                    // Both lists are empty, which means the Load handler found no activity types.
                    // Focus is not moved because there is nothing to pick.
                    KSMessageBox("MSG_SELECTACTIVITIES", this.Text);
                }
                else if (0 >= lstSelectedActiviyTypes.Items.Count && 0 < lstAvailableActiviyTypes.Items.Count)
                {
                    // Exactly one of these two branches applies when the selected list is empty,
                    // since the one above already handled an empty available list. Focus moves to
                    // the available list so the user can pick from it.
                    KSMessageBox("MSG_SELECTACTIVITIES", this.Text);
                    lstAvailableActiviyTypes.Focus();
                }
                else
                {
                    // The dates come from the calendars' active day, not from Value, and are
                    // formatted as text in the current culture. Whoever reads MainReport must
                    // parse them with the same culture.
                    MainReport.actstartdate = calActStartDate.CalendarInfo.ActiveDay.Date.ToString(CultureInfo.CurrentCulture.DateTimeFormat);
                    MainReport.actenddate = calActEndDate.CalendarInfo.ActiveDay.Date.ToString(CultureInfo.CurrentCulture.DateTimeFormat);
                    // The list is reset first so keys from an earlier OK are not carried into the
                    // new string.
                    MainReport.activitylist = "";
                   foreach(Object o in lstSelectedActiviyTypes.Items) {
                        // Every list item is a KeyValuePair<string, string>, because the Load
                        // handler only adds that type. Adding any other type to either list would
                        // make this cast throw.
                        KeyValuePair<string, string> item = (KeyValuePair<string, string>) o;
                        // This builds a quoted, comma-separated list with single quotes doubled.
                        // For example, keys A and O'B give "'A','O''B',".
                        MainReport.activitylist = MainReport.activitylist + "'" + item.Key.ToString().Replace("'",("''")) + "',";
                    }
                    // This drops the trailing comma. It relies on the branches above having made
                    // sure that at least one type is selected, so the string is never empty here.
                    MainReport.activitylist = MainReport.activitylist.Remove(MainReport.activitylist.Length -1);

                    // "All Data" is replaced by an always-true condition. This writes back to the
                    // shared MainReport value, so later readers see "(1=1)".
                    if (MainReport.QueryCombo == "All Data")
                    {
                        MainReport.QueryCombo = "(1=1)";
                    }
                        // Every MainReport filter, including the activity dates and list set just
                        // above, goes to GetBillingSummary. Here the returned rows are only
                        // counted against the threshold.
                        DataTable dtResult = objIssues.GetBillingSummary(MainReport.QueryCombo, MainReport.DateFilter, MainReport.StartDate, MainReport.EndDate, MainReport.Status, MainReport.actstartdate, MainReport.actenddate, MainReport.activitylist, MainReport.group);


                        // The size prompt only appears when the row count reaches the threshold,
                        // because the || stops at the first true test. Choosing Cancel leaves
                        // DialogResult at None, so the caller does not take the result.
                        if (dtResult.Rows.Count < MainReport.reportWarnThreshold || DialogResult.OK == KSMessageBox(" ", GetStaticLabelText("REPORTS"), GetDBLabelText("MSG_REPORT_WARNING_THRESHOLD1") + " " + dtResult.Rows.Count.ToString() + " " + GetDBLabelText("MSG_REPORT_WARNING_THRESHOLD2"), MessageBoxButtons.OKCancel, false))
                        {
                            // For example, with a threshold of 500, a result of 499 rows sets OK
                            // without a prompt. A result of 500 rows shows the OK/Cancel prompt
                            // first.
                            base.DialogResult = DialogResult.OK;

                        }


                        // The dialog closes whether or not the large report was accepted.
                        CancelForm();

                    
                }
            }
            catch (System.Exception ex)
            {
                // Any failure is logged and shown in a message box. The dialog stays open with its
                // DialogResult unchanged.
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "SelectReportActivityTypes", "btnOK_Click");
 
            }


        }

        private void btnSingleDeselect_Click(object sender, System.EventArgs e) {
            DeselectActivities(true);
        }
        private void btnSingleSelect_Click(object sender, System.EventArgs e) {
            SelectActivities(true);
        }
        /// <summary>
        /// Double-clicking the available list moves its highlighted items, the same as the single
        /// select button.
        /// </summary>
        private void lstAvailableActiviyTypes_DoubleClick(object sender, System.EventArgs e) {
            SelectActivities(true);
        }
        /// <summary>
        /// Double-clicking the selected list moves its highlighted items back, the same as the
        /// single deselect button.
        /// </summary>
        private void lstSelectedActiviyTypes_DoubleClick(object sender, System.EventArgs e) {
            DeselectActivities(true);
        }
        /// <summary>
        /// Runs once when the form loads. It resets the shared dates, sets the default start date,
        /// loads the texts, creates objIssues and fills the available list.
        /// </summary>
        private void SelectReportActivityTypes_Load(object sender, System.EventArgs e) {
            try
            {
                // The shared activity dates are cleared so values from an earlier run are not
                // reused if this dialog is cancelled.
                MainReport.actstartdate = "";
                MainReport.actenddate = "";
                // The start date defaults to January 1 of the current year. The end date keeps its
                // own default.
                calActStartDate.Value = "01/01/" + System.DateTime.Today.Year;
               
                // Texts are loaded before the database work, so the captions are set even if the
                // activity-type query fails.
                LoadTextFromResourceFiles();
                // The connection string and database type both come from appSettings, and the
                // report object is built from them.
                String ConnectionString = ConfigurationManager.AppSettings["ConnectionString"];
                String DBType = ConfigurationManager.AppSettings["DbType"];
                objIssues = new Issues(ConnectionString, DBType);
                
                // This local table shadows the field with the same name. The field itself is not
                // filled here.
                DataTable dtActivityTypes = objIssues.GetActivityTypes();
                // The lists show Value and use Key as the value. For field changes these two
                // differ.
                lstAvailableActiviyTypes.DisplayMember = "Value";
                lstAvailableActiviyTypes.ValueMember = "Key";
                lstSelectedActiviyTypes.DisplayMember = "Value";
                lstSelectedActiviyTypes.ValueMember = "Key";
                // Activity types starting with FLDCHG, BAECHG or BACCHG are kept apart here and
                // added after the others with a readable label. All other types are listed with
                // their raw name as both key and display text.
                DataRow[] oActivityType = dtActivityTypes.Select("IAC_ACTIVITY_TYPE NOT LIKE 'FLDCHG%'AND IAC_ACTIVITY_TYPE NOT LIKE 'BAECHG%' AND IAC_ACTIVITY_TYPE NOT LIKE 'BACCHG%'");
                // Ordinary activity types go in first, in the order the Select returns them, with
                // the raw type as both Key and Value.
                foreach (DataRow row in oActivityType)
                {
                    String listitem = row["IAC_ACTIVITY_TYPE"].ToString();
                    lstAvailableActiviyTypes.Items.Add(new KeyValuePair<string, string>(listitem, listitem));

                }

                // This second query picks the complement of the first one by prefix, so these
                // field-change types always follow the ordinary ones in the list.
                DataRow[] oFieldChanges = dtActivityTypes.Select("IAC_ACTIVITY_TYPE LIKE 'FLDCHG%'OR IAC_ACTIVITY_TYPE LIKE 'BAECHG%' OR IAC_ACTIVITY_TYPE LIKE 'BACCHG%'");
                foreach (DataRow row in oFieldChanges)
                {
                    String listItemKey = row["IAC_ACTIVITY_TYPE"].ToString();
                    String listItemValue = "";
                    // The query matches the prefix without its underscore, so a key such as
                    // "FLDCHGX" matches the query but fails this test. It takes the else branch
                    // and is looked up by the whole key.
                    if (listItemKey.Contains("FLDCHG_") || listItemKey.Contains("BAECHG_") || listItemKey.Contains("BACCHG_"))
                    {
                        // Each of these prefixes, with its underscore, is 7 characters long, so
                        // the label is looked up by the rest of the key. For example,
                        // "FLDCHG_PRIORITY" looks up "PRIORITY". The full key is still what goes
                        // into the report filter.
                        listItemValue = GetDBLabelText(listItemKey.Substring(7));
                    }
                    else
                    {
                        listItemValue = GetDBLabelText(listItemKey);
                    }

                    // A missing label becomes empty so the suffix below still marks the kind of
                    // change instead of failing on null.
                    if( listItemValue == null ) {
                        listItemValue = "";
                    }
                    
                    // The suffix is chosen by the first tag found, checked in the order FLDCHG_,
                    // BAECHG_, BACCHG_. A key with no underscore after its prefix gets no suffix,
                    // and its label may be empty.
                    if (listItemKey.Contains("FLDCHG_"))
                    {
                        listItemValue = listItemValue + " (Field Change)";
                    }
                    else if ( listItemKey.Contains("BAECHG_"))
                    {
                        listItemValue = listItemValue + " (Field Change-HDAutoEscalate)";
                    }
                    else if ( listItemKey.Contains("BACCHG_"))
                    {
                        listItemValue = listItemValue + " (Field Change-HDAccess)";
                    }
                    // The full raw key is stored as Key, so the report filter built in btnOK_Click
                    // uses the raw type and not the label.
                    lstAvailableActiviyTypes.Items.Add(new KeyValuePair<string, string>(listItemKey, listItemValue));
                }
                // The first available item is highlighted so a single move works without clicking
                // first.
                if (0 < lstAvailableActiviyTypes.Items.Count)
                {
                    lstAvailableActiviyTypes.SelectedItem = lstAvailableActiviyTypes.Items[0];
                }
                // The constructor adds no items, so on a freshly built dialog the selected list is
                // empty and this branch does nothing.
                if (0 < lstSelectedActiviyTypes.Items.Count)
                {
                    lstSelectedActiviyTypes.SelectedItem = lstSelectedActiviyTypes.Items[0];
                }
            }
            catch (System.Exception ex)
            {
                // If loading fails, the error is shown and the lists may be left partly filled.
                ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "SelectReportActivityTypes", "SelectReportActivityTypes_Load");

            }
        }
    }
}
