/*
 * A Windows Forms dialog for adding or editing one holiday, made of a start date, an end date and
 * a description. The caller sets Holiday to a DataRow before the form loads. Holidays_Load copies
 * that row into the controls, records the original name and date numbers, and then attaches change
 * handlers. The OK button, or Enter in either date combo, moves focus to the name box and calls
 * SaveForm. SaveForm validates the input, and SaveHoliday writes the row back and passes it to the
 * business-layer Holidays object as "ADD" or "MODIFY"; the form closes only when that store
 * succeeds.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Garrario.Common.DateEngine;

using Garrario.HelpDesk.UIControls;

using Garrario.HelpDeskBus.IssueTables;

namespace Garrario.HelpDesk.IssueTables
{
    /// <summary>
    /// Summary description for Holidays.
    /// </summary>
    public class Holidays : MdiFreeFloatChildTemplate
    {
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// In InitializeComponent each calendar combo gets 36 "Today" date buttons, but
		/// DateButtonAreaVisible is false.
		/// </summary>
		private Garrario.HelpDesk.UIControls.KSCalendarCombo calStartDate;
		private Garrario.HelpDesk.UIControls.KSCalendarCombo calEndDate;
		private Garrario.HelpDesk.UIControls.KSTextBox txtHolidayName;
		private Garrario.HelpDesk.UIControls.KSPanel panControl;
		private Garrario.HelpDesk.UIControls.KSLabel lblEndDate;
		private Garrario.HelpDesk.UIControls.KSLabel lblStartDate;
		private Garrario.HelpDesk.UIControls.KSLabel lblDescription;

		//Local variable to hold property value of Holiday Data Row
		private System.Data.DataRow drHoliday;

		//Local variables to hold the original Start Date and End Date
		private long lSDate = 0;
		/// <summary>
		/// Both stay 0 in add mode. In edit mode they hold the GetNumberFromDate values of the
		/// loaded dates, and SaveHoliday passes them to UpdateHoliday so the existing holiday can
		/// be matched.
		/// </summary>
		private long lEDate = 0;

		private Garrario.HelpDesk.UIControls.KSLabel lblError;
		/// <summary>
		/// One parser instance serves both directions: load turns row strings into numbers, and
		/// save turns combo text into numbers.
		/// </summary>
		Garrario.Common.DateEngine.DateParser objDateEngine = new Garrario.Common.DateEngine.DateParser();

        /// <summary>
        /// SaveHoliday writes the edited values into this same row object, so the caller's row
        /// reflects them after OK.
        /// </summary>
        public System.Data.DataRow Holiday
        {
			get { return drHoliday;}
			set { drHoliday = value;}
        }

		/// <summary>
		/// Empty means add mode for SaveHoliday. In edit mode Holidays_Load sets it to the row's
		/// original name, and it is not changed afterwards.
		/// </summary>
		private string strHolidayName = "";
		
		//Window ID Property declarations
		private int intHolidayWindowID;
		private int intHolidayListWindowID;
		#region window id properties
		public int HolidayWindowID
		{
			get{ return intHolidayWindowID;}
			set{ intHolidayWindowID = value;}
		}
		public int HolidayListWindowID
		{
			get{ return intHolidayListWindowID;}
			set{ intHolidayListWindowID = value;}
		}
		#endregion
		private Garrario.HelpDesk.UIControls.KSButton btnOK;
		private Garrario.HelpDesk.UIControls.KSButton btnCancel;
		private Garrario.HelpDesk.UIControls.KSLabel ksLabel1;
		private Garrario.HelpDesk.UIControls.KSLabel ksLabel2;

        public Holidays()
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
			if( disposing )
			{
				if(components != null)
					components.Dispose();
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
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton5 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton6 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton7 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton8 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton9 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton10 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton11 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton12 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton13 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton14 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton15 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton16 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton17 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton18 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton19 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton20 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton21 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton22 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton23 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton24 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton25 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton26 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton27 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton28 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton29 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton30 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton31 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton32 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton33 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton34 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton35 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton36 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton37 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton38 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Holidays));
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton42 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton43 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton44 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton45 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton46 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton47 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton48 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton49 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton50 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton51 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton52 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton53 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton54 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton55 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton56 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton57 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton58 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton59 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton60 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton61 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton62 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton63 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton64 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton65 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton66 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton67 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton68 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton69 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton70 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton71 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton72 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton73 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton74 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton75 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton76 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton77 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			this.panControl = new Garrario.HelpDesk.UIControls.KSPanel();
			this.ksLabel2 = new Garrario.HelpDesk.UIControls.KSLabel();
			this.ksLabel1 = new Garrario.HelpDesk.UIControls.KSLabel();
			this.lblError = new Garrario.HelpDesk.UIControls.KSLabel();
			this.calStartDate = new Garrario.HelpDesk.UIControls.KSCalendarCombo();
			this.calEndDate = new Garrario.HelpDesk.UIControls.KSCalendarCombo();
			this.lblEndDate = new Garrario.HelpDesk.UIControls.KSLabel();
			this.lblStartDate = new Garrario.HelpDesk.UIControls.KSLabel();
			this.lblDescription = new Garrario.HelpDesk.UIControls.KSLabel();
			this.txtHolidayName = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.btnOK = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnCancel = new Garrario.HelpDesk.UIControls.KSButton();
			this.panControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.calStartDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calEndDate)).BeginInit();
			this.SuspendLayout();
			// 
			// panControl
			// 
			this.panControl.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(252)), ((System.Byte)(253)), ((System.Byte)(254)));
			this.panControl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panControl.Controls.Add(this.ksLabel2);
			this.panControl.Controls.Add(this.ksLabel1);
			this.panControl.Controls.Add(this.lblError);
			this.panControl.Controls.Add(this.calStartDate);
			this.panControl.Controls.Add(this.calEndDate);
			this.panControl.Controls.Add(this.lblEndDate);
			this.panControl.Controls.Add(this.lblStartDate);
			this.panControl.Controls.Add(this.lblDescription);
			this.panControl.Controls.Add(this.txtHolidayName);
			this.panControl.Location = new System.Drawing.Point(8, 8);
			this.panControl.Name = "panControl";
			this.panControl.Size = new System.Drawing.Size(424, 92);
			this.panControl.TabIndex = 0;
			// 
			// ksLabel2
			// 
			this.ksLabel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.ksLabel2.AutoSize = true;
			this.ksLabel2.BackColor = System.Drawing.Color.Transparent;
			this.ksLabel2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ksLabel2.ForeColor = System.Drawing.Color.Red;
			this.ksLabel2.Location = new System.Drawing.Point(392, 11);
			this.ksLabel2.Name = "ksLabel2";
			this.ksLabel2.Size = new System.Drawing.Size(12, 22);
			this.ksLabel2.TabIndex = 38;
			this.ksLabel2.Text = "*";
			this.ksLabel2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// ksLabel1
			// 
			this.ksLabel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.ksLabel1.AutoSize = true;
			this.ksLabel1.BackColor = System.Drawing.Color.Transparent;
			this.ksLabel1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ksLabel1.ForeColor = System.Drawing.Color.Red;
			this.ksLabel1.Location = new System.Drawing.Point(192, 11);
			this.ksLabel1.Name = "ksLabel1";
			this.ksLabel1.Size = new System.Drawing.Size(12, 22);
			this.ksLabel1.TabIndex = 37;
			this.ksLabel1.Text = "*";
			this.ksLabel1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// lblError
			// 
			this.lblError.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.lblError.AutoSize = true;
			this.lblError.BackColor = System.Drawing.Color.Transparent;
			this.lblError.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblError.ForeColor = System.Drawing.Color.Red;
			this.lblError.Location = new System.Drawing.Point(392, 48);
			this.lblError.Name = "lblError";
			this.lblError.Size = new System.Drawing.Size(12, 22);
			this.lblError.TabIndex = 36;
			this.lblError.Text = "*";
			this.lblError.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// calStartDate
			// 
			this.calStartDate.AllowDragScroll = true;
			this.calStartDate.AllowMonthSelection = true;
			this.calStartDate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.calStartDate.DateButtonAreaVisible = false;
			dateButton1.Caption = "Today";
			dateButton2.Caption = "Today";
			dateButton5.Caption = "Today";
			dateButton6.Caption = "Today";
			dateButton7.Caption = "Today";
			dateButton8.Caption = "Today";
			dateButton9.Caption = "Today";
			dateButton10.Caption = "Today";
			dateButton11.Caption = "Today";
			dateButton12.Caption = "Today";
			dateButton13.Caption = "Today";
			dateButton14.Caption = "Today";
			dateButton15.Caption = "Today";
			dateButton16.Caption = "Today";
			dateButton17.Caption = "Today";
			dateButton18.Caption = "Today";
			dateButton19.Caption = "Today";
			dateButton20.Caption = "Today";
			dateButton21.Caption = "Today";
			dateButton22.Caption = "Today";
			dateButton23.Caption = "Today";
			dateButton24.Caption = "Today";
			dateButton25.Caption = "Today";
			dateButton26.Caption = "Today";
			dateButton27.Caption = "Today";
			dateButton28.Caption = "Today";
			dateButton29.Caption = "Today";
			dateButton30.Caption = "Today";
			dateButton31.Caption = "Today";
			dateButton32.Caption = "Today";
			dateButton33.Caption = "Today";
			dateButton34.Caption = "Today";
			dateButton35.Caption = "Today";
			dateButton36.Caption = "Today";
			dateButton37.Caption = "Today";
			dateButton38.Caption = "Today";
			this.calStartDate.DateButtons.Add(dateButton1);
			this.calStartDate.DateButtons.Add(dateButton2);
			this.calStartDate.DateButtons.Add(dateButton5);
			this.calStartDate.DateButtons.Add(dateButton6);
			this.calStartDate.DateButtons.Add(dateButton7);
			this.calStartDate.DateButtons.Add(dateButton8);
			this.calStartDate.DateButtons.Add(dateButton9);
			this.calStartDate.DateButtons.Add(dateButton10);
			this.calStartDate.DateButtons.Add(dateButton11);
			this.calStartDate.DateButtons.Add(dateButton12);
			this.calStartDate.DateButtons.Add(dateButton13);
			this.calStartDate.DateButtons.Add(dateButton14);
			this.calStartDate.DateButtons.Add(dateButton15);
			this.calStartDate.DateButtons.Add(dateButton16);
			this.calStartDate.DateButtons.Add(dateButton17);
			this.calStartDate.DateButtons.Add(dateButton18);
			this.calStartDate.DateButtons.Add(dateButton19);
			this.calStartDate.DateButtons.Add(dateButton20);
			this.calStartDate.DateButtons.Add(dateButton21);
			this.calStartDate.DateButtons.Add(dateButton22);
			this.calStartDate.DateButtons.Add(dateButton23);
			this.calStartDate.DateButtons.Add(dateButton24);
			this.calStartDate.DateButtons.Add(dateButton25);
			this.calStartDate.DateButtons.Add(dateButton26);
			this.calStartDate.DateButtons.Add(dateButton27);
			this.calStartDate.DateButtons.Add(dateButton28);
			this.calStartDate.DateButtons.Add(dateButton29);
			this.calStartDate.DateButtons.Add(dateButton30);
			this.calStartDate.DateButtons.Add(dateButton31);
			this.calStartDate.DateButtons.Add(dateButton32);
			this.calStartDate.DateButtons.Add(dateButton33);
			this.calStartDate.DateButtons.Add(dateButton34);
			this.calStartDate.DateButtons.Add(dateButton35);
			this.calStartDate.DateButtons.Add(dateButton36);
			this.calStartDate.DateButtons.Add(dateButton37);
			this.calStartDate.DateButtons.Add(dateButton38);
			this.calStartDate.DropDownAlignRight = false;
			this.calStartDate.FlatMode = true;
			this.calStartDate.Location = new System.Drawing.Point(88, 13);
			this.calStartDate.Name = "calStartDate";
			this.calStartDate.NonAutoSizeHeight = 23;
			this.calStartDate.NullDateLabel = "";
			this.calStartDate.Size = new System.Drawing.Size(104, 21);
			this.calStartDate.TabIndex = 1;
			this.calStartDate.TrailingDaysVisible = false;
			this.calStartDate.Value = ((object)(resources.GetObject("calStartDate.Value")));
			this.calStartDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.calStartDate_KeyPress);
			// 
			// calEndDate
			// 
			this.calEndDate.AllowDragScroll = true;
			this.calEndDate.AllowMonthSelection = true;
			this.calEndDate.DateButtonAreaVisible = false;
			dateButton42.Caption = "Today";
			dateButton43.Caption = "Today";
			dateButton44.Caption = "Today";
			dateButton45.Caption = "Today";
			dateButton46.Caption = "Today";
			dateButton47.Caption = "Today";
			dateButton48.Caption = "Today";
			dateButton49.Caption = "Today";
			dateButton50.Caption = "Today";
			dateButton51.Caption = "Today";
			dateButton52.Caption = "Today";
			dateButton53.Caption = "Today";
			dateButton54.Caption = "Today";
			dateButton55.Caption = "Today";
			dateButton56.Caption = "Today";
			dateButton57.Caption = "Today";
			dateButton58.Caption = "Today";
			dateButton59.Caption = "Today";
			dateButton60.Caption = "Today";
			dateButton61.Caption = "Today";
			dateButton62.Caption = "Today";
			dateButton63.Caption = "Today";
			dateButton64.Caption = "Today";
			dateButton65.Caption = "Today";
			dateButton66.Caption = "Today";
			dateButton67.Caption = "Today";
			dateButton68.Caption = "Today";
			dateButton69.Caption = "Today";
			dateButton70.Caption = "Today";
			dateButton71.Caption = "Today";
			dateButton72.Caption = "Today";
			dateButton73.Caption = "Today";
			dateButton74.Caption = "Today";
			dateButton75.Caption = "Today";
			dateButton76.Caption = "Today";
			dateButton77.Caption = "Today";
			this.calEndDate.DateButtons.Add(dateButton42);
			this.calEndDate.DateButtons.Add(dateButton43);
			this.calEndDate.DateButtons.Add(dateButton44);
			this.calEndDate.DateButtons.Add(dateButton45);
			this.calEndDate.DateButtons.Add(dateButton46);
			this.calEndDate.DateButtons.Add(dateButton47);
			this.calEndDate.DateButtons.Add(dateButton48);
			this.calEndDate.DateButtons.Add(dateButton49);
			this.calEndDate.DateButtons.Add(dateButton50);
			this.calEndDate.DateButtons.Add(dateButton51);
			this.calEndDate.DateButtons.Add(dateButton52);
			this.calEndDate.DateButtons.Add(dateButton53);
			this.calEndDate.DateButtons.Add(dateButton54);
			this.calEndDate.DateButtons.Add(dateButton55);
			this.calEndDate.DateButtons.Add(dateButton56);
			this.calEndDate.DateButtons.Add(dateButton57);
			this.calEndDate.DateButtons.Add(dateButton58);
			this.calEndDate.DateButtons.Add(dateButton59);
			this.calEndDate.DateButtons.Add(dateButton60);
			this.calEndDate.DateButtons.Add(dateButton61);
			this.calEndDate.DateButtons.Add(dateButton62);
			this.calEndDate.DateButtons.Add(dateButton63);
			this.calEndDate.DateButtons.Add(dateButton64);
			this.calEndDate.DateButtons.Add(dateButton65);
			this.calEndDate.DateButtons.Add(dateButton66);
			this.calEndDate.DateButtons.Add(dateButton67);
			this.calEndDate.DateButtons.Add(dateButton68);
			this.calEndDate.DateButtons.Add(dateButton69);
			this.calEndDate.DateButtons.Add(dateButton70);
			this.calEndDate.DateButtons.Add(dateButton71);
			this.calEndDate.DateButtons.Add(dateButton72);
			this.calEndDate.DateButtons.Add(dateButton73);
			this.calEndDate.DateButtons.Add(dateButton74);
			this.calEndDate.DateButtons.Add(dateButton75);
			this.calEndDate.DateButtons.Add(dateButton76);
			this.calEndDate.DateButtons.Add(dateButton77);
			this.calEndDate.DropDownAlignRight = false;
			this.calEndDate.FlatMode = true;
			this.calEndDate.Location = new System.Drawing.Point(288, 13);
			this.calEndDate.Name = "calEndDate";
			this.calEndDate.NonAutoSizeHeight = 23;
			this.calEndDate.NullDateLabel = "";
			this.calEndDate.Size = new System.Drawing.Size(104, 21);
			this.calEndDate.TabIndex = 2;
			this.calEndDate.TrailingDaysVisible = false;
			this.calEndDate.Value = ((object)(resources.GetObject("calEndDate.Value")));
			this.calEndDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.calEndDate_KeyPress);
			// 
			// lblEndDate
			// 
			this.lblEndDate.BackColor = System.Drawing.Color.Transparent;
			this.lblEndDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblEndDate.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblEndDate.Location = new System.Drawing.Point(224, 16);
			this.lblEndDate.Name = "lblEndDate";
			this.lblEndDate.Size = new System.Drawing.Size(56, 15);
			this.lblEndDate.TabIndex = 5;
			this.lblEndDate.Text = "End Date:";
			this.lblEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblStartDate
			// 
			this.lblStartDate.BackColor = System.Drawing.Color.Transparent;
			this.lblStartDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblStartDate.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblStartDate.Location = new System.Drawing.Point(16, 16);
			this.lblStartDate.Name = "lblStartDate";
			this.lblStartDate.Size = new System.Drawing.Size(64, 15);
			this.lblStartDate.TabIndex = 4;
			this.lblStartDate.Text = "Start Date:";
			this.lblStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblDescription
			// 
			this.lblDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblDescription.BackColor = System.Drawing.Color.Transparent;
			this.lblDescription.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDescription.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblDescription.Location = new System.Drawing.Point(8, 53);
			this.lblDescription.Name = "lblDescription";
			this.lblDescription.Size = new System.Drawing.Size(72, 15);
			this.lblDescription.TabIndex = 0;
			this.lblDescription.Text = "Description:";
			this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtHolidayName
			// 
			this.txtHolidayName.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left 
				| System.Windows.Forms.AnchorStyles.Right);
			this.txtHolidayName.BackColor = System.Drawing.Color.White;
			this.txtHolidayName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtHolidayName.Location = new System.Drawing.Point(88, 50);
			this.txtHolidayName.MaxLength = 64;
			this.txtHolidayName.Multiline = true;
			this.txtHolidayName.Name = "txtHolidayName";
			this.txtHolidayName.Size = new System.Drawing.Size(304, 20);
			this.txtHolidayName.TabIndex = 3;
			this.txtHolidayName.Text = "";
			// 
			// btnOK
			// 
			appearance1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance1.ForeColor = System.Drawing.Color.Black;
			this.btnOK.Appearance = appearance1;
			this.btnOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
			this.btnOK.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance2.BackColor = System.Drawing.Color.White;
			appearance2.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnOK.HotTrackAppearance = appearance2;
			this.btnOK.HotTracking = true;
			this.btnOK.Location = new System.Drawing.Point(276, 112);
			this.btnOK.Name = "btnOK";
			appearance3.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance3.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance3.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnOK.PressedAppearance = appearance3;
			this.btnOK.ShowOutline = false;
			this.btnOK.Size = new System.Drawing.Size(75, 20);
			this.btnOK.TabIndex = 4;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			appearance4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance4.ForeColor = System.Drawing.Color.Black;
			this.btnCancel.Appearance = appearance4;
			this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance5.BackColor = System.Drawing.Color.White;
			appearance5.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnCancel.HotTrackAppearance = appearance5;
			this.btnCancel.HotTracking = true;
			this.btnCancel.Location = new System.Drawing.Point(357, 112);
			this.btnCancel.Name = "btnCancel";
			appearance6.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance6.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnCancel.PressedAppearance = appearance6;
			this.btnCancel.ShowOutline = false;
			this.btnCancel.Size = new System.Drawing.Size(75, 20);
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// Holidays
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(440, 142);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.panControl);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimumSize = new System.Drawing.Size(446, 167);
			this.Name = "Holidays";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Holidays";
			this.Load += new System.EventHandler(this.Holidays_Load);
			this.Closed += new System.EventHandler(this.Holidays_Closed);
			this.panControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.calStartDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calEndDate)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// An empty HS_HOLIDAY_NAME in the supplied row means add mode. A non-empty one means edit
        /// mode, and the row's values are copied into the controls. Holiday must be set before the
        /// form loads, because drHoliday is indexed here without a null check.
        /// </summary>
        private void Holidays_Load(object sender, System.EventArgs e)
        {
			// This must run first, because it also reads drHoliday to choose the "Add" or "Edit"
			// caption.
			LoadTextFromResourceFiles();
			//Check to see whether the drHoliday is empty
			if(drHoliday["HS_HOLIDAY_NAME"].ToString() != "")
			{
				//Setting the formats
				calStartDate.Text = drHoliday["HS_HOLIDAY_START_DATE"].ToString();
				calEndDate.Text = drHoliday["HS_HOLIDAY_END_DATE"].ToString();
				txtHolidayName.Text = drHoliday["HS_HOLIDAY_NAME"].ToString();
				
				// These numbers record the dates as loaded, before the user can edit them.
				lSDate = objDateEngine.GetNumberFromDate(drHoliday["HS_HOLIDAY_START_DATE"].ToString());
				lEDate = objDateEngine.GetNumberFromDate(drHoliday["HS_HOLIDAY_END_DATE"].ToString());
				//Variable for strHolidayName
				strHolidayName = drHoliday["HS_HOLIDAY_NAME"].ToString();
			}//if ends
			else
			{
				// With empty text both combos show blank, because NullDateLabel is "". SaveForm's
				// empty checks then require the user to pick both dates.
				calStartDate.Text = "";
				calEndDate.Text = "";
			}
			// Handlers are attached only after the controls are filled, so loading the row does
			// not fire the change tracking.
			TrackFormChanges();
		}

		public override void CancelForm()
		{
			base.CancelForm ();
		}
		/// <summary>
		/// Checks run in a fixed order: name, start date, end date, then date order. The first
		/// failure shows a keyed message, focuses the field involved and returns without saving.
		/// </summary>
		public override void SaveForm()
		{
			try
			{
				//check for vaild input in the input field
				if( txtHolidayName.Text.Trim() == "")
				{
					KSMessageBox("MSG_REQUIREDHOLIDAYNAME", this.Text);
					txtHolidayName.Focus();
					return;
				}//if ends
				// Emptiness is tested on Text, while the order check below reads Value.
				if(calStartDate.Text == "")
				{
					KSMessageBox("MSG_ENTER_START_DATE",this.Text,MessageBoxButtons.OK);
					calStartDate.Focus();
					return;
				}//if ends
				if(calEndDate.Text == "")
				{
					KSMessageBox("MSG_ENTER_END_DATE",this.Text,MessageBoxButtons.OK);
					calEndDate.Focus();
					return;
				}//if ends
  
				// Compares the controls' Value, not their Text, and allows equal dates, so a
				// one-day holiday (start equals end) is accepted. Start after end shows the
				// message and nothing is saved.
				if (System.Convert.ToDateTime( calStartDate.Value) <= System.Convert.ToDateTime(calEndDate.Value) )
				{
					// base.SaveForm runs before SaveHoliday, and the form closes through
					// base.CancelForm only when the save returns true. On failure the dialog stays
					// open with the user's input.
					base.SaveForm();
					if(SaveHoliday())
					{
						base.CancelForm();
					}//if ends
				}
				else
				{
					// When the start date is after the end date, focus goes to the name box rather
					// than to a date combo.
					KSMessageBox("MSG_HOLIDAYDATESHOULDLESS", this.Text);
					txtHolidayName.Focus();
					return;
				}			
			}//try ends
			catch(Exception err)
			{
				// Any exception is logged with a message box, and the dialog stays open.
				Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(err.ToString(), "ErrorHandlingSample", "ErrorHandling_Load");
			}//catch ends
		}
		bool bIsEdit = false;
		#region BtnClick events
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// Moving focus first makes any pending edit in a calendar combo commit before SaveForm
			// reads the Text and Value.
			txtHolidayName.Focus();
			SaveForm();
		}
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			CancelForm();
		}
		#endregion
		#region XAction Outlook UI functions;
		/// <summary>
		/// Save Holiday
		/// </summary>
		/// <returns>True/False</returns>
		private bool SaveHoliday()
		{
			//Dattaclass Holiday object
			Garrario.HelpDeskBus.IssueTables.Holidays objHoliday = new Garrario.HelpDeskBus.IssueTables.Holidays();

			// The row is filled before UpdateHoliday is called, so the edited values stay in the
			// caller's row even when the store fails. Single quotes in the name are doubled, so
			// O'Day is stored as O''Day, and the name is trimmed.
			try
			{
				//setting the formats
				drHoliday["HS_HOLIDAY_NAME"] = txtHolidayName.Text.Replace("'", "''").Trim();
				// Both dates are stored with GetNumberFromStartOfDate, while the originals at load
				// are read with GetNumberFromDate. Keep this pairing in mind when changing either
				// conversion.
				drHoliday["HS_HOLIDAY_START_DATE"] = objDateEngine.GetNumberFromStartOfDate(calStartDate.Text.ToString());
				drHoliday["HS_HOLIDAY_END_DATE"] = objDateEngine.GetNumberFromStartOfDate(calEndDate.Text.ToString());
                
				bool flag;

				if (strHolidayName != "")
				{
					// In edit mode the original name and the start and end numbers read at load
					// are passed, so the existing holiday can be matched even after the user has
					// changed the name or the dates.
					flag = objHoliday.UpdateHoliday(drHoliday,"MODIFY",strHolidayName, lSDate, lEDate);
					// Set only when an existing holiday was updated.
					bIsEdit = true;
				}//if ends
				else
				{
					// Add mode has no original holiday to match, so it passes an empty name and
					// zero for both dates.
					flag = objHoliday.UpdateHoliday(drHoliday,"ADD","",0,0);		
				}
				// A failed save with strErrorKey set is reported as an overlap with another
				// holiday. A failure with an empty key returns false with no message.
				if (flag.Equals(false))
				{
					if (objHoliday.strErrorKey != "")
					{
						MessageBox.Show("A Holiday already exists that interferes with this Holiday's Start Date and End Date.  Date ranges must not overlap with an existing Holiday.","Invalid Date Span",MessageBoxButtons.OK,MessageBoxIcon.None);
					}//if ends
					return false;
				}//if ends
				else
				{
					// This flag is set only on a successful store.
					gbIsSaveComplete = true;
					return true;
				}//else ends
			}//try ends
			catch(Exception err)
			{
				// Returning false keeps the dialog open in SaveForm, just as a failed store does.
				Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(err.ToString(), "ErrorHandlingSample", "ErrorHandling_Load");
				return false;
			}//catch ends
		}//SaveHolidays ends
		#endregion
		#region UI functions

		/// <summary>
		/// Load Text from all the resource files
		/// </summary>
		private void LoadTextFromResourceFiles()
		{
			//Assigns the Text in the form control from
			//data base label table (if available) or respective Label resource file.
			btnOK.Text = GetDBLabelText("BTN_OK");
			btnCancel.Text = GetDBLabelText("BTN_CANCEL");
			lblStartDate.Text = GetDBLabelText("HS_HOLIDAY_START_DATE");
			lblEndDate.Text = GetDBLabelText("HS_HOLIDAY_END_DATE");
			lblDescription.Text = GetDBLabelText("DESCRIPTION");

			// This uses the same empty-name test as Holidays_Load, so the caption always matches
			// the mode: for example, the static "Caption" text followed by " - " and the BTN_EDIT
			// label when a row is being edited.
			if (drHoliday["HS_HOLIDAY_NAME"].ToString() == "")
			{
				this.Text = GetStaticLabelText("Caption")+" - "+GetDBLabelText("BTN_ADD");
			}//if ends
			else
			{
				this.Text = GetStaticLabelText("Caption")+" - "+GetDBLabelText("BTN_EDIT");
			}//else ends
		}//LoadTextFromResourceFiles ends
		/// <summary>
		/// Each call adds another set of handlers, so a second call would make every handler run
		/// twice. Holidays_Load is the only caller.
		/// </summary>
		private void TrackFormChanges()
		{	//Changes Tracker
			calStartDate.TextChanged += new EventHandler(calStartDate_TextChanged);
			calEndDate.TextChanged +=new EventHandler(calEndDate_TextChanged);
			txtHolidayName.TextChanged +=new EventHandler(txtHolidayName_TextChanged);
		}
		private void calStartDate_TextChanged(object sender, System.EventArgs e)
		{ 
			if (calEndDate.Text == "")
			{
				// Typing or picking a start date while the end date is empty copies it to the end
				// date, giving a single-day range by default.
				calEndDate.Text = calStartDate.Text;
			}//if ends 
		}//calStartDate_TextChanged ends
		private void calEndDate_TextChanged(object sender, System.EventArgs e)
		{
		}//calEndDate_TextChanged ends
		private void txtHolidayName_TextChanged(object sender, System.EventArgs e)
		{
			// Only name edits raise the form-changed flag. Date edits do not.
			base.SetFormChangedFlag();		
		}
		#endregion

		private void Holidays_Closed(object sender, System.EventArgs e)
		{}
		private void calStartDate_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{	
			// Enter (character 13) in either date combo saves the form, just as the OK button
			// does.
			if(e.KeyChar == 13)
			{
				this.txtHolidayName.Focus();
				SaveForm();
			}
		}

		/// <summary>
		/// This behaves the same as calStartDate_KeyPress: Enter commits the pending edit by moving
		/// focus, then saves.
		/// </summary>
		private void calEndDate_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar == 13)
			{
				this.txtHolidayName.Focus();
				SaveForm();				
			}
		}
    }
}
