/*
 * A sample form that turns a calendar date into a number, and a number back into a date, through a
 * DateParser engine. The three upper links pass Calendar1's value, as text, to one engine method
 * each. The result goes to txtDateNumber, and txtCalendarValue shows the string that was passed
 * in. The lower link reads txtDateNumber and sends the engine's date to both Calendar2 and
 * txtDateValue. The number box is the only link between the two halves, so a number can be edited
 * by hand before converting back.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using System.Data.SqlClient;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinStatusBar;

namespace Garrario.HelpDesk.Samples
{
	/// <summary>
	/// Summary description for DateHandling.
	/// </summary>
	public class DateHandling : System.Windows.Forms.Form
	{
		private Garrario.HelpDesk.UIControls.KSLabel lblDate1;
		private Garrario.HelpDesk.UIControls.KSLabel lblDate2;
		private System.Windows.Forms.LinkLabel llbGetNumberEOD;
		private System.Windows.Forms.LinkLabel llbGetNumberBOD;
		private System.Windows.Forms.LinkLabel llbGetNumber;
		private Garrario.HelpDesk.UIControls.KSTextBox txtDateNumber;
		private Garrario.HelpDesk.UIControls.KSTextBox txtDateValue;
		private Garrario.HelpDesk.UIControls.KSLabel lblDateNumber;
		private Garrario.HelpDesk.UIControls.KSLabel lblDateValue;
		/// <summary>
		/// The one engine instance shared by all four conversion methods; it stays null until the
		/// form's Load handler runs.
		/// </summary>
		private Garrario.Common.DateEngine.DateParser objDateEngine;
		private Garrario.HelpDesk.UIControls.KSLabel lblCalendarValue;
		private Garrario.HelpDesk.UIControls.KSTextBox txtCalendarValue;
		private System.Windows.Forms.LinkLabel llbSetDateValue;
		private Garrario.HelpDesk.UIControls.KSCalendarCombo dteCalendar1;
		private Garrario.HelpDesk.UIControls.KSCalendarCombo dteCalendar2;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public DateHandling()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose.
			if( disposing )
			{
				// InitializeComponent never assigns components, so it stays null and this check
				// skips the call.
				if (components != null) 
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
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton3 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton4 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton5 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton6 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			this.lblDate1 = new Garrario.HelpDesk.UIControls.KSLabel();
			this.lblDate2 = new Garrario.HelpDesk.UIControls.KSLabel();
			this.llbSetDateValue = new System.Windows.Forms.LinkLabel();
			this.llbGetNumberEOD = new System.Windows.Forms.LinkLabel();
			this.llbGetNumberBOD = new System.Windows.Forms.LinkLabel();
			this.llbGetNumber = new System.Windows.Forms.LinkLabel();
			this.txtDateNumber = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.txtDateValue = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.lblDateNumber = new Garrario.HelpDesk.UIControls.KSLabel();
			this.lblDateValue = new Garrario.HelpDesk.UIControls.KSLabel();
			this.lblCalendarValue = new Garrario.HelpDesk.UIControls.KSLabel();
			this.txtCalendarValue = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.dteCalendar1 = new Garrario.HelpDesk.UIControls.KSCalendarCombo();
			this.dteCalendar2 = new Garrario.HelpDesk.UIControls.KSCalendarCombo();
			((System.ComponentModel.ISupportInitialize)(this.dteCalendar1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteCalendar2)).BeginInit();
			this.SuspendLayout();
			// 
			// lblDate1
			// 
			this.lblDate1.BackColor = System.Drawing.Color.Transparent;
			this.lblDate1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDate1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblDate1.Location = new System.Drawing.Point(32, 48);
			this.lblDate1.Name = "lblDate1";
			this.lblDate1.Size = new System.Drawing.Size(72, 15);
			this.lblDate1.TabIndex = 1;
			this.lblDate1.Text = "Calendar1";
			// 
			// lblDate2
			// 
			this.lblDate2.BackColor = System.Drawing.Color.Transparent;
			this.lblDate2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDate2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblDate2.Location = new System.Drawing.Point(32, 256);
			this.lblDate2.Name = "lblDate2";
			this.lblDate2.Size = new System.Drawing.Size(72, 15);
			this.lblDate2.TabIndex = 3;
			this.lblDate2.Text = "Calendar2";
			// 
			// llbSetDateValue
			// 
			this.llbSetDateValue.Location = new System.Drawing.Point(264, 272);
			this.llbSetDateValue.Name = "llbSetDateValue";
			this.llbSetDateValue.Size = new System.Drawing.Size(232, 23);
			this.llbSetDateValue.TabIndex = 5;
			this.llbSetDateValue.TabStop = true;
			this.llbSetDateValue.Text = "Get Date Values From Number";
			this.llbSetDateValue.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbSetDateValue_LinkClicked);
			// 
			// dteCalendar2
			// 
			this.dteCalendar2.AllowDragScroll = true;
			this.dteCalendar2.AllowMonthSelection = true;
			dateButton4.Caption = "Today";
			dateButton5.Caption = "Today";
			dateButton6.Caption = "Today";
			this.dteCalendar2.DateButtons.Add(dateButton4);
			this.dteCalendar2.DateButtons.Add(dateButton5);
			this.dteCalendar2.DateButtons.Add(dateButton6);
			this.dteCalendar2.DropDownAlignRight = false;
			this.dteCalendar2.FlatMode = true;
			this.dteCalendar2.Location = new System.Drawing.Point(120, 256);
			this.dteCalendar2.Name = "dteCalendar2";
			this.dteCalendar2.NonAutoSizeHeight = 23;
			this.dteCalendar2.NullDateLabel = "None";
			this.dteCalendar2.Size = new System.Drawing.Size(104, 21);
			this.dteCalendar2.TabIndex = 0;
			this.dteCalendar2.TrailingDaysVisible = false;
			// 
			// dteCalendar1
			// 
			this.dteCalendar1.AllowDragScroll = true;
			this.dteCalendar1.AllowMonthSelection = true;
			dateButton1.Caption = "Today";
			dateButton2.Caption = "Today";
			dateButton3.Caption = "Today";
			this.dteCalendar1.DateButtons.Add(dateButton1);
			this.dteCalendar1.DateButtons.Add(dateButton2);
			this.dteCalendar1.DateButtons.Add(dateButton3);
			this.dteCalendar1.DropDownAlignRight = false;
			this.dteCalendar1.FlatMode = true;
			this.dteCalendar1.Location = new System.Drawing.Point(112, 48);
			this.dteCalendar1.Name = "dteCalendar1";
			this.dteCalendar1.NonAutoSizeHeight = 23;
			this.dteCalendar1.NullDateLabel = "None";
			this.dteCalendar1.Size = new System.Drawing.Size(104, 21);
			this.dteCalendar1.TabIndex = 1;
			this.dteCalendar1.TrailingDaysVisible = false;
			// 
			// llbGetNumberEOD
			// 
			this.llbGetNumberEOD.Location = new System.Drawing.Point(296, 88);
			this.llbGetNumberEOD.Name = "llbGetNumberEOD";
			this.llbGetNumberEOD.Size = new System.Drawing.Size(200, 23);
			this.llbGetNumberEOD.TabIndex = 12;
			this.llbGetNumberEOD.TabStop = true;
			this.llbGetNumberEOD.Text = "Get Number From End Of Date";
			this.llbGetNumberEOD.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbGetNumberEOD_LinkClicked);
			// 
			// llbGetNumberBOD
			// 
			this.llbGetNumberBOD.Location = new System.Drawing.Point(296, 56);
			this.llbGetNumberBOD.Name = "llbGetNumberBOD";
			this.llbGetNumberBOD.Size = new System.Drawing.Size(200, 23);
			this.llbGetNumberBOD.TabIndex = 11;
			this.llbGetNumberBOD.TabStop = true;
			this.llbGetNumberBOD.Text = "Get Number From Begin Of Date";
			this.llbGetNumberBOD.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbGetNumberBOD_LinkClicked);
			// 
			// llbGetNumber
			// 
			this.llbGetNumber.Location = new System.Drawing.Point(304, 24);
			this.llbGetNumber.Name = "llbGetNumber";
			this.llbGetNumber.TabIndex = 10;
			this.llbGetNumber.TabStop = true;
			this.llbGetNumber.Text = "Get Number";
			this.llbGetNumber.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbGetNumber_LinkClicked);
			// 
			// txtDateNumber
			// 
			this.txtDateNumber.BackColor = System.Drawing.Color.White;
			this.txtDateNumber.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtDateNumber.Location = new System.Drawing.Point(112, 120);
			this.txtDateNumber.Name = "txtDateNumber";
			this.txtDateNumber.TabIndex = 13;
			this.txtDateNumber.Text = "";
			// 
			// txtDateValue
			// 
			this.txtDateValue.BackColor = System.Drawing.Color.White;
			this.txtDateValue.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtDateValue.Location = new System.Drawing.Point(112, 288);
			this.txtDateValue.Name = "txtDateValue";
			this.txtDateValue.TabIndex = 14;
			this.txtDateValue.Text = "";
			// 
			// lblDateNumber
			// 
			this.lblDateNumber.BackColor = System.Drawing.Color.Transparent;
			this.lblDateNumber.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDateNumber.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblDateNumber.Location = new System.Drawing.Point(8, 120);
			this.lblDateNumber.Name = "lblDateNumber";
			this.lblDateNumber.Size = new System.Drawing.Size(88, 15);
			this.lblDateNumber.TabIndex = 15;
			this.lblDateNumber.Text = "Date Number";
			// 
			// lblDateValue
			// 
			this.lblDateValue.BackColor = System.Drawing.Color.Transparent;
			this.lblDateValue.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDateValue.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblDateValue.Location = new System.Drawing.Point(16, 288);
			this.lblDateValue.Name = "lblDateValue";
			this.lblDateValue.Size = new System.Drawing.Size(80, 15);
			this.lblDateValue.TabIndex = 16;
			this.lblDateValue.Text = "DateValue";
			// 
			// lblCalendarValue
			// 
			this.lblCalendarValue.BackColor = System.Drawing.Color.Transparent;
			this.lblCalendarValue.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCalendarValue.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblCalendarValue.Location = new System.Drawing.Point(8, 80);
			this.lblCalendarValue.Name = "lblCalendarValue";
			this.lblCalendarValue.Size = new System.Drawing.Size(88, 15);
			this.lblCalendarValue.TabIndex = 18;
			this.lblCalendarValue.Text = "Calendar Value";
			// 
			// txtCalendarValue
			// 
			this.txtCalendarValue.BackColor = System.Drawing.Color.White;
			this.txtCalendarValue.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtCalendarValue.Location = new System.Drawing.Point(112, 80);
			this.txtCalendarValue.Name = "txtCalendarValue";
			this.txtCalendarValue.TabIndex = 17;
			this.txtCalendarValue.Text = "";
			// 
			// DateHandling
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(624, 429);
			this.Controls.Add(this.dteCalendar2);
			this.Controls.Add(this.dteCalendar1);
			this.Controls.Add(this.lblCalendarValue);
			this.Controls.Add(this.txtCalendarValue);
			this.Controls.Add(this.txtDateValue);
			this.Controls.Add(this.txtDateNumber);
			this.Controls.Add(this.lblDateValue);
			this.Controls.Add(this.lblDateNumber);
			this.Controls.Add(this.llbGetNumberEOD);
			this.Controls.Add(this.llbGetNumberBOD);
			this.Controls.Add(this.llbGetNumber);
			this.Controls.Add(this.llbSetDateValue);
			this.Controls.Add(this.lblDate2);
			this.Controls.Add(this.lblDate1);
			this.Name = "DateHandling";
			this.Text = "DateHandling";
			this.Load += new System.EventHandler(this.DateHandling_Load);
			((System.ComponentModel.ISupportInitialize)(this.dteCalendar1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteCalendar2)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void DateHandling_Load(object sender, System.EventArgs e)
		{
			// The date engine is created here, on Load, not in the constructor, so the link
			// handlers can only use it once the form has loaded.
			InitializeObjects();
			LoadValues();
		}

		private void InitializeObjects()
		{
			objDateEngine = new Garrario.Common.DateEngine.DateParser();
		}

		private void LoadValues()
		{
		}

		private void GetNumber()
		{
			// The engine takes the date as text, so the calendar value goes in as its ToString
			// form, and the same string is shown for comparison.
			this.txtCalendarValue.Text = dteCalendar1.Value.ToString();
			// Value.ToString() is evaluated again here rather than reused from the line above, so
			// both boxes show the same string only because the calendar value cannot change
			// between the two calls.
			this.txtDateNumber.Text = objDateEngine.GetNumberFromDate(dteCalendar1.Value.ToString()).ToString();
		}

		private void GetNumberFromBOD()
		{
			this.txtCalendarValue.Text = dteCalendar1.Value.ToString();
			// This differs from GetNumber only in asking the engine for the number at the start of
			// the chosen day.
			this.txtDateNumber.Text = objDateEngine.GetNumberFromStartOfDate(dteCalendar1.Value.ToString()).ToString();
		}

		private void GetNumberFromEOD()
		{
			this.txtCalendarValue.Text = dteCalendar1.Value.ToString();
			// This asks the engine for the number at the end of the chosen day.
			this.txtDateNumber.Text = objDateEngine.GetNumberFromEndOfDate(dteCalendar1.Value.ToString()).ToString();
		}

		private void GetDateFromNumber()
		{
			// Empty or non-numeric text in txtDateNumber, or a number beyond long range, leaves
			// both date boxes as they are.
			long lngDateNumber;
			if (!long.TryParse(this.txtDateNumber.Text, out lngDateNumber))
			{
				return;
			}
			// The engine is called once per target with the same number; Calendar2 is set through
			// its Text, not its Value, using the same string that txtDateValue shows.
			this.dteCalendar2.Text = objDateEngine.GetDateFromNumber(lngDateNumber).ToString();
			this.txtDateValue.Text = objDateEngine.GetDateFromNumber(lngDateNumber).ToString();
		}
		/// <summary>
		/// Each link handler only forwards to its conversion method, so the conversions can also be
		/// run without a click.
		/// </summary>
		private void llbGetNumber_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			GetNumber();
		}

		private void llbGetNumberBOD_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			GetNumberFromBOD();
		}

		private void llbGetNumberEOD_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			GetNumberFromEOD();
		}

		private void llbSetDateValue_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			GetDateFromNumber();
		}
	}
}
