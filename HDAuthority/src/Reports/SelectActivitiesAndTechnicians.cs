/*
 * A dialog for choosing the activity types, an activity date range and the technicians for a
 * report, whose choices are written into static fields on MainReport. On load it builds an Issues
 * object from the app settings, fills the available activity and technician lists with
 * KeyValuePair<string,string> items, and sets the start date to January 1 of the current year.
 * Four helper methods move items between each pair of available and selected lists, driven by the
 * arrow buttons and by double clicks. The OK handler checks the choices in a fixed order, builds a
 * quoted activity list and a comma-separated user id list, and asks for confirmation when the
 * issue count reaches MainReport.reportWarnThreshold.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Configuration;
using Garrario.HelpDeskBus.ErrorHandling;
using Garrario.HelpDeskBus.Reports;
using System.Collections.Generic;
namespace Garrario.HelpDesk.Reports
{
	/// <summary>
	/// Summary description for SelectActivitiesAndTechnicians.
	/// </summary>
	public class SelectActivitiesAndTechnicians : Garrario.HelpDesk.MdiDialogBoxChildTemplate
	{
		#region Declarations
		private Garrario.HelpDesk.UIControls.KSButton btnOK;
		private Garrario.HelpDesk.UIControls.KSButton btnCancel;
	
		/// <summary>
		/// Bordered panel holding the start and end date combos and their caption.
		/// </summary>
		private Garrario.HelpDesk.UIControls.KSPanel ksPanel1;

		/// <summary>
		/// End of the activity date range, stored as text in MainReport.actenddate when OK
		/// succeeds.
		/// </summary>
		private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo calActEndDate;
		private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo calActStartDate;

		private Garrario.HelpDesk.UIControls.KSLabel lblActivitiesInBetween;
		private Garrario.HelpDesk.UIControls.KSLabel lblSelectedActivityTypes;
		private Garrario.HelpDesk.UIControls.KSLabel lblAvailableActivityTypes;

		/// <summary>
		/// "&gt;" and "&lt;" move only the highlighted items; "&gt;&gt;" and "&lt;&lt;" move every
		/// item in the source list.
		/// </summary>
		private Garrario.HelpDesk.UIControls.KSButton btnMultipleDeselect;
		private Garrario.HelpDesk.UIControls.KSButton btnSingleDeselect;
		private Garrario.HelpDesk.UIControls.KSButton btnMultipleSelect;
		private Garrario.HelpDesk.UIControls.KSButton btnSingleSelect;

		/// <summary>
		/// Items are KeyValuePair&lt;string,string&gt;; the Key of each one goes into
		/// MainReport.activitylist, so nothing else may be added here.
		/// </summary>
		private Garrario.HelpDesk.UIControls.KSListBox lstSelectedActiviyTypes;
		private Garrario.HelpDesk.UIControls.KSListBox lstAvailableActiviyTypes;
		
		private System.ComponentModel.Container components = null;
		private Garrario.HelpDesk.UIControls.KSLabel lblSelected;
		private Garrario.HelpDesk.UIControls.KSLabel lblAvailable;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		/// <summary>
		/// Holds the chosen technicians, each keyed by US_USER_ID; btnOK_Click casts every item
		/// back to KeyValuePair&lt;string,string&gt;.
		/// </summary>
		private Garrario.HelpDesk.UIControls.KSListBox lstSelected;
		private Garrario.HelpDesk.UIControls.KSListBox lstAvailable;
		private Garrario.HelpDesk.UIControls.KSButton btnTechMultipleDeselect;
		private Garrario.HelpDesk.UIControls.KSButton btnTechSingleDeselect;
		private Garrario.HelpDesk.UIControls.KSButton btnTechMultipleSelect;
		private Garrario.HelpDesk.UIControls.KSButton btnTechSingleSelect;
		#endregion

		#region member variables
		/// <summary>
		/// Caption for every message box; it is empty until LoadTextFromResourceFiles fills it
		/// during Load.
		/// </summary>
		string formTitle;
		/// <summary>
		/// Created in the Load handler and used again in btnOK_Click, so it is null if Load failed
		/// before creating it.
		/// </summary>
		Garrario.HelpDeskBus.Reports.Issues objIssues=null;
		#endregion member variables

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are disposed only on the explicit Dispose path, not when called
			// from a finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton3 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton4 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SelectActivitiesAndTechnicians));
            btnOK = new Garrario.HelpDesk.UIControls.KSButton();
            btnCancel = new Garrario.HelpDesk.UIControls.KSButton();
            ksPanel1 = new Garrario.HelpDesk.UIControls.KSPanel();
            calActEndDate = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            calActStartDate = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            lblActivitiesInBetween = new Garrario.HelpDesk.UIControls.KSLabel();
            lblSelectedActivityTypes = new Garrario.HelpDesk.UIControls.KSLabel();
            lblAvailableActivityTypes = new Garrario.HelpDesk.UIControls.KSLabel();
            btnMultipleDeselect = new Garrario.HelpDesk.UIControls.KSButton();
            btnSingleDeselect = new Garrario.HelpDesk.UIControls.KSButton();
            btnMultipleSelect = new Garrario.HelpDesk.UIControls.KSButton();
            btnSingleSelect = new Garrario.HelpDesk.UIControls.KSButton();
            lstSelectedActiviyTypes = new Garrario.HelpDesk.UIControls.KSListBox();
            lstAvailableActiviyTypes = new Garrario.HelpDesk.UIControls.KSListBox();
            lblSelected = new Garrario.HelpDesk.UIControls.KSLabel();
            lblAvailable = new Garrario.HelpDesk.UIControls.KSLabel();
            groupBox1 = new System.Windows.Forms.GroupBox();
            groupBox2 = new System.Windows.Forms.GroupBox();
            btnTechMultipleDeselect = new Garrario.HelpDesk.UIControls.KSButton();
            btnTechSingleDeselect = new Garrario.HelpDesk.UIControls.KSButton();
            btnTechMultipleSelect = new Garrario.HelpDesk.UIControls.KSButton();
            lstSelected = new Garrario.HelpDesk.UIControls.KSListBox();
            lstAvailable = new Garrario.HelpDesk.UIControls.KSListBox();
            btnTechSingleSelect = new Garrario.HelpDesk.UIControls.KSButton();
            ksPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)calActEndDate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)calActStartDate).BeginInit();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            SuspendLayout();
            // 
            // btnOK
            // 
            appearance17.BackColor = Color.FromArgb(246, 246, 243);
            appearance17.ForeColor = Color.Black;
            btnOK.Appearance = appearance17;
            btnOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003Button;
            btnOK.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            appearance18.BackColor = Color.White;
            appearance18.BackColor2 = Color.FromArgb(255, 255, 192);
            appearance18.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            btnOK.HotTrackAppearance = appearance18;
            btnOK.HotTracking = true;
            btnOK.Location = new Point(365, 400);
            btnOK.Name = "btnOK";
            appearance19.BackColor = Color.WhiteSmoke;
            appearance19.BackColor2 = Color.FromArgb(255, 255, 192);
            appearance19.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            btnOK.PressedAppearance = appearance19;
            btnOK.ShowOutline = false;
            btnOK.TabIndex = 16;
            btnOK.Text = "OK";
            btnOK.Click += new System.EventHandler(btnOK_Click);
            // 
            // btnCancel
            // 
            appearance20.BackColor = Color.FromArgb(246, 246, 243);
            appearance20.ForeColor = Color.Black;
            btnCancel.Appearance = appearance20;
            btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003Button;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            appearance11.BackColor = Color.White;
            appearance11.BackColor2 = Color.FromArgb(255, 255, 192);
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            btnCancel.HotTrackAppearance = appearance11;
            btnCancel.HotTracking = true;
            btnCancel.Location = new Point(448, 400);
            btnCancel.Name = "btnCancel";
            appearance12.BackColor = Color.WhiteSmoke;
            appearance12.BackColor2 = Color.FromArgb(255, 255, 192);
            appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            btnCancel.PressedAppearance = appearance12;
            btnCancel.ShowOutline = false;
            btnCancel.TabIndex = 17;
            btnCancel.Text = "Cancel";
            btnCancel.Click += new System.EventHandler(btnCancel_Click);
            // 
            // ksPanel1
            // 
            ksPanel1.BorderStyle = BorderStyle.FixedSingle;
            ksPanel1.Controls.Add(calActEndDate);
            ksPanel1.Controls.Add(calActStartDate);
            ksPanel1.Controls.Add(lblActivitiesInBetween);
            ksPanel1.Location = new Point(96, 256);
            ksPanel1.Name = "ksPanel1";
            ksPanel1.Size = new Size(232, 72);
            ksPanel1.TabIndex = 34;
            // 
            // calActEndDate
            // 
            dateButton3.Caption = "Today";
            calActEndDate.DateButtons.Add(dateButton3);
            calActEndDate.Location = new Point(119, 32);
            calActEndDate.Name = "calActEndDate";
            calActEndDate.NonAutoSizeHeight = 23;
            calActEndDate.Size = new Size(104, 21);
            calActEndDate.TabIndex = 8;
            // 
            // calActStartDate
            // 
            dateButton4.Caption = "Today";
            calActStartDate.DateButtons.Add(dateButton4);
            calActStartDate.Location = new Point(8, 32);
            calActStartDate.Name = "calActStartDate";
            calActStartDate.NonAutoSizeHeight = 23;
            calActStartDate.Size = new Size(104, 21);
            calActStartDate.TabIndex = 7;
            // 
            // lblActivitiesInBetween
            // 
            lblActivitiesInBetween.BackColor = Color.Transparent;
            lblActivitiesInBetween.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblActivitiesInBetween.ForeColor = Color.FromArgb(82, 107, 165);
            lblActivitiesInBetween.Location = new Point(56, 8);
            lblActivitiesInBetween.Name = "lblActivitiesInBetween";
            lblActivitiesInBetween.Size = new Size(120, 16);
            lblActivitiesInBetween.TabIndex = 10;
            lblActivitiesInBetween.Text = "Activities in between";
            // 
            // lblSelectedActivityTypes
            // 
            lblSelectedActivityTypes.BackColor = Color.Transparent;
            lblSelectedActivityTypes.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblSelectedActivityTypes.ForeColor = Color.FromArgb(82, 107, 165);
            lblSelectedActivityTypes.Location = new Point(256, 16);
            lblSelectedActivityTypes.Name = "lblSelectedActivityTypes";
            lblSelectedActivityTypes.Size = new Size(144, 15);
            lblSelectedActivityTypes.TabIndex = 33;
            lblSelectedActivityTypes.Text = "Selected  Activity Type";
            // 
            // lblAvailableActivityTypes
            // 
            lblAvailableActivityTypes.BackColor = Color.Transparent;
            lblAvailableActivityTypes.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblAvailableActivityTypes.ForeColor = Color.FromArgb(82, 107, 165);
            lblAvailableActivityTypes.Location = new Point(8, 16);
            lblAvailableActivityTypes.Name = "lblAvailableActivityTypes";
            lblAvailableActivityTypes.Size = new Size(144, 15);
            lblAvailableActivityTypes.TabIndex = 32;
            lblAvailableActivityTypes.Text = "Available Activity Types";
            // 
            // btnMultipleDeselect
            // 
            appearance21.BackColor = Color.FromArgb(246, 246, 243);
            appearance21.ForeColor = Color.Black;
            btnMultipleDeselect.Appearance = appearance21;
            btnMultipleDeselect.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003Button;
            btnMultipleDeselect.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            appearance22.BackColor = Color.White;
            appearance22.BackColor2 = Color.FromArgb(255, 255, 192);
            appearance22.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            btnMultipleDeselect.HotTrackAppearance = appearance22;
            btnMultipleDeselect.HotTracking = true;
            btnMultipleDeselect.Location = new Point(192, 192);
            btnMultipleDeselect.Name = "btnMultipleDeselect";
            appearance23.BackColor = Color.WhiteSmoke;
            appearance23.BackColor2 = Color.FromArgb(255, 255, 192);
            appearance23.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            btnMultipleDeselect.PressedAppearance = appearance23;
            btnMultipleDeselect.ShowOutline = false;
            btnMultipleDeselect.Size = new Size(48, 23);
            btnMultipleDeselect.TabIndex = 5;
            btnMultipleDeselect.Text = "<<";
            btnMultipleDeselect.Click += new System.EventHandler(btnMultipleDeselect_Click);
            // 
            // btnSingleDeselect
            // 
            appearance24.BackColor = Color.FromArgb(246, 246, 243);
            appearance24.ForeColor = Color.Black;
            btnSingleDeselect.Appearance = appearance24;
            btnSingleDeselect.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003Button;
            btnSingleDeselect.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            appearance13.BackColor = Color.White;
            appearance13.BackColor2 = Color.FromArgb(255, 255, 192);
            appearance13.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            btnSingleDeselect.HotTrackAppearance = appearance13;
            btnSingleDeselect.HotTracking = true;
            btnSingleDeselect.Location = new Point(192, 152);
            btnSingleDeselect.Name = "btnSingleDeselect";
            appearance14.BackColor = Color.WhiteSmoke;
            appearance14.BackColor2 = Color.FromArgb(255, 255, 192);
            appearance14.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            btnSingleDeselect.PressedAppearance = appearance14;
            btnSingleDeselect.ShowOutline = false;
            btnSingleDeselect.Size = new Size(48, 23);
            btnSingleDeselect.TabIndex = 4;
            btnSingleDeselect.Text = "<";
            btnSingleDeselect.Click += new System.EventHandler(btnSingleDeselect_Click);
            // 
            // btnMultipleSelect
            // 
            appearance15.BackColor = Color.FromArgb(246, 246, 243);
            appearance15.ForeColor = Color.Black;
            btnMultipleSelect.Appearance = appearance15;
            btnMultipleSelect.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003Button;
            btnMultipleSelect.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            appearance16.BackColor = Color.White;
            appearance16.BackColor2 = Color.FromArgb(255, 255, 192);
            appearance16.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            btnMultipleSelect.HotTrackAppearance = appearance16;
            btnMultipleSelect.HotTracking = true;
            btnMultipleSelect.Location = new Point(192, 112);
            btnMultipleSelect.Name = "btnMultipleSelect";
            appearance9.BackColor = Color.WhiteSmoke;
            appearance9.BackColor2 = Color.FromArgb(255, 255, 192);
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            btnMultipleSelect.PressedAppearance = appearance9;
            btnMultipleSelect.ShowOutline = false;
            btnMultipleSelect.Size = new Size(48, 23);
            btnMultipleSelect.TabIndex = 3;
            btnMultipleSelect.Text = ">>";
            btnMultipleSelect.Click += new System.EventHandler(btnMultipleSelect_Click);
            // 
            // btnSingleSelect
            // 
            appearance10.BackColor = Color.FromArgb(246, 246, 243);
            appearance10.ForeColor = Color.Black;
            btnSingleSelect.Appearance = appearance10;
            btnSingleSelect.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003Button;
            btnSingleSelect.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            appearance5.BackColor = Color.White;
            appearance5.BackColor2 = Color.FromArgb(255, 255, 192);
            appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            btnSingleSelect.HotTrackAppearance = appearance5;
            btnSingleSelect.HotTracking = true;
            btnSingleSelect.Location = new Point(192, 72);
            btnSingleSelect.Name = "btnSingleSelect";
            appearance6.BackColor = Color.WhiteSmoke;
            appearance6.BackColor2 = Color.FromArgb(255, 255, 192);
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            btnSingleSelect.PressedAppearance = appearance6;
            btnSingleSelect.ShowOutline = false;
            btnSingleSelect.Size = new Size(48, 23);
            btnSingleSelect.TabIndex = 2;
            btnSingleSelect.Text = ">";
            btnSingleSelect.Click += new System.EventHandler(btnSingleSelect_Click);
            // 
            // lstSelectedActiviyTypes
            // 
            lstSelectedActiviyTypes.BackColor = Color.White;
            lstSelectedActiviyTypes.BorderStyle = BorderStyle.FixedSingle;
            lstSelectedActiviyTypes.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lstSelectedActiviyTypes.ItemHeight = 14;
            lstSelectedActiviyTypes.Location = new Point(256, 40);
            lstSelectedActiviyTypes.Name = "lstSelectedActiviyTypes";
            lstSelectedActiviyTypes.SelectionMode = SelectionMode.MultiExtended;
            lstSelectedActiviyTypes.Size = new Size(168, 198);
            lstSelectedActiviyTypes.TabIndex = 6;
            lstSelectedActiviyTypes.DoubleClick += new System.EventHandler(lstSelectedActiviyTypes_DoubleClick);
            // 
            // lstAvailableActiviyTypes
            // 
            lstAvailableActiviyTypes.BackColor = Color.White;
            lstAvailableActiviyTypes.BorderStyle = BorderStyle.FixedSingle;
            lstAvailableActiviyTypes.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lstAvailableActiviyTypes.ItemHeight = 14;
            lstAvailableActiviyTypes.Location = new Point(8, 40);
            lstAvailableActiviyTypes.Name = "lstAvailableActiviyTypes";
            lstAvailableActiviyTypes.SelectionMode = SelectionMode.MultiExtended;
            lstAvailableActiviyTypes.Size = new Size(168, 198);
            lstAvailableActiviyTypes.TabIndex = 1;
            lstAvailableActiviyTypes.DoubleClick += new System.EventHandler(lstAvailableActiviyTypes_DoubleClick);
            // 
            // lblSelected
            // 
            lblSelected.BackColor = Color.Transparent;
            lblSelected.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblSelected.ForeColor = Color.FromArgb(82, 107, 165);
            lblSelected.Location = new Point(256, 16);
            lblSelected.Name = "lblSelected";
            lblSelected.Size = new Size(168, 16);
            lblSelected.TabIndex = 50;
            lblSelected.Text = "Selected Technician";
            // 
            // lblAvailable
            // 
            lblAvailable.BackColor = Color.Transparent;
            lblAvailable.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblAvailable.ForeColor = Color.FromArgb(82, 107, 165);
            lblAvailable.Location = new Point(8, 16);
            lblAvailable.Name = "lblAvailable";
            lblAvailable.Size = new Size(160, 16);
            lblAvailable.TabIndex = 49;
            lblAvailable.Text = "Available Technician";
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(ksPanel1);
            groupBox1.Controls.Add(lblSelectedActivityTypes);
            groupBox1.Controls.Add(lblAvailableActivityTypes);
            groupBox1.Controls.Add(btnMultipleDeselect);
            groupBox1.Controls.Add(btnSingleDeselect);
            groupBox1.Controls.Add(btnMultipleSelect);
            groupBox1.Controls.Add(btnSingleSelect);
            groupBox1.Controls.Add(lstSelectedActiviyTypes);
            groupBox1.Controls.Add(lstAvailableActiviyTypes);
            groupBox1.Location = new Point(8, 32);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(432, 344);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(btnTechMultipleDeselect);
            groupBox2.Controls.Add(btnTechSingleDeselect);
            groupBox2.Controls.Add(btnTechMultipleSelect);
            groupBox2.Controls.Add(lstSelected);
            groupBox2.Controls.Add(lstAvailable);
            groupBox2.Controls.Add(btnTechSingleSelect);
            groupBox2.Controls.Add(lblAvailable);
            groupBox2.Controls.Add(lblSelected);
            groupBox2.Location = new Point(448, 32);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(432, 344);
            groupBox2.TabIndex = 9;
            groupBox2.TabStop = false;
            // 
            // btnTechMultipleDeselect
            // 
            appearance1.BackColor = Color.FromArgb(246, 246, 243);
            appearance1.BackColorDisabled = Color.Gainsboro;
            appearance1.ForeColor = Color.Black;
            btnTechMultipleDeselect.Appearance = appearance1;
            btnTechMultipleDeselect.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003Button;
            btnTechMultipleDeselect.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            appearance2.BackColor = Color.White;
            appearance2.BackColor2 = Color.FromArgb(255, 255, 192);
            appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            btnTechMultipleDeselect.HotTrackAppearance = appearance2;
            btnTechMultipleDeselect.HotTracking = true;
            btnTechMultipleDeselect.Location = new Point(192, 192);
            btnTechMultipleDeselect.Name = "btnTechMultipleDeselect";
            appearance3.BackColor = Color.WhiteSmoke;
            appearance3.BackColor2 = Color.FromArgb(255, 255, 192);
            appearance3.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            btnTechMultipleDeselect.PressedAppearance = appearance3;
            btnTechMultipleDeselect.ShowOutline = false;
            btnTechMultipleDeselect.Size = new Size(48, 23);
            btnTechMultipleDeselect.TabIndex = 14;
            btnTechMultipleDeselect.Text = "<<";
            btnTechMultipleDeselect.Click += new System.EventHandler(btnTechMultipleDeselect_Click);
            // 
            // btnTechSingleDeselect
            // 
            appearance4.BackColor = Color.FromArgb(246, 246, 243);
            appearance4.BackColorDisabled = Color.Gainsboro;
            appearance4.ForeColor = Color.Black;
            btnTechSingleDeselect.Appearance = appearance4;
            btnTechSingleDeselect.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003Button;
            btnTechSingleDeselect.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            appearance7.BackColor = Color.White;
            appearance7.BackColor2 = Color.FromArgb(255, 255, 192);
            appearance7.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            btnTechSingleDeselect.HotTrackAppearance = appearance7;
            btnTechSingleDeselect.HotTracking = true;
            btnTechSingleDeselect.Location = new Point(192, 152);
            btnTechSingleDeselect.Name = "btnTechSingleDeselect";
            appearance8.BackColor = Color.WhiteSmoke;
            appearance8.BackColor2 = Color.FromArgb(255, 255, 192);
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            btnTechSingleDeselect.PressedAppearance = appearance8;
            btnTechSingleDeselect.ShowOutline = false;
            btnTechSingleDeselect.Size = new Size(48, 23);
            btnTechSingleDeselect.TabIndex = 13;
            btnTechSingleDeselect.Text = "<";
            btnTechSingleDeselect.Click += new System.EventHandler(btnTechSingleDeselect_Click);
            // 
            // btnTechMultipleSelect
            // 
            appearance25.BackColor = Color.FromArgb(246, 246, 243);
            appearance25.BackColorDisabled = Color.Gainsboro;
            appearance25.ForeColor = Color.Black;
            btnTechMultipleSelect.Appearance = appearance25;
            btnTechMultipleSelect.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003Button;
            btnTechMultipleSelect.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            appearance26.BackColor = Color.White;
            appearance26.BackColor2 = Color.FromArgb(255, 255, 192);
            appearance26.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            btnTechMultipleSelect.HotTrackAppearance = appearance26;
            btnTechMultipleSelect.HotTracking = true;
            btnTechMultipleSelect.Location = new Point(192, 112);
            btnTechMultipleSelect.Name = "btnTechMultipleSelect";
            appearance27.BackColor = Color.WhiteSmoke;
            appearance27.BackColor2 = Color.FromArgb(255, 255, 192);
            appearance27.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            btnTechMultipleSelect.PressedAppearance = appearance27;
            btnTechMultipleSelect.ShowOutline = false;
            btnTechMultipleSelect.Size = new Size(48, 23);
            btnTechMultipleSelect.TabIndex = 12;
            btnTechMultipleSelect.Text = ">>";
            btnTechMultipleSelect.Click += new System.EventHandler(btnTechMultipleSelect_Click);
            // 
            // lstSelected
            // 
            lstSelected.BackColor = Color.White;
            lstSelected.BorderStyle = BorderStyle.FixedSingle;
            lstSelected.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lstSelected.ItemHeight = 14;
            lstSelected.Location = new Point(256, 40);
            lstSelected.Name = "lstSelected";
            lstSelected.SelectionMode = SelectionMode.MultiExtended;
            lstSelected.Size = new Size(168, 198);
            lstSelected.TabIndex = 15;
            lstSelected.DoubleClick += new System.EventHandler(lstSelected_DoubleClick);
            // 
            // lstAvailable
            // 
            lstAvailable.BackColor = Color.White;
            lstAvailable.BorderStyle = BorderStyle.FixedSingle;
            lstAvailable.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lstAvailable.ItemHeight = 14;
            lstAvailable.Location = new Point(8, 40);
            lstAvailable.Name = "lstAvailable";
            lstAvailable.SelectionMode = SelectionMode.MultiExtended;
            lstAvailable.Size = new Size(168, 198);
            lstAvailable.TabIndex = 10;
            lstAvailable.DoubleClick += new System.EventHandler(lstAvailable_DoubleClick);
            // 
            // btnTechSingleSelect
            // 
            appearance28.BackColor = Color.FromArgb(246, 246, 243);
            appearance28.BackColorDisabled = Color.Gainsboro;
            appearance28.BackColorDisabled2 = Color.Gainsboro;
            appearance28.ForeColor = Color.Black;
            btnTechSingleSelect.Appearance = appearance28;
            btnTechSingleSelect.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003Button;
            btnTechSingleSelect.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            appearance29.BackColor = Color.White;
            appearance29.BackColor2 = Color.FromArgb(255, 255, 192);
            appearance29.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            btnTechSingleSelect.HotTrackAppearance = appearance29;
            btnTechSingleSelect.HotTracking = true;
            btnTechSingleSelect.Location = new Point(192, 72);
            btnTechSingleSelect.Name = "btnTechSingleSelect";
            appearance30.BackColor = Color.WhiteSmoke;
            appearance30.BackColor2 = Color.FromArgb(255, 255, 192);
            appearance30.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            btnTechSingleSelect.PressedAppearance = appearance30;
            btnTechSingleSelect.ShowOutline = false;
            btnTechSingleSelect.Size = new Size(48, 23);
            btnTechSingleSelect.TabIndex = 11;
            btnTechSingleSelect.Text = ">";
            btnTechSingleSelect.Click += new System.EventHandler(btnTechSingleSelect_Click);
            // 
            // SelectActivitiesAndTechnicians
            // 
            AcceptButton = btnOK;
            AutoScaleBaseSize = new Size(5, 13);
            CancelButton = btnCancel;
            ClientSize = new Size(888, 454);
            Controls.Add(groupBox2);
            Controls.Add(groupBox1);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "SelectActivitiesAndTechnicians";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Select Activities and Technicians";
            Load += new System.EventHandler(SelectActivitiesAndTechnicians_Load);
            ksPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)calActEndDate).EndInit();
            ((System.ComponentModel.ISupportInitialize)calActStartDate).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            ResumeLayout(false);

		}
		#endregion
		#region methods

		#region constructor
		/// <summary>
		/// Constructor
		/// </summary>
		public SelectActivitiesAndTechnicians()
		{
			// Builds the controls and wires their events before any handler can run.
			InitializeComponent();
			// Gives messages a non-null caption until the localised title is loaded.
			formTitle="";
		}//constructor ends
		#endregion constructor

		/// <summary>
		/// Code to cancel the form
		/// </summary>
		public override void CancelForm()
		{
			// Adds no logic of its own; it passes the call to the base dialog template.
			base.CancelForm();
		}//method ends
		
		#region DeselectActivities()
		/// <summary>
		/// Method to Deselect Activities from selected activity list
		/// </summary>
		private void DeselectActivities(bool SelectedOnly)
		{
			// An empty selected list shows a message and moves nothing; a non-empty list with
			// nothing highlighted moves nothing and shows no message.
			if (0<lstSelectedActiviyTypes.Items.Count)
			{
				// The items are copied first because the loop below changes the same collections
				// it would otherwise be enumerating.
				List<object> ExistingList=new List<object>();
				if (SelectedOnly)
				{
					foreach(object item in this.lstSelectedActiviyTypes.SelectedItems)
					{
						ExistingList.Add(item);
					}
				}
				else
				{
					foreach(object item in this.lstSelectedActiviyTypes.Items)
					{
						ExistingList.Add(item);
					}
				}
				// Each item is added to the end of the available list, and Remove then takes the
				// first equal entry out of the selected list.
				foreach (object item in ExistingList)
				{
					this.lstAvailableActiviyTypes.Items.Add(item);
					this.lstSelectedActiviyTypes.Items.Remove(item);
				}

				// Highlighting the first remaining item in each list lets the single-move buttons
				// act again without a click.
				if(0<lstSelectedActiviyTypes.Items.Count)
				{
					lstSelectedActiviyTypes.SelectedItem = lstSelectedActiviyTypes.Items[0];
				}
				if (0<lstAvailableActiviyTypes.Items.Count)
				{
					lstAvailableActiviyTypes.SelectedItem = lstAvailableActiviyTypes.Items[0];
				}
			}
			else 
			{
				//Display the msg "No Activity to Deselect"
				KSMessageBox("MSG_SELECTACTIVITIESANDTECHNICIANS_MESSAGE_NO_ACTIVITY_TODESELECT",formTitle);
			}
		}
		#endregion DeselectActivities()

		#region DeselectTechnicians()
		/// <summary>
		/// Method to Deselect technicians from Selected Technician list
		/// </summary>
		private void DeselectTechnicians(bool SelectedOnly)
		{
			// Works like DeselectActivities but on the technician lists, with its own message when
			// the selected list is empty.
			if (0<this.lstSelected.Items.Count)
			{
				List<object> ExistingList=new List<object>();
				if (SelectedOnly)
				{
					foreach (object item in this.lstSelected.SelectedItems)
					{
						ExistingList.Add(item);
					}
				}
				else
				{
					foreach (object item in this.lstSelected.Items)
					{
						ExistingList.Add(item);
					}
				}
				foreach (object item in ExistingList)
				{
					this.lstAvailable.Items.Add(item);
					this.lstSelected.Items.Remove(item);
				}
				if(0<lstSelected.Items.Count)
				{
					lstSelected.SelectedItem=lstSelected.Items[0];
				}
				if(0<lstAvailable.Items.Count)
				{
					lstAvailable.SelectedItem=lstAvailable.Items[0];
				}
			}
			else 
			{
				//Displays the message "No Technician to Deselect"
				KSMessageBox("MSG_SELECTACTIVITIESANDTECHNICIANS_MESSAGE_NO_TECHNICIAN_TODESELECT",formTitle);
			}
		}
		#endregion DeselectTechnicians()

		#region LoadTextFromResourceFiles()
		/// <summary>
		/// Method to Load text from resource file and assign to controls
		/// </summary>
		private void LoadTextFromResourceFiles()
		{
			// If a label lookup throws, the error is logged and shown, and the remaining controls
			// keep their designer text.
			try
			{
				// The same text serves as the window title and as the caption for later messages.
				formTitle				=GetStaticLabelText("SELECTACTIVITIESANDTECHNICIANS");
				this.Text				=formTitle;
				
				//Activity Types frames
				this.lblAvailableActivityTypes.Text	=GetDBLabelText("REPORTS.SELECTREPORTACTIVITYTYPES.AVAILABLEACTIVITYTYPES");
				this.lblSelectedActivityTypes.Text		=GetDBLabelText("REPORTS.SELECTREPORTACTIVITYTYPES.SELECTEDACTIVITYTYPES");
				this.lblActivitiesInBetween.Text		=GetDBLabelText("REPORTS.SELECTREPORTACTIVITYTYPES.ACTIVITIESINBETWEEN");				
																
				//Technician frames
				this.lblAvailable.Text				=GetStaticLabelText("AVAILABLETECHNICIANS");
				this.lblSelected.Text					=GetStaticLabelText("SELECTEDTECHNICIANS");
			
				// Common buttons
				this.btnOK.Text=GetDBLabelText("BTN_OK");
				this.btnCancel.Text=GetDBLabelText("BTN_CANCEL");
			}
			catch (Exception excep)
			{
				//Writes to log and Displays error message in a messagebox
				ErrorLogger.LogErrorWithMsgBox(excep.ToString(),"SelectActivitiesAndTechnicians","LoadTextFromResourceFiles");
			}
		}//method ends
		#endregion LoadTextFromResourceFiles()

		#region SelectActivities()
		/// <summary>
		/// Method to Select Activities and transfer to selected activity list
		/// </summary>
		private void SelectActivities(bool SelectedOnly)
		{
			// Mirror of DeselectActivities: items go from the available list to the end of the
			// selected list.
			if (0<lstAvailableActiviyTypes.Items.Count)
			{
				// A snapshot of the items to move, so the list collections are not changed while
				// being enumerated.
				List<object> ExistingList=new List<object>();
				if (SelectedOnly)
				{
					foreach(object item in this.lstAvailableActiviyTypes.SelectedItems)
					{
						ExistingList.Add(item);
					}
				}
				else
				{
					foreach(object item in this.lstAvailableActiviyTypes.Items)
					{
						ExistingList.Add(item);
					}

				}
				
				// Order within the selected list follows the order in which the items were chosen,
				// not their order from the database.
				foreach (object item in ExistingList)
				{
					this.lstAvailableActiviyTypes.Items.Remove(item);
					this.lstSelectedActiviyTypes.Items.Add(item);
				}

				if(0<lstAvailableActiviyTypes.Items.Count)
				{
					lstAvailableActiviyTypes.SelectedItem=lstAvailableActiviyTypes.Items[0];
				}
				if(0<lstSelectedActiviyTypes.Items.Count)
				{
					lstSelectedActiviyTypes.SelectedItem = lstSelectedActiviyTypes.Items[0];
				}
			}
			else 
			{
				//Displays the message "No Activity to Select"
				KSMessageBox("MSG_SELECTACTIVITIESANDTECHNICIANS_MESSAGE_NO_ACTIVITY_TOSELECT",formTitle);
			}
		}
		#endregion SelectActivities()

		#region SelectTechnicians()
		/// <summary>
		/// Method to Select technicians and transfer to selected technician list
		/// </summary>
		private void SelectTechnicians(bool SelectedOnly)
		{
			// Technician version of SelectActivities, with its own message when no technicians are
			// available.
			if (0<this.lstAvailable.Items.Count)
			{
				List<object> ExistingList=new List<object>();
				if (SelectedOnly)
				{
					foreach (object item in this.lstAvailable.SelectedItems)
					{
						ExistingList.Add(item);
					}
				}
				else
				{
					foreach (object item in this.lstAvailable.Items)
					{
						ExistingList.Add(item);
					}
				}
				foreach (object item in ExistingList)
				{
					this.lstAvailable.Items.Remove(item);
					this.lstSelected.Items.Add(item);
				}

				if(0<lstAvailable.Items.Count)
				{
					lstAvailable.SelectedItem=lstAvailable.Items[0];
				}
				if(0<lstSelected.Items.Count)
				{
					lstSelected.SelectedItem=lstSelected.Items[0];
				}
			}
			else 
			{
				//Displays the message "No technician to Select"
				KSMessageBox("MSG_SELECTACTIVITIESANDTECHNICIANS_MESSAGE_NO_TECHNICIAN_TOSELECT",formTitle);
			}
		}
		#endregion SelectTechnicians()

		#endregion methods

		#region Events

		#region btnCancel_Click()
		/// <summary>
		/// Event handler for btnCancel Click
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// Marks the dialog as cancelled before handing over to the shared cancel logic.
			this.DialogResult	=DialogResult.Cancel;
			CancelForm();
		}//method ends
		#endregion btnCancel_Click()

		#region btnMultipleDeselect_Click()
		/// <summary>
		/// Event to move Selected Activities to Available Activity Group 
		/// </summary>
		private void btnMultipleDeselect_Click(object sender, System.EventArgs e)
		{
			// false moves the whole selected list, not just the highlighted items.
			DeselectActivities(false);
		}//Method Ends
		#endregion btnMultipleDeselect_Click()

		#region btnMultipleSelect_Click()
		/// <summary>
		/// Event to move Selected Activities To Selected Activity Group
		/// </summary>
		private void btnMultipleSelect_Click(object sender, System.EventArgs e)
		{
			SelectActivities(false);
		}//method ends
		#endregion btnMultipleSelect_Click()

		#region btnOK_Click()
		/// <summary>
		/// Event handler for btnOK Click event
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// Checks run in order, and the first failure shows its message, focuses the relevant
			// control and leaves the dialog open. The order is: at least one activity type, both
			// dates present, start date lower limit, start not after end, then at least one
			// technician.
			try			
			{
				if (0==lstSelectedActiviyTypes.Items.Count)
				{
					KSMessageBox("MSG_SELECTACTIVITIESANDTECH_MESSAGE_SELECT_ACTIVITIES",formTitle);
					this.lstAvailableActiviyTypes.Focus();
				}
				else if (""==this.calActStartDate.Value.ToString() ||""==this.calActEndDate.Value.ToString())
				{
					// Focus goes to the start date if it is the empty one; otherwise it goes to
					// the end date.
					KSMessageBox("MSG_SELECTACTIVITIESANDTECH_MESSAGE_DATE_NOTCORRECT",formTitle);
					if (""==this.calActStartDate.Value.ToString())
						calActStartDate.Focus();
					else if (""==this.calActEndDate.Value.ToString())
						calActEndDate.Focus();
				}
				else if (DateTime.MinValue > Convert.ToDateTime(calActStartDate.Value))
				{
					KSMessageBox("MSG_SELECTACTIVITIESANDTECH_MESSAGE_STARTDATE_LOWERLIMIT",formTitle);
					calActStartDate.Focus();
				}
				else if (Convert.ToDateTime(calActStartDate.Value) > Convert.ToDateTime(calActEndDate.Value))
				{
					// For example, a start of 1 March and an end of 1 February stops here.
					KSMessageBox("MSG_SELECTACTIVITIESANDTECH_MESSAGE_STARTDATE_GREATERTHAN_ENDDATE",formTitle);
					calActStartDate.Focus();
				}
				else if (0==lstSelected.Items.Count)
				{
					KSMessageBox("MSG_SELECTACTIVITIESANDTECH_MESSAGE_SELECT_TECHNICIAN",formTitle);
					this.lstAvailable.Focus();
				}
				else 
				{
					// Cleared first because the loops below append to these static strings.
					MainReport.activitylist		= "";
					MainReport.SelectedItems		= "";
					// The dates are passed on as the text form of the calendar values, not as
					// DateTime.
					MainReport.actstartdate		= this.calActStartDate.Value.ToString();
					MainReport.actenddate		= this.calActEndDate.Value.ToString();

					KeyValuePair<string,string> item;
					foreach (object row in this.lstSelectedActiviyTypes.Items)
					{
						item = (KeyValuePair<string,string>)row;
						// Each key is quoted with embedded quotes doubled, so keys A and B'C give
						// 'A','B''C', before the final trim.
						MainReport.activitylist					+= "'"+item.Key.ToString().Replace("'","''")+"',"; 
					}
					// The count check above guarantees at least one entry, so there is always a
					// trailing comma to drop.
					MainReport.activitylist				= MainReport.activitylist.Remove(MainReport.activitylist.Length-1);
					
					KeyValuePair<string,string> user;
					foreach (object row in this.lstSelected.Items)
					{
						user = (KeyValuePair<string,string>)row;
						// User ids are appended unquoted, so ids 5 and 7 give 5,7, and then 5,7
						// after the trim below.
						MainReport.SelectedItems			+= user.Key + ",";
					}
					MainReport.SelectedItems				= MainReport.SelectedItems.Remove(MainReport.SelectedItems.Length-1);
                    // The "All Data" choice is rewritten in MainReport itself into an always-true
                    // condition before it is used as a query filter.
                    if (MainReport.QueryCombo == "All Data")
                        MainReport.QueryCombo = "(1=1)";

					// The count is taken with MainReport's own filter, date and status fields, not
					// with the activity and technician choices made here.
					DataTable dtIssues = objIssues.GetIssueSummary(MainReport.QueryCombo, MainReport.DateFilter, MainReport.StartDate, MainReport.EndDate, MainReport.Status);
					// Below the threshold, OK is set at once; otherwise the user sees the row
					// count and must press OK in an OK/Cancel message to proceed.
					if (dtIssues.Rows.Count < MainReport.reportWarnThreshold || DialogResult.OK == KSMessageBox(" ", GetStaticLabelText("REPORTS"), GetDBLabelText("MSG_REPORT_WARNING_THRESHOLD1") + " " + dtIssues.Rows.Count.ToString() + " " + GetDBLabelText("MSG_REPORT_WARNING_THRESHOLD2"), MessageBoxButtons.OKCancel, false))
					{
						this.DialogResult = DialogResult.OK;
					}
					// Runs whether or not the result was set to OK; if the user declined, the
					// result stays at the value Load set.
					CancelForm();
				}
			}//try ends
			catch(Exception excep)
			{
				//Writes to log and Displays error message in a message box
				ErrorLogger.LogErrorWithMsgBox(excep.ToString(),"SelectActivitiesAndTechnicians","btnOK_Click");
			}//catch ends
		}//method ends
		#endregion btnOK_Click()

		#region btnSingleDeselect_Click()
		/// <summary>
		/// Event to move single selected Activity to Available Activity Group 
		/// </summary>
		private void btnSingleDeselect_Click(object sender, System.EventArgs e)
		{
			// true moves only the highlighted activity types back to the available list.
			DeselectActivities(true);
		}//Method Ends
		#endregion btnSingleDeselect_Click()
	
		#region btnSingleSelect_Click()
		/// <summary>
		/// Event to move single selected Activity To Selected Activity Group
		/// </summary>
		private void btnSingleSelect_Click(object sender, System.EventArgs e)
		{
			// true moves only the highlighted available activity types to the selected list.
			SelectActivities(true);
		}//method ends
		#endregion btnSingleSelect_Click()

		#region btnTechMultipleDeselect_Click()
		/// <summary>
		/// Event to move Selected Technician to available technicians
		/// </summary>
		private void btnTechMultipleDeselect_Click(object sender, System.EventArgs e)
		{
			DeselectTechnicians(false);
		}//method ends
		#endregion btnTechMultipleDeselect_Click()

		#region btnTechMultipleSelect_Click()
		/// <summary>
		/// Event to move Selected technician to selected technician
		/// </summary>
		private void btnTechMultipleSelect_Click(object sender, System.EventArgs e)
		{
			SelectTechnicians(false);
		}//method ends
		#endregion btnTechMultipleSelect_Click()

		#region btnTechSingleDeselect_Click()
		/// <summary>
		/// Event to move single Selected Technician to available technicians
		/// </summary>
		private void btnTechSingleDeselect_Click(object sender, System.EventArgs e)
		{
			DeselectTechnicians(true);
		}//method ends
		#endregion btnTechSingleDeselect_Click()

		#region btnTechSingleSelect_Click()
		/// <summary>
		/// Event to move single Selected technician to selected technician
		/// </summary>
		private void btnTechSingleSelect_Click(object sender, System.EventArgs e)
		{
			SelectTechnicians(true);
		}//method ends
		#endregion btnTechSingleSelect_Click()

		#region lstAvailable_DoubleClick()
		/// <summary>
		/// Event to Move Selected Technician to Selected Technician on double Click
		/// </summary>
		private void lstAvailable_DoubleClick(object sender, System.EventArgs e)
		{
			// A double click moves the highlighted technicians, not only the one under the
			// pointer.
			SelectTechnicians(true);

		}//method ends
		#endregion lstAvailable_DoubleClick()

		#region lstAvailableActiviyTypes_DoubleClick()
		/// <summary>
		/// Event to Move Selected Activities to Selected Activity Group on double Click
		/// </summary>
		private void lstAvailableActiviyTypes_DoubleClick(object sender, System.EventArgs e)
		{
			SelectActivities(true);
		}//method ends
		#endregion lstAvailableActiviyTypes_DoubleClick()

		#region lstSelected_DoubleClick()
		/// <summary>
		/// Event to Move Selected Technician to Available Technician on double Click
		/// </summary>
		private void lstSelected_DoubleClick(object sender, System.EventArgs e)
		{
			DeselectTechnicians(true);
		}//method ends
		#endregion lstSelected_DoubleClick()

		#region lstSelectedActiviyTypes_DoubleClick()
		/// <summary>
		/// Event to Move Selected Activities to Available Activity Group on double Click
		/// </summary>
		private void lstSelectedActiviyTypes_DoubleClick(object sender, System.EventArgs e)
		{
			DeselectActivities(true);
		}//method ends
		#endregion lstSelectedActiviyTypes_DoubleClick()

		#region SelectActivitiesAndTechnicians_Load()
		/// <summary>
		/// Form Load event for selecting the fields
		/// </summary>
		private void SelectActivitiesAndTechnicians_Load(object sender, System.EventArgs e)
		{
			try
			{
				// Clears any earlier result so that only btnOK_Click can set OK.
				this.DialogResult	= DialogResult.None;
				string connRead = ConfigurationManager.AppSettings["ConnectionString"];
				string Dbtype = ConfigurationManager.AppSettings["DbType"];
				// Connection string and database type come from the application settings; a
				// failure here is caught below and the lists stay empty.
				objIssues = new Garrario.HelpDeskBus.Reports.Issues(connRead, Dbtype);
				
				MainReport.actstartdate=	"";
				MainReport.actenddate	=	"";
				// Only the start date gets a default; the end date keeps the control's own initial
				// value.
				this.calActStartDate.Value=new DateTime(DateTime.Today.Year,01,01);
				LoadTextFromResourceFiles();
				DataTable objDTAct;

				objDTAct = objIssues.GetActivityTypes();

				// The lists show each pair's Value and use its Key as the item value.
				lstAvailableActiviyTypes.DisplayMember = "Value";
				lstAvailableActiviyTypes.ValueMember = "Key";
				lstSelectedActiviyTypes.DisplayMember = "Value";
				lstSelectedActiviyTypes.ValueMember = "Key";


			    DataRow[] dr;
				// Plain activity types, meaning those without any of the three change prefixes,
				// use the type name as both key and display text.
				dr=objDTAct.Select("IAC_ACTIVITY_TYPE NOT LIKE 'FLDCHG%'" +
                    "AND IAC_ACTIVITY_TYPE NOT LIKE 'BAECHG%' "+
                    "AND IAC_ACTIVITY_TYPE NOT LIKE 'BACCHG%'");
				foreach (DataRow datarow in dr)
				{
					string activity = datarow["IAC_ACTIVITY_TYPE"].ToString();
					this.lstAvailableActiviyTypes.Items.Add(
						new KeyValuePair<string,string> (activity,activity));
				}

				DataRow[] FCdr;
                // The change types are added after the plain ones, so they appear at the end of
                // the available list.
                FCdr = objDTAct.Select("IAC_ACTIVITY_TYPE LIKE 'FLDCHG%'OR IAC_ACTIVITY_TYPE LIKE 'BAECHG%' OR IAC_ACTIVITY_TYPE LIKE 'BACCHG%'");
				
                foreach (DataRow datarow in FCdr)
				{
					string value = datarow["IAC_ACTIVITY_TYPE"].ToString();
                    string key = value;
                    // The local named key actually holds the display text. For example,
                    // FLDCHG_PRIORITY is shown as the label for PRIORITY plus " (Field Change)",
                    // while its Key stays FLDCHG_PRIORITY.
                    if (value.Contains("FLDCHG_"))
                    {
                        key = GetDBLabelText(value.Replace("FLDCHG_", "")) + " (Field Change)";
                    }
                    else if (value.Contains("BAECHG_"))
                    {
                        key = GetDBLabelText(value.Replace("BAECHG_", "")) + " (Field Change-HDAutoEscalate)";
                    }
                    else if (value.Contains("BACCHG_"))
                    {
                        key = GetDBLabelText(value.Replace("BACCHG_", "")) + " (Field Change-HDAccess)";
                    }
					// The raw type name is kept as the Key, so the activity list sent to the
					// report holds the database values, not the labels.
					this.lstAvailableActiviyTypes.Items.Add(new KeyValuePair<string,string> (value,key));
				}
				
				// MainReport.Inactive is passed on to control which users GetUsers returns.
				DataTable objDTTech = objIssues.GetUsers(1, MainReport.Inactive);
				lstAvailable.DisplayMember = "Value";
				lstAvailable.ValueMember = "Key";
				lstSelected.DisplayMember = "Value";
				lstSelected.ValueMember = "Key";
				foreach (DataRow dr1 in objDTTech.Rows)
				{
					// Key is the user id that is sent to the report; Value is the full name shown
					// in the list.
					KeyValuePair<string,string> item = new KeyValuePair<string,string> (dr1["US_USER_ID"].ToString(),dr1["US_FULL_NAME"].ToString());
					this.lstAvailable.Items.Add(item);
				}

				// Highlights the first entry in each non-empty list so the single-move buttons
				// work without a click; the selected lists are empty at this point.
				if (0<lstAvailableActiviyTypes.Items.Count)
				{
					lstAvailableActiviyTypes.SelectedItem = lstAvailableActiviyTypes.Items[0];
				}
				if (0<lstSelectedActiviyTypes.Items.Count)
				{
					lstSelectedActiviyTypes.SelectedItem = lstSelectedActiviyTypes.Items[0];
				}
				if (0<lstSelected.Items.Count)
				{
					lstSelected.SelectedItem = lstSelected.Items[0];
				}
				if (0<lstAvailable.Items.Count)
				{
					lstAvailable.SelectedItem = lstAvailable.Items[0];
				}	
				// Starts keyboard focus on the available activity types, the first list in the tab
				// order.
				this.lstAvailableActiviyTypes.Focus();
			}//try ends
			catch (Exception excep)
			{
				//Writes to log and shows error message in a messagebox
				ErrorLogger.LogErrorWithMsgBox(excep.ToString(),"SelectActivitiesAndTechnicians","SelectActivitiesAndTechnicians_Load");
			}//catch ends
		}//method ends
		#endregion SelectActivitiesAndTechnicians_Load()

		#endregion Events
	}//Class ends
}
