/*
 * Handles adding or editing one history note on an issue: its type, user, date, text, time spent,
 * cost and billable flag. The owner sets HistorySeq, HistoryInfo, ReceivedOn and CompanyID before
 * showing the form. Load fills the combos, then either applies defaults or copies values out of
 * the HistoryInfo row, and only after that attaches the change handlers. The selected history type
 * controls charging through GetMasterActivityDetails: either a flat cost, or a time-based rate
 * that Calculate applies to the entered days, hours and minutes. OK validates the date and cost,
 * writes the form back into the same DataRow, inserts or updates through Issue according to the
 * constructor's action, and hands results to the owning IssueManagement form.
 */
using Garrario.Common.DateEngine;
using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDesk.Reports;
using Garrario.HelpDesk.Security;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus.Company;
using Garrario.HelpDeskBus.ErrorHandling;
using Garrario.HelpDeskBus.Issues;
using Garrario.HelpDeskBus.IssueTables;
using Garrario.HelpDeskBus.Security;
using Garrario.HelpDeskBus.Software;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Windows.Forms;

namespace Garrario.HelpDesk.Issues
{
	/// <summary>
	/// The owner must be an IssueManagement form, because Cancel and SaveHistory cast Owner to that
	/// type to pass back the row and the activity type.
	/// </summary>
	public class HistoryNote : Garrario.HelpDesk.MdiFreeFloatChildTemplate
	{
        #region Global variables

        /// <summary>
        /// Set through CompanyID. Only a value above 0 makes Load call PopulateBillable.
        /// </summary>
        private int intCompanyID;
        /// <summary>
        /// This field and the next four hold the selected type's charge settings, reloaded by
        /// GetMasterActivityDetails. ChargeBy 1 is a flat cost and 2 is time based. Protected 1 is
        /// copied into the saved row.
        /// </summary>
        private int intMasterProtected;
        /// <summary>
        /// The number of minutes that dcmlMasterCost pays for. CalculateCostBasedOnTime divides the
        /// entered time by it.
        /// </summary>
        private long lngMasterTime;
        /// <summary>
        /// The rounding mode, 1 to 6, applied to the minute part before the cost is worked out.
        /// With 0, or any other value, the minutes are not rounded.
        /// </summary>
        private int intMasterTimeRound;
        private decimal dcmlMasterCost;
        private int intMasterChargeBy;

        #endregion

        private Garrario.HelpDesk.UIControls.KSPanel pnlMain;
        private Garrario.HelpDesk.UIControls.KSLabel lblHistoryType;
        private Garrario.HelpDesk.UIControls.KSLabel lblEnteredBy;
        private Garrario.HelpDesk.UIControls.KSLabel lblNote;
        private Garrario.HelpDesk.UIControls.KSLabel lblCost;
        private Garrario.HelpDesk.UIControls.KSCheckBox chkBillable;
        private Garrario.HelpDesk.UIControls.KSLabel lblEnteredOn;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Garrario.HelpDesk.UIControls.KSTextBox txtCost;
        private Garrario.HelpDesk.UIControls.KSCalendarCombo calNoteEnteredOn;
        private Garrario.HelpDesk.UIControls.KSComboBox cboHistoryType;
        private Garrario.HelpDesk.UIControls.KSComboBox cboEnteredBy;
        private System.Windows.Forms.ToolTip ttToolTip;
        /// <summary>
        /// The same row is read by PopulateNoteDetails and written in place by SaveHistory.
        /// SaveHistory writes into it with no null check, so the caller must supply a row for new
        /// notes too.
        /// </summary>
        private DataRow drHistory = null;
        /// <summary>
        /// 0 marks a new note. Any other value makes Load, PopulateHistoryTypes and the caption
        /// treat the form as an edit of HistoryInfo.
        /// </summary>
        private int intHistorySeq = 0;
        private Garrario.HelpDesk.UIControls.KSTextBox txaNote;
        private Garrario.HelpDesk.UIControls.KSButton btnOK;
        private Garrario.HelpDesk.UIControls.KSButton btnCancel;
        /// <summary>
        /// The earliest date a note may carry. SaveForm refuses a note dated before it.
        /// </summary>
        private DateTime dateRecieved;
        private KSGroupBox gbxTime;
        private KSLabel lblDays;
        private KSTextBox txtDays;
        private KSTextBox txtMinutes;
        private KSTextBox txtHours;
        private KSLabel lblMinutes;
        private KSLabel lblHours;
        private KSLabel lblBillableCompany;
        private KSButton btnCalculate;
        private KSLabel lblMandatory;

        #region Properties

        /// <summary>
        /// The getter returns the same DataRow reference the setter stored, so the caller sees
        /// every change SaveHistory makes.
        /// </summary>
        public DataRow HistoryInfo
        {
            get
            {
                return drHistory;
            }
            set { drHistory = value; }
        }

        public int HistorySeq
        {
            get
            {
                return intHistorySeq;
            }
            set { intHistorySeq = value; }
        }

        public DateTime ReceivedOn
        {
            get
            {
                return dateRecieved;
            }
            set { dateRecieved = value; }
        }

        public int CompanyID
        {
            get
            {
                return intCompanyID;
            }
            set { intCompanyID = value; }
        }
        #endregion

        /// <summary>
        /// The last text accepted in each time box, captured on KeyDown and put back when a
        /// TextChanged handler rejects the new text.
        /// </summary>
        private string sOldDaysValue = "";
        private string sOldHoursValue = "";
        private string sOldMinValue = "";
        private string strAction = "";

		/// <summary>
		/// sAction must not be null, since ToUpper is called on it directly.
		/// </summary>
		public HistoryNote(string sAction) 
		{
			// Required for Windows Form Designer support
			InitializeComponent();
            strAction = sAction.ToUpper();
		}
 
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton calmonthview_Appearance_Obj1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton calmonthview_Appearance_Obj2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton calmonthview_Appearance_Obj3 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton calmonthview_Appearance_Obj4 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton calmonthview_Appearance_Obj5 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton calmonthview_Appearance_Obj6 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton calmonthview_Appearance_Obj7 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton calmonthview_Appearance_Obj8 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton calmonthview_Appearance_Obj9 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton calmonthview_Appearance_Obj10 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton calmonthview_Appearance_Obj11 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton calmonthview_Appearance_Obj12 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton calmonthview_Appearance_Obj13 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton calmonthview_Appearance_Obj14 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton calmonthview_Appearance_Obj15 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton calmonthview_Appearance_Obj16 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton calmonthview_Appearance_Obj17 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton calmonthview_Appearance_Obj18 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton calmonthview_Appearance_Obj19 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton calmonthview_Appearance_Obj20 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton calmonthview_Appearance_Obj21 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton calmonthview_Appearance_Obj22 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton calmonthview_Appearance_Obj23 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton calmonthview_Appearance_Obj24 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton calmonthview_Appearance_Obj25 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton calmonthview_Appearance_Obj26 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton calmonthview_Appearance_Obj27 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton calmonthview_Appearance_Obj28 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton calmonthview_Appearance_Obj29 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton calmonthview_Appearance_Obj30 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton calmonthview_Appearance_Obj31 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton calmonthview_Appearance_Obj32 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton calmonthview_Appearance_Obj33 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton calmonthview_Appearance_Obj34 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton calmonthview_Appearance_Obj35 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton calmonthview_Appearance_Obj36 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton calmonthview_Appearance_Obj37 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton calmonthview_Appearance_Obj38 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton calmonthview_Appearance_Obj39 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton calmonthview_Appearance_Obj40 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton calmonthview_Appearance_Obj41 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton calmonthview_Appearance_Obj42 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton calmonthview_Appearance_Obj43 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton calmonthview_Appearance_Obj44 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton calmonthview_Appearance_Obj45 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton calmonthview_Appearance_Obj46 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton calmonthview_Appearance_Obj47 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton calmonthview_Appearance_Obj48 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton calmonthview_Appearance_Obj49 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton calmonthview_Appearance_Obj50 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton calmonthview_Appearance_Obj51 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton calmonthview_Appearance_Obj52 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton calmonthview_Appearance_Obj53 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton calmonthview_Appearance_Obj54 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton calmonthview_Appearance_Obj55 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton calmonthview_Appearance_Obj56 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton calmonthview_Appearance_Obj57 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton calmonthview_Appearance_Obj58 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton calmonthview_Appearance_Obj59 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HistoryNote));
            this.pnlMain = new Garrario.HelpDesk.UIControls.KSPanel();
            this.lblMandatory = new Garrario.HelpDesk.UIControls.KSLabel();
            this.btnCalculate = new Garrario.HelpDesk.UIControls.KSButton();
            this.lblBillableCompany = new Garrario.HelpDesk.UIControls.KSLabel();
            this.gbxTime = new Garrario.HelpDesk.UIControls.KSGroupBox();
            this.lblDays = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txtDays = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.txtMinutes = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.txtHours = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblMinutes = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblHours = new Garrario.HelpDesk.UIControls.KSLabel();
            this.txaNote = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.cboEnteredBy = new Garrario.HelpDesk.UIControls.KSComboBox();
            this.cboHistoryType = new Garrario.HelpDesk.UIControls.KSComboBox();
            this.txtCost = new Garrario.HelpDesk.UIControls.KSTextBox();
            this.lblEnteredOn = new Garrario.HelpDesk.UIControls.KSLabel();
            this.chkBillable = new Garrario.HelpDesk.UIControls.KSCheckBox();
            this.lblCost = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblNote = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblEnteredBy = new Garrario.HelpDesk.UIControls.KSLabel();
            this.lblHistoryType = new Garrario.HelpDesk.UIControls.KSLabel();
            this.calNoteEnteredOn = new Garrario.HelpDesk.UIControls.KSCalendarCombo();
            this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btnOK = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnCancel = new Garrario.HelpDesk.UIControls.KSButton();
            this.pnlMain.SuspendLayout();
            this.gbxTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calNoteEnteredOn)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.FromArgb(((byte)(252)), ((byte)(253)), ((byte)(254)));
            this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlMain.Controls.Add(this.lblMandatory);
            this.pnlMain.Controls.Add(this.btnCalculate);
            this.pnlMain.Controls.Add(this.lblBillableCompany);
            this.pnlMain.Controls.Add(this.gbxTime);
            this.pnlMain.Controls.Add(this.txaNote);
            this.pnlMain.Controls.Add(this.cboEnteredBy);
            this.pnlMain.Controls.Add(this.cboHistoryType);
            this.pnlMain.Controls.Add(this.txtCost);
            this.pnlMain.Controls.Add(this.lblEnteredOn);
            this.pnlMain.Controls.Add(this.chkBillable);
            this.pnlMain.Controls.Add(this.lblCost);
            this.pnlMain.Controls.Add(this.lblNote);
            this.pnlMain.Controls.Add(this.lblEnteredBy);
            this.pnlMain.Controls.Add(this.lblHistoryType);
            this.pnlMain.Controls.Add(this.calNoteEnteredOn);
            this.pnlMain.Location = new System.Drawing.Point(5, 4);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(539, 308);
            this.pnlMain.TabIndex = 0;
            // 
            // lblMandatory
            // 
            this.lblMandatory.BackColor = System.Drawing.Color.Transparent;
            this.lblMandatory.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMandatory.ForeColor = System.Drawing.Color.Red;
            this.lblMandatory.Location = new System.Drawing.Point(272, 80);
            this.lblMandatory.Name = "lblMandatory";
            this.lblMandatory.Size = new System.Drawing.Size(8, 18);
            this.lblMandatory.TabIndex = 131;
            this.lblMandatory.Text = "*";
            this.lblMandatory.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCalculate
            // 
            this.btnCalculate.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance1.ForeColor = System.Drawing.Color.Black;
            this.btnCalculate.Appearance = appearance1;
            this.btnCalculate.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnCalculate.Enabled = false;
            this.btnCalculate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            this.btnCalculate.HotTrackAppearance = appearance2;
            this.btnCalculate.HotTracking = true;
            this.btnCalculate.Location = new System.Drawing.Point(444, 104);
            this.btnCalculate.Name = "btnCalculate";
            appearance3.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance3.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            this.btnCalculate.PressedAppearance = appearance3;
            this.btnCalculate.ShowOutline = false;
            this.btnCalculate.Size = new System.Drawing.Size(80, 20);
            this.btnCalculate.TabIndex = 7;
            this.btnCalculate.Text = "Calculate";
            // 
            // lblBillableCompany
            // 
            this.lblBillableCompany.BackColor = System.Drawing.Color.Transparent;
            this.lblBillableCompany.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBillableCompany.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblBillableCompany.Location = new System.Drawing.Point(304, 152);
            this.lblBillableCompany.Name = "lblBillableCompany";
            this.lblBillableCompany.Size = new System.Drawing.Size(224, 32);
            this.lblBillableCompany.TabIndex = 130;
            // 
            // gbxTime
            // 
            this.gbxTime.Controls.Add(this.lblDays);
            this.gbxTime.Controls.Add(this.txtDays);
            this.gbxTime.Controls.Add(this.txtMinutes);
            this.gbxTime.Controls.Add(this.txtHours);
            this.gbxTime.Controls.Add(this.lblMinutes);
            this.gbxTime.Controls.Add(this.lblHours);
            this.gbxTime.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.gbxTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.gbxTime.Location = new System.Drawing.Point(288, 16);
            this.gbxTime.Name = "gbxTime";
            this.gbxTime.Size = new System.Drawing.Size(240, 72);
            this.gbxTime.TabIndex = 128;
            this.gbxTime.TabStop = false;
            this.gbxTime.Text = "Time Spent";
            // 
            // lblDays
            // 
            this.lblDays.BackColor = System.Drawing.Color.Transparent;
            this.lblDays.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDays.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblDays.Location = new System.Drawing.Point(16, 24);
            this.lblDays.Name = "lblDays";
            this.lblDays.Size = new System.Drawing.Size(40, 15);
            this.lblDays.TabIndex = 123;
            this.lblDays.Text = "Days";
            this.lblDays.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDays
            // 
            this.txtDays.BackColor = System.Drawing.Color.White;
            this.txtDays.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDays.Location = new System.Drawing.Point(16, 40);
            this.txtDays.Name = "txtDays";
            this.txtDays.Size = new System.Drawing.Size(48, 20);
            this.txtDays.TabIndex = 3;
            this.txtDays.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDays_KeyDown);
            // 
            // txtMinutes
            // 
            this.txtMinutes.BackColor = System.Drawing.Color.White;
            this.txtMinutes.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMinutes.Location = new System.Drawing.Point(176, 40);
            this.txtMinutes.MaxLength = 2;
            this.txtMinutes.Name = "txtMinutes";
            this.txtMinutes.Size = new System.Drawing.Size(48, 20);
            this.txtMinutes.TabIndex = 5;
            this.txtMinutes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMinutes_KeyDown);
            // 
            // txtHours
            // 
            this.txtHours.BackColor = System.Drawing.Color.White;
            this.txtHours.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHours.Location = new System.Drawing.Point(96, 40);
            this.txtHours.MaxLength = 7;
            this.txtHours.Name = "txtHours";
            this.txtHours.Size = new System.Drawing.Size(48, 20);
            this.txtHours.TabIndex = 4;
            this.txtHours.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtHours_KeyDown);
            // 
            // lblMinutes
            // 
            this.lblMinutes.BackColor = System.Drawing.Color.Transparent;
            this.lblMinutes.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMinutes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblMinutes.Location = new System.Drawing.Point(176, 24);
            this.lblMinutes.Name = "lblMinutes";
            this.lblMinutes.Size = new System.Drawing.Size(52, 15);
            this.lblMinutes.TabIndex = 121;
            this.lblMinutes.Text = "Minutes";
            this.lblMinutes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblHours
            // 
            this.lblHours.BackColor = System.Drawing.Color.Transparent;
            this.lblHours.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHours.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblHours.Location = new System.Drawing.Point(96, 24);
            this.lblHours.Name = "lblHours";
            this.lblHours.Size = new System.Drawing.Size(40, 15);
            this.lblHours.TabIndex = 120;
            this.lblHours.Text = "Hours";
            this.lblHours.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txaNote
            // 
            this.txaNote.AcceptsReturn = true;
            this.txaNote.BackColor = System.Drawing.Color.White;
            this.txaNote.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txaNote.Location = new System.Drawing.Point(48, 184);
            this.txaNote.MaxLength = 2147483647;
            this.txaNote.Multiline = true;
            this.txaNote.Name = "txaNote";
            this.txaNote.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txaNote.Size = new System.Drawing.Size(480, 112);
            this.txaNote.TabIndex = 9;
            // 
            // cboEnteredBy
            // 
            this.cboEnteredBy.BackColor = System.Drawing.Color.White;
            this.cboEnteredBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEnteredBy.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboEnteredBy.Location = new System.Drawing.Point(120, 48);
            this.cboEnteredBy.Name = "cboEnteredBy";
            this.cboEnteredBy.Size = new System.Drawing.Size(152, 22);
            this.cboEnteredBy.TabIndex = 1;
            this.cboEnteredBy.MouseHover += new System.EventHandler(this.cboEnteredBy_MouseHover);
            // 
            // cboHistoryType
            // 
            this.cboHistoryType.BackColor = System.Drawing.Color.White;
            this.cboHistoryType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHistoryType.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboHistoryType.Location = new System.Drawing.Point(120, 16);
            this.cboHistoryType.Name = "cboHistoryType";
            this.cboHistoryType.Size = new System.Drawing.Size(152, 22);
            this.cboHistoryType.TabIndex = 0;
            this.cboHistoryType.MouseHover += new System.EventHandler(this.cboHistoryType_MouseHover);
            // 
            // txtCost
            // 
            this.txtCost.BackColor = System.Drawing.Color.White;
            this.txtCost.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCost.Location = new System.Drawing.Point(336, 104);
            this.txtCost.MaxLength = 12;
            this.txtCost.Name = "txtCost";
            this.txtCost.Size = new System.Drawing.Size(96, 20);
            this.txtCost.TabIndex = 6;
            this.txtCost.Leave += new System.EventHandler(this.txtCost_Leave);
            // 
            // lblEnteredOn
            // 
            this.lblEnteredOn.BackColor = System.Drawing.Color.Transparent;
            this.lblEnteredOn.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEnteredOn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblEnteredOn.Location = new System.Drawing.Point(8, 88);
            this.lblEnteredOn.Name = "lblEnteredOn";
            this.lblEnteredOn.Size = new System.Drawing.Size(104, 10);
            this.lblEnteredOn.TabIndex = 122;
            this.lblEnteredOn.Text = "EO";
            this.lblEnteredOn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkBillable
            // 
            this.chkBillable.BackColor = System.Drawing.Color.Transparent;
            this.chkBillable.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBillable.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.chkBillable.Location = new System.Drawing.Point(304, 136);
            this.chkBillable.Name = "chkBillable";
            this.chkBillable.Size = new System.Drawing.Size(96, 16);
            this.chkBillable.TabIndex = 8;
            this.chkBillable.Text = "Bill";
            this.chkBillable.UseVisualStyleBackColor = false;
            // 
            // lblCost
            // 
            this.lblCost.BackColor = System.Drawing.Color.Transparent;
            this.lblCost.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCost.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblCost.Location = new System.Drawing.Point(288, 104);
            this.lblCost.Name = "lblCost";
            this.lblCost.Size = new System.Drawing.Size(40, 15);
            this.lblCost.TabIndex = 120;
            this.lblCost.Text = "Cost";
            this.lblCost.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNote
            // 
            this.lblNote.BackColor = System.Drawing.Color.Transparent;
            this.lblNote.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNote.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblNote.Location = new System.Drawing.Point(0, 184);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(40, 15);
            this.lblNote.TabIndex = 119;
            this.lblNote.Text = "Note";
            this.lblNote.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblEnteredBy
            // 
            this.lblEnteredBy.BackColor = System.Drawing.Color.Transparent;
            this.lblEnteredBy.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEnteredBy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblEnteredBy.Location = new System.Drawing.Point(8, 48);
            this.lblEnteredBy.Name = "lblEnteredBy";
            this.lblEnteredBy.Size = new System.Drawing.Size(104, 15);
            this.lblEnteredBy.TabIndex = 118;
            this.lblEnteredBy.Text = "EB";
            this.lblEnteredBy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblHistoryType
            // 
            this.lblHistoryType.BackColor = System.Drawing.Color.Transparent;
            this.lblHistoryType.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHistoryType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(107)))), ((int)(((byte)(165)))));
            this.lblHistoryType.Location = new System.Drawing.Point(8, 16);
            this.lblHistoryType.Name = "lblHistoryType";
            this.lblHistoryType.Size = new System.Drawing.Size(104, 15);
            this.lblHistoryType.TabIndex = 117;
            this.lblHistoryType.Text = "HT";
            this.lblHistoryType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // calNoteEnteredOn
            // 
            this.calNoteEnteredOn.AllowDragScroll = true;
            this.calNoteEnteredOn.AllowMonthSelection = true;
            this.calNoteEnteredOn.BackColor = System.Drawing.SystemColors.Window;
            this.calNoteEnteredOn.DateButtonAreaVisible = false;
            this.calNoteEnteredOn.DateButtons.Add(calmonthview_Appearance_Obj1);
            this.calNoteEnteredOn.DateButtons.Add(calmonthview_Appearance_Obj2);
            this.calNoteEnteredOn.DateButtons.Add(calmonthview_Appearance_Obj3);
            this.calNoteEnteredOn.DateButtons.Add(calmonthview_Appearance_Obj4);
            this.calNoteEnteredOn.DateButtons.Add(calmonthview_Appearance_Obj5);
            this.calNoteEnteredOn.DateButtons.Add(calmonthview_Appearance_Obj6);
            this.calNoteEnteredOn.DateButtons.Add(calmonthview_Appearance_Obj7);
            this.calNoteEnteredOn.DateButtons.Add(calmonthview_Appearance_Obj8);
            this.calNoteEnteredOn.DateButtons.Add(calmonthview_Appearance_Obj9);
            this.calNoteEnteredOn.DateButtons.Add(calmonthview_Appearance_Obj10);
            this.calNoteEnteredOn.DateButtons.Add(calmonthview_Appearance_Obj11);
            this.calNoteEnteredOn.DateButtons.Add(calmonthview_Appearance_Obj12);
            this.calNoteEnteredOn.DateButtons.Add(calmonthview_Appearance_Obj13);
            this.calNoteEnteredOn.DateButtons.Add(calmonthview_Appearance_Obj14);
            this.calNoteEnteredOn.DateButtons.Add(calmonthview_Appearance_Obj15);
            this.calNoteEnteredOn.DateButtons.Add(calmonthview_Appearance_Obj16);
            this.calNoteEnteredOn.DateButtons.Add(calmonthview_Appearance_Obj17);
            this.calNoteEnteredOn.DateButtons.Add(calmonthview_Appearance_Obj18);
            this.calNoteEnteredOn.DateButtons.Add(calmonthview_Appearance_Obj19);
            this.calNoteEnteredOn.DateButtons.Add(calmonthview_Appearance_Obj20);
            this.calNoteEnteredOn.DateButtons.Add(calmonthview_Appearance_Obj21);
            this.calNoteEnteredOn.DateButtons.Add(calmonthview_Appearance_Obj22);
            this.calNoteEnteredOn.DateButtons.Add(calmonthview_Appearance_Obj23);
            this.calNoteEnteredOn.DateButtons.Add(calmonthview_Appearance_Obj24);
            this.calNoteEnteredOn.DateButtons.Add(calmonthview_Appearance_Obj25);
            this.calNoteEnteredOn.DateButtons.Add(calmonthview_Appearance_Obj26);
            this.calNoteEnteredOn.DateButtons.Add(calmonthview_Appearance_Obj27);
            this.calNoteEnteredOn.DateButtons.Add(calmonthview_Appearance_Obj28);
            this.calNoteEnteredOn.DateButtons.Add(calmonthview_Appearance_Obj29);
            this.calNoteEnteredOn.DateButtons.Add(calmonthview_Appearance_Obj30);
            this.calNoteEnteredOn.DateButtons.Add(calmonthview_Appearance_Obj31);
            this.calNoteEnteredOn.DateButtons.Add(calmonthview_Appearance_Obj32);
            this.calNoteEnteredOn.DateButtons.Add(calmonthview_Appearance_Obj33);
            this.calNoteEnteredOn.DateButtons.Add(calmonthview_Appearance_Obj34);
            this.calNoteEnteredOn.DateButtons.Add(calmonthview_Appearance_Obj35);
            this.calNoteEnteredOn.DateButtons.Add(calmonthview_Appearance_Obj36);
            this.calNoteEnteredOn.DateButtons.Add(calmonthview_Appearance_Obj37);
            this.calNoteEnteredOn.DateButtons.Add(calmonthview_Appearance_Obj38);
            this.calNoteEnteredOn.DateButtons.Add(calmonthview_Appearance_Obj39);
            this.calNoteEnteredOn.DateButtons.Add(calmonthview_Appearance_Obj40);
            this.calNoteEnteredOn.DateButtons.Add(calmonthview_Appearance_Obj41);
            this.calNoteEnteredOn.DateButtons.Add(calmonthview_Appearance_Obj42);
            this.calNoteEnteredOn.DateButtons.Add(calmonthview_Appearance_Obj43);
            this.calNoteEnteredOn.DateButtons.Add(calmonthview_Appearance_Obj44);
            this.calNoteEnteredOn.DateButtons.Add(calmonthview_Appearance_Obj45);
            this.calNoteEnteredOn.DateButtons.Add(calmonthview_Appearance_Obj46);
            this.calNoteEnteredOn.DateButtons.Add(calmonthview_Appearance_Obj47);
            this.calNoteEnteredOn.DateButtons.Add(calmonthview_Appearance_Obj48);
            this.calNoteEnteredOn.DateButtons.Add(calmonthview_Appearance_Obj49);
            this.calNoteEnteredOn.DateButtons.Add(calmonthview_Appearance_Obj50);
            this.calNoteEnteredOn.DateButtons.Add(calmonthview_Appearance_Obj51);
            this.calNoteEnteredOn.DateButtons.Add(calmonthview_Appearance_Obj52);
            this.calNoteEnteredOn.DateButtons.Add(calmonthview_Appearance_Obj53);
            this.calNoteEnteredOn.DateButtons.Add(calmonthview_Appearance_Obj54);
            this.calNoteEnteredOn.DateButtons.Add(calmonthview_Appearance_Obj55);
            this.calNoteEnteredOn.DateButtons.Add(calmonthview_Appearance_Obj56);
            this.calNoteEnteredOn.DateButtons.Add(calmonthview_Appearance_Obj57);
            this.calNoteEnteredOn.DateButtons.Add(calmonthview_Appearance_Obj58);
            this.calNoteEnteredOn.DateButtons.Add(calmonthview_Appearance_Obj59);
            this.calNoteEnteredOn.DropDownAlignRight = false;
            this.calNoteEnteredOn.FlatMode = true;
            this.calNoteEnteredOn.Format = "";
            this.calNoteEnteredOn.Location = new System.Drawing.Point(120, 80);
            this.calNoteEnteredOn.Name = "calNoteEnteredOn";
            this.calNoteEnteredOn.NonAutoSizeHeight = 23;
            this.calNoteEnteredOn.NullDateLabel = "";
            this.calNoteEnteredOn.Size = new System.Drawing.Size(152, 21);
            this.calNoteEnteredOn.TabIndex = 2;
            this.calNoteEnteredOn.TrailingDaysVisible = false;
            this.calNoteEnteredOn.Value = new System.DateTime(2005, 4, 6, 0, 0, 0, 0);
            this.calNoteEnteredOn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.calNoteEnteredOn_KeyPress);
            this.calNoteEnteredOn.Leave += new System.EventHandler(this.calNoteEnteredOn_Leave);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance10.ForeColor = System.Drawing.Color.Black;
            this.btnOK.Appearance = appearance10;
            this.btnOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnOK.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance11.BackColor = System.Drawing.Color.White;
            appearance11.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            this.btnOK.HotTrackAppearance = appearance11;
            this.btnOK.HotTracking = true;
            this.btnOK.Location = new System.Drawing.Point(368, 328);
            this.btnOK.Name = "btnOK";
            appearance12.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance12.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            this.btnOK.PressedAppearance = appearance12;
            this.btnOK.ShowOutline = false;
            this.btnOK.Size = new System.Drawing.Size(75, 20);
            this.btnOK.TabIndex = 10;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            appearance13.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Appearance = appearance13;
            this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance14.BackColor = System.Drawing.Color.White;
            appearance14.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance14.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            this.btnCancel.HotTrackAppearance = appearance14;
            this.btnCancel.HotTracking = true;
            this.btnCancel.Location = new System.Drawing.Point(456, 328);
            this.btnCancel.Name = "btnCancel";
            appearance15.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance15.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance15.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            this.btnCancel.PressedAppearance = appearance15;
            this.btnCancel.ShowOutline = false;
            this.btnCancel.Size = new System.Drawing.Size(75, 20);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // HistoryNote
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(554, 359);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(560, 384);
            this.Name = "HistoryNote";
            this.Text = "History Note";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.HistoryNote_FormClosed);
            this.Load += new System.EventHandler(this.HistoryNote_Load);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.gbxTime.ResumeLayout(false);
            this.gbxTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calNoteEnteredOn)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

        #region Form Events

        private void HistoryNote_Load(object sender, System.EventArgs e)
		{
            LoadTextFromResourceFiles();

            //Populate combo boxes
            PopulateHistoryTypes();
            // Both lists must be filled before the defaults or the stored values below select an
            // item, because a selection only finds items already in the list.
            PopulateUsers();

            // Sorted is switched on after all items are added, so the default note label, which is
            // added last, is sorted in with the database types.
            cboHistoryType.Sorted = true; 

            // HistorySeq 0 means a new note. Any other value loads from HistoryInfo, which must be
            // set before the form is shown.
            if(intHistorySeq == 0)//new record
            {
                //Default values
                cboHistoryType.SelectedItem = GetDBLabelText("GLOBAL_ACTIVITY_NOTE");
                // Matched against the US_USER_ID value member set in PopulateUsers.
                cboEnteredBy.SelectedValue = Garrario.HelpDesk.Security.Login.gintUserID;

                //Automatically display the current date and time
                calNoteEnteredOn.Value = DateTime.Now;
            }
            else
            {
                // Besides filling the controls, this reloads the type's charge settings and may
                // lock the whole form.
                PopulateNoteDetails();
            }

            // A company ID of 0 or less skips the billable defaults. When editing, the checkbox
            // only keeps the stored IAC_BILLABLE value.
            if(intCompanyID > 0)
            {
                PopulateBillable();
            }

            TrackFormChanges();
        }

        /// <summary>
        /// Clears the owner's HistoryInfo so the owner receives no edited row, then closes the
        /// form.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            ((IssueManagement)this.Owner).HistoryInfo = null;
            CancelForm();
        }
        
        /// <summary>
        /// SaveForm also calls this to close the form after a successful save.
        /// </summary>
        public override void CancelForm()
        {
            base.CancelForm();
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            SaveForm();
        }

        /// <summary>
        /// The checks run in order and stop at the first failure: focus moves to the offending
        /// control and nothing is written. Enter in the date box reaches this method too.
        /// </summary>
        public override void SaveForm()
        {
            //validations
            try
            {
                if (calNoteEnteredOn.Value.ToString().Trim() != "")
                {
                    // A note cannot be dated before the issue's ReceivedOn time.
                    if (DateTime.Compare(ReceivedOn, Convert.ToDateTime(calNoteEnteredOn.Value)) > 0)
                    {
                        // Equal times pass, because Compare returns 0 for them. A note dated one
                        // minute before ReceivedOn is refused.
                        this.KSMessageBox("MSG_NOTEENTEREDON", this.Text);
                        calNoteEnteredOn.Focus();
                        return ;
                    }
                }
                else
                {
                    // This branch shows the standard MessageBox with a fixed caption, built from
                    // the Entered On label and the required-field text.
                    MessageBox.Show(GetStaticLabelText("ENTEREDON") + " " + GetDBLabelText("MSG_REQUIRED_FIELD"), "Help Desk Authority");
                    calNoteEnteredOn.Focus();
                    return ;
                }

                // An empty cost skips both checks. SaveHistory then stores it as 0.
                if (txtCost.Text != "")
                {
                    // The first check allows only digits, commas and one optional dot. The second
                    // pattern is then used to reject text that matches it, with the same message.
                    if (System.Text.RegularExpressions.Regex.Match(txtCost.Text, @"^(\d|,)*\.?\d*$").Length != txtCost.Text.Length)
                    {
                        // Example: "12a" does not match the anchored pattern at all, so the match
                        // length 0 differs from 3 and the message is shown. "1,234.50" matches in
                        // full.
                        this.KSMessageBox("MSG_COST_FORMAT", this.Text);
                        txtCost.Focus();
                        return ;
                    }
                    else
                    {
                        string sRegEx = @"^\?(\d{1,3},?(\d{3},?)*\d{3}(\.\d{1,3})?|\d{1,3}(\.\d{2})?)$";
                        if (System.Text.RegularExpressions.Regex.Match(txtCost.Text, sRegEx).Length > 0)
                        {
                            this.KSMessageBox("MSG_COST_FORMAT", this.Text);
                            txtCost.Focus();
                            return ;
                        }
                    }
                }
                
                // The base save runs before SaveHistory. The form closes only when SaveHistory
                // saved the note; after the error it shows, the form stays open with the note.
                base.SaveForm();
                SaveHistory();
                if (gbIsSaveComplete)
                {
                    CancelForm();
                }
            
            }
            catch(Exception oError)
            {
                // Any exception from the checks, the base save or the close is logged and shown
                // here, and the form is left open.
                ErrorLogger.LogErrorWithMsgBox(oError.ToString(),"ErrorHandlingSample","ErrorHandling_Load");
            }
        }
        #endregion

        #region Public Functions

        /// <summary>
        /// Reloads the charge settings for the type now shown in cboHistoryType. Every master field
        /// is reset to 0 first, so a type with no row, or with a null column, leaves the cost unset
        /// and the note unprotected. Charge-by 1 is a flat cost and fills txtCost at once.
        /// Charge-by 2 is time based and only enables Calculate.
        /// </summary>
        private void GetMasterActivityDetails()
        {
            IssueHistoryTypes oHistTypes = new IssueHistoryTypes();
            // The type is looked up by the combo's display text, so the type name acts as the key.
            IDataReader oActReader = oHistTypes.GetIssueHistoryTypeDetails(cboHistoryType.Text);

            btnCalculate.Enabled = false;
            lngMasterTime = 0;
            intMasterTimeRound = 0;
            dcmlMasterCost = 0;
            intMasterChargeBy = 0;
            intMasterProtected = 0;

            // The reader is never closed here. Only the first row is read.
            if (oActReader.Read())
            {
                if (oActReader["IAT_CHARGE_BY"] != DBNull.Value)
                {
                    if (Convert.ToInt32(oActReader["IAT_CHARGE_BY"]) == 1)
                    {
                        intMasterChargeBy = 1;
                        if (oActReader["IAT_COST"] != DBNull.Value)
                        {
                            dcmlMasterCost = Convert.ToDecimal(oActReader["IAT_COST"]);
                        }
                        else
                        {
                            dcmlMasterCost = 0;
                        }

                        // N2 uses the current culture. In a culture with comma grouping, 1234.5
                        // shows as "1,234.50", which the first cost check in SaveForm accepts.
                        txtCost.Text = dcmlMasterCost.ToString("N2");
                    }
                    else if (Convert.ToInt32(oActReader["IAT_CHARGE_BY"]) == 2)
                    {
                        btnCalculate.Enabled = true;
                        intMasterChargeBy = 2;

                        if (oActReader["IAT_COST"] != DBNull.Value)
                        {
                            dcmlMasterCost = Convert.ToDecimal(oActReader["IAT_COST"]);
                        }
                        else
                        {
                            dcmlMasterCost = 0;
                        }

                        if (oActReader["IAT_TIME"] != DBNull.Value)
                        {
                            lngMasterTime = Convert.ToInt64(oActReader["IAT_TIME"]);
                        }
                        else
                        {
                            lngMasterTime = 0;
                        }

                        if (oActReader["IAT_TIME_ROUND"] != DBNull.Value)
                        {
                            intMasterTimeRound = Convert.ToInt32(oActReader["IAT_TIME_ROUND"]);
                        }
                        else
                        {
                            intMasterTimeRound = 0;
                        }
                    }
                }
                
                // The protected flag is read for every charge mode, including a type with a null
                // IAT_CHARGE_BY.
                if (oActReader["IAT_PROTECTED"] != DBNull.Value)
                {
                    // Only the value 1 protects. Any other non-null value leaves
                    // intMasterProtected at 0.
                    if (Convert.ToInt32(oActReader["IAT_PROTECTED"]) == 1)
                    {
                        intMasterProtected = 1;
                    }
                }
            }
        }

        /// <summary>
        /// Locks every input and disables OK, so a protected note can be viewed but not saved.
        /// Cancel stays enabled.
        /// </summary>
        private void ProtectNote()
        {
            cboHistoryType.Enabled = false;
            cboHistoryType.BackColor = Color.Gainsboro;
            cboEnteredBy.Enabled = false;
            cboEnteredBy.BackColor = Color.Gainsboro;
            calNoteEnteredOn.Enabled = false;

            // The note box is made read-only instead of disabled, so its text can still be
            // selected and scrolled.
            txaNote.ReadOnly = true;
            txaNote.BackColor = Color.Gainsboro;
            
            txtMinutes.Enabled = false;
            txtMinutes.BackColor = Color.Gainsboro;
            txtHours.Enabled = false;
            txtHours.BackColor = Color.Gainsboro;
            txtDays.Enabled = false;
            txtDays.BackColor = Color.Gainsboro;

            txtCost.Enabled = false;
            txtCost.BackColor = Color.Gainsboro;

            chkBillable.Enabled = false;
            gbxTime.Enabled = false;
            chkBillable.Enabled = false;
            btnCalculate.Enabled = false;
            btnOK.Enabled = false;
        }

        /// <summary>
        /// Reads the company row for intCompanyID. CO_BILLABLE 1 ticks the box for new notes only,
        /// and shows the company name next to the box for new and existing notes alike.
        /// </summary>
        private void PopulateBillable()
        {
            Company oCompany = new Company();
            IDataReader idrReader = oCompany.GetCompanyByCompanyID(intCompanyID);
            if (idrReader.Read())
            {
                if (intHistorySeq == 0)
                {
                    // The customer's billable setting is a default for new notes only, so an
                    // existing note keeps its own choice.
                    chkBillable.Checked = (Convert.ToInt32(idrReader["CO_BILLABLE"]) == 1) ? true : false;
                }

                // For a non-billable company the label keeps its designer text, which is empty.
                if (Convert.ToInt32(idrReader["CO_BILLABLE"]) == 1)
                {
                    lblBillableCompany.Text = "(" + idrReader["CO_COMPANY_NAME"].ToString() + " - Billable Company)";
                }
            }
            idrReader.Close();
        }
        #endregion

        #region Private Functions

        private void PopulateHistoryTypes()
        {
            IssueHistoryTypes oHistory = new IssueHistoryTypes();
            // Every returned type is examined. IAT_INACTIVE 0 marks an active type.
            IDataReader reader = oHistory.GetIssueHistoryTypes();

            //2-March-2007: Was causing the History type combo to be blank when transferred from CPM to HD when an 
            // unchecked history type were selected
            while (reader.Read())
            {
                // New notes offer only active types. When editing, the note's current type is
                // added even if it has since become inactive, so the combo is not left blank.
                if (intHistorySeq == 0)
                {
                    if (Convert.ToInt32(reader["IAT_INACTIVE"]) == 0)
                    {
                        cboHistoryType.Items.Add(reader["IAT_ACTIVITY_TYPE"].ToString());
                    }
                }
                else
                {
                    // When editing, drHistory is read here, so HistoryInfo must be set before Load
                    // runs.
                    if (Convert.ToInt32(reader["IAT_INACTIVE"]) == 0 || reader["IAT_ACTIVITY_TYPE"].ToString() == drHistory["IAC_ACTIVITY_TYPE"].ToString())
                        cboHistoryType.Items.Add(reader["IAT_ACTIVITY_TYPE"].ToString());
                }
            }

            // The default note label is always added after the database types, so SelectedItem in
            // Load can find it.
            cboHistoryType.Items.Add(GetDBLabelText("GLOBAL_ACTIVITY_NOTE"));

        }

        /// <summary>
        /// The table is bound as DataSource with US_USER_ID as the value, so SelectedValue takes
        /// and returns user IDs in Load, PopulateNoteDetails and SaveHistory.
        /// </summary>
        private void PopulateUsers()
        {
            try
            {
                Issue oIss = new Issue();
                DataTable dt_ = oIss.GetUsersOnly();

                cboEnteredBy.DataSource = dt_;
                cboEnteredBy.ValueMember = dt_.Columns["US_USER_ID"].ColumnName;
                cboEnteredBy.DisplayMember = dt_.Columns["US_FULL_NAME"].ColumnName;
            }
            catch (Exception oError)
            {
                throw oError;
            }
        }

        private void PopulateNoteDetails()
        {
            //Get dataset or datarow
            DateParser dp = new DateParser();

            // With no row set, nothing is loaded and the controls keep their designer values.
            if (drHistory != null)
            {   
                if (drHistory["IAC_ACTIVITY_TYPE"] != DBNull.Value)
                {
                    // The stored type is matched against the string items added in
                    // PopulateHistoryTypes.
                    cboHistoryType.SelectedItem = drHistory["IAC_ACTIVITY_TYPE"];
                }

                if (drHistory["IAC_USER_ID"] != DBNull.Value)
                {                    
                    cboEnteredBy.SelectedValue = Convert.ToInt32(drHistory["IAC_USER_ID"]);
                }

                if (drHistory["IAC_ACTIVITY_DATETIME"] != DBNull.Value)
                {
                    // A stored 0 is treated the same as null, and the date is left blank.
                    if (Convert.ToInt64(drHistory["IAC_ACTIVITY_DATETIME"]) != 0)
                    {
                        // DateParser turns the stored number into date text. SaveHistory turns it
                        // back with GetNumberFromDate.
                        calNoteEnteredOn.Text = dp.GetDateFromNumber(Convert.ToInt64(drHistory["IAC_ACTIVITY_DATETIME"]));
                    }
                    else
                        calNoteEnteredOn.Text = "";
                }
                else
                    calNoteEnteredOn.Text = "";

                if (drHistory["IAC_ISSUE_ACTIVITY_TEXT"] != DBNull.Value)
                {
                    txaNote.Text = drHistory["IAC_ISSUE_ACTIVITY_TEXT"].ToString();
                }

                if (drHistory["IAC_TIME_SPENT"] != DBNull.Value)
                {
                    long lngTimeSpent = 0;
                    long lngHours = 0;
                    long lngDays = 0;

                    //now discover the minutes.
                    lngTimeSpent = Convert.ToInt64(drHistory["IAC_TIME_SPENT"]); 
                    // Splits stored minutes into days, hours and minutes. Example: 1575 minutes is
                    // 1 day (1440), 2 hours (120) and 15 minutes.
                    if (lngTimeSpent >= 60)
                    {
                        if (lngTimeSpent >= 24 * 60)
                        {
                            lngDays = lngTimeSpent / (24 * 60); //We don't need remainder here
                            lngHours = (lngTimeSpent - lngDays * 24 * 60) / 60;
                            lngTimeSpent = lngTimeSpent - lngDays * 24 * 60 - lngHours * 60;
                        }
                        else
                        {
                            lngHours = (lngTimeSpent / 60); //We don't need remainder here
                            lngTimeSpent %= 60;
                        }
                    }

                    // Under 60 minutes, days and hours stay 0. Example: 45 stored gives 0 days, 0
                    // hours and 45 minutes.
                    txtMinutes.Text = System.Convert.ToString(lngTimeSpent);
                    txtHours.Text = System.Convert.ToString(lngHours);
                    txtDays.Text = System.Convert.ToString(lngDays);
                }

                if (drHistory["IAC_COST"] != DBNull.Value)
                {
                    // A zero cost is shown as an empty box, not as 0.00.
                    if (Convert.ToDecimal(drHistory["IAC_COST"]) != 0)
                    {
                        string strCost = drHistory["IAC_COST"].ToString();
                        int dotPosition = strCost.IndexOf(".");
                        if (dotPosition != -1)
                        {
                            int len = strCost.Length;
                            // Pads a single decimal digit, so "12.5" becomes "12.50", before
                            // rounding and formatting with N2.
                            if (dotPosition + 2 == len)
                            {
                                strCost = strCost + "0";
                            }
                        }
                        // Parse and the ToString that produced strCost both use the current
                        // culture.
                        decimal dCost = Decimal.Parse(strCost);
                        dCost = Decimal.Round(dCost, 2);
                        // Example: 1234.567 rounds to 1234.57 and shows as "1,234.57" in a culture
                        // with comma grouping.
                        txtCost.Text = dCost.ToString("N2");
                    }
                    else
                    {
                        txtCost.Text = "";
                    }
                }

                //This might safely be changed to just run a single line of code but must account for when it is null
                if (drHistory["IAC_BILLABLE"] != DBNull.Value)
                {
                    if (drHistory["IAC_BILLABLE"].ToString() == "1")
                    {
                        chkBillable.Checked = true;
                    }
                }

                //13-Dec-06 Protected flag was getting lost when transferring an issue from CPM to HD. For HD, the flag gets
                //set in GetMasterActivityDetails. For CPM, the flag needs to be set to 1 when opening the note from the workstation history tab.
                //Else, if the activity type has changed since the issue was transferred, the Protected flag gets lost.
                int intProtected = 0;
                if (drHistory["IAC_PROTECTED"] != DBNull.Value)
                {
                    if (Convert.ToInt32(drHistory["IAC_PROTECTED"]) == 1)
                    {
                        intProtected = 1;
                    }
                }

                // Runs after the stored cost has been loaded. A cost the note had saved is put
                // back afterwards, so a charge-by 1 type's current flat rate does not replace it.
                string strSavedCost = txtCost.Text;
                GetMasterActivityDetails();
                if (drHistory["IAC_COST"] != DBNull.Value)
                {
                    // Example: a stored cost of 0 left the box empty. A flat type then filled
                    // "25.00", and this line puts back the empty text, so the note keeps its
                    // stored 0.
                    txtCost.Text = strSavedCost;
                }
                // This is called only now that intMasterChargeBy is known. A time-based type with
                // a saved cost shows Recalculate.
                ChangeCalculateButtonText();
                // The note is locked if either the history type or the stored row is marked
                // protected. This keeps the lock on notes whose type has since lost its protected
                // setting.
                if (intMasterProtected == 1 || intProtected == 1)
                {
                    ProtectNote();
                }
            }
        }

        private void SaveHistory()
        {
            try
            {
                DateParser dp = new DateParser();

                if (calNoteEnteredOn.Text != "")
                {
                    // An empty date is stored as 0, which PopulateNoteDetails shows as blank on
                    // the next load.
                    drHistory["IAC_ACTIVITY_DATETIME"] = dp.GetNumberFromDate(calNoteEnteredOn.Text);
                }
                else
                {
                    drHistory["IAC_ACTIVITY_DATETIME"] = 0;
                }
                // Single quotes are doubled before the row is handed to the insert or update call.
                // For an edit, the text is un-doubled again further down so the owner's grid shows
                // it correctly.
                drHistory["IAC_ACTIVITY_TYPE"] = cboHistoryType.Text.Replace("'", "''");
                drHistory["IAC_ISSUE_ACTIVITY_TEXT"] = txaNote.Text.Replace("'", "''");

                if (cboEnteredBy.SelectedValue != null)
                {
                    // With no user selected, the row keeps whatever IAC_USER_ID it already had.
                    drHistory["IAC_USER_ID"] = Convert.ToInt32(cboEnteredBy.SelectedValue);
                }

                //For mins, only an hour's worth (60) can be allowed
                long lngDays, lngHours, lngMinutes =0;
                lngDays = 0;
                lngHours = 0;
                lngMinutes=0;

                //Convert days to mins
                if (txtDays.Text != "") 
                {
                    // Each box is read only when it is non-empty. After Load, the TextChanged
                    // handlers limit the boxes to digits, so Convert.ToInt64 receives digit
                    // strings.
                    lngDays = Convert.ToInt64(txtDays.Text) * 24 * 60;
                }

                if (txtHours.Text != "") 
                {
                    lngHours = Convert.ToInt64(txtHours.Text) * 60;
                }
                
                if (txtMinutes.Text != "") 
                {
                    lngMinutes = Convert.ToInt64(txtMinutes.Text);
                }

                // Stored as total minutes. Example: 1 day, 2 hours and 15 minutes give 1440 + 120
                // + 15 = 1575, which PopulateNoteDetails splits back into the same three boxes.
                drHistory["IAC_TIME_SPENT"] = lngDays + lngHours + lngMinutes;

                string strCost = txtCost.Text;
                if (strCost != "")
                {
                    // Read with the current culture, so group separators are accepted. In a
                    // culture with comma grouping, "1,234.50" becomes 1234.50.
                    drHistory["IAC_COST"] = Convert.ToDecimal(strCost, Thread.CurrentThread.CurrentCulture);
                }
                else
                {
                    drHistory["IAC_COST"] = 0;
                }

                drHistory["IAC_BILLABLE"] = (chkBillable.Checked) ? 1 : 0;
                // Protected is saved from the history type only. A row that was protected on its
                // own never gets here, because ProtectNote disables OK.
                drHistory["IAC_PROTECTED"] = intMasterProtected;

                Issue oIssue = new Issue();
                // strAction was upper-cased in the constructor, so "add" in any case inserts. Any
                // other action updates the note and passes the row back to the owner.
                if (strAction == "ADD")
                {
                    oIssue.InsertNewHistoryNote(drHistory);
                }
                else
                {
                    oIssue.UpdateHistoryNote(drHistory);

                    //Change Double '' to ' for the next grid load. Have to do this because this technique is used when inserting
                    string strActivityText = drHistory["IAC_ISSUE_ACTIVITY_TEXT"].ToString();
                    strActivityText = strActivityText.Replace("''", "'");
                    drHistory["IAC_ISSUE_ACTIVITY_TEXT"] = strActivityText;
                    ((IssueManagement)this.Owner).HistoryInfo = drHistory;
                }
                ((IssueManagement)this.Owner).strActivityType = cboHistoryType.Text;
                // Marks the save as complete only when both the insert or update call and the
                // owner updates did not throw.
                gbIsSaveComplete = true;
            }
            catch (Exception oError)
            {
                ErrorLogger.LogErrorWithMsgBox(oError.ToString(), "ErrorHandlingSample", "ErrorHandling_Load");
            }
        }
        #endregion

        #region Locale
        private void LoadTextFromResourceFiles()
        {
            SysParms sp = new SysParms();
            // When the CPS system parameter is "1", the user combo is labelled as the assigned
            // user instead of the person who entered the note.
            if (sp.GetSystemParm("CPS").ToString() == "1")
            {
                lblEnteredBy.Text = "Assigned User";
            }
            else
            {
                lblEnteredBy.Text = GetStaticLabelText("ENTEREDBY");
            }

            btnOK.Text = GetDBLabelText("BTN_OK");
            btnCancel.Text = GetDBLabelText("BTN_Cancel");
            btnCalculate.Text = GetDBLabelText("BTN_CALCULATE");
            lblHistoryType.Text = GetDBLabelText("IAC_ACTIVITY_TYPE");
            lblEnteredOn.Text = GetStaticLabelText("ENTEREDON");
            lblNote.Text = GetDBLabelText("GLOBAL_ACTIVITY_NOTE");
            gbxTime.Text = GetStaticLabelText("TIMEGROUPBOX");
            lblHours.Text = GetStaticLabelText("HOURS");
            lblMinutes.Text = GetStaticLabelText("MINUTES");
            lblCost.Text = GetDBLabelText("IAC_COST");
            chkBillable.Text = GetDBLabelText("BILLABLE");

            // LoadTextFromResourceFiles runs first in Load, so HistorySeq must already be set when
            // the form loads for the caption to read Add or Edit correctly.
            if (intHistorySeq == 0)
            {
                this.Text = GetStaticLabelText("CAPTION") + " - " + GetDBLabelText("BTN_ADD");
            }
            else
            {
                this.Text = GetStaticLabelText("Caption") + " - " + GetDBLabelText("BTN_EDIT");
            }
        }
        #endregion

        #region Validations

        /// <summary>
        /// The change handlers are attached only after Load has filled the controls. This keeps the
        /// loading itself from setting the changed flag or wiping the stored cost. btnCalculate's
        /// Click is also attached here, so Calculate does nothing before Load has run.
        /// </summary>
        private void TrackFormChanges()
        {
            // Only Load calls this. Each call adds another copy of every handler.
            cboHistoryType.SelectedIndexChanged += new System.EventHandler(this.cboHistoryType_SelectedIndexChanged);
            cboEnteredBy.SelectedIndexChanged += new System.EventHandler(this.cboEnteredBy_SelectedIndexChanged);
            calNoteEnteredOn.ValueChanged += new System.EventHandler(this.calNoteEnteredOn_ValueChanged);
            txtHours.TextChanged += new System.EventHandler(this.txtHours_TextChanged);
            txtMinutes.TextChanged += new System.EventHandler(this.txtMinutes_TextChanged);
            txtDays.TextChanged += new System.EventHandler(this.txtDays_TextChanged);
            txtCost.TextChanged += new System.EventHandler(this.txtCost_TextChanged);
            chkBillable.CheckedChanged += new System.EventHandler(this.chkBillable_CheckedChanged);
            txaNote.TextChanged += new System.EventHandler(this.txaNote_TextChanged);
            btnCalculate.Click += new System.EventHandler(this.btnCalculate_Click);
        }

        /// <summary>
        /// Picking a new type clears any cost already entered, then may refill it from the new
        /// type's flat rate. Because this handler is only attached in TrackFormChanges, the
        /// SelectedItem assignments during Load do not clear the cost that was loaded.
        /// </summary>
        private void cboHistoryType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            SetFormChangedFlag();
            txtCost.Text = "";
            // The protected flag read here reaches only the saved row through SaveHistory. The
            // form itself is locked only by PopulateNoteDetails.
            GetMasterActivityDetails();
        }

        private void cboEnteredBy_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            SetFormChangedFlag();
        }

        private void calNoteEnteredOn_ValueChanged(object sender, System.EventArgs e)
        {
            SetFormChangedFlag();
        }

        private void txtHours_TextChanged(object sender, System.EventArgs e)
        {
            SetFormChangedFlag();
            // The unanchored pattern matches the leading run of digits, so any non-digit anywhere
            // makes the lengths differ. The text then goes back to the value captured on the last
            // KeyDown.
            if (System.Text.RegularExpressions.Regex.Match(txtHours.Text, @"[0-9]*").Length != txtHours.Text.Length)
            {
                // Setting the text raises TextChanged again. The restored value passes the check,
                // so the handler does not loop.
                txtHours.Text = sOldHoursValue;
            }
            ChangeCalculateButtonText();
        }

        private void txtMinutes_TextChanged(object sender, System.EventArgs e)
        {
            SetFormChangedFlag();
            if (System.Text.RegularExpressions.Regex.Match(txtMinutes.Text, @"[0-9]*").Length != txtMinutes.Text.Length)
            {
                txtMinutes.Text = sOldMinValue;
            }

            if (txtMinutes.Text != "")
            {
                // Values above 59 are refused, so the minute count together with MaxLength 2 stays
                // within 0–59.
                if (Convert.ToInt32(txtMinutes.Text) > 59)
                {
                    // Example: typing 7 after 6 gives "67", which is over 59, so the box goes back
                    // to "6".
                    txtMinutes.Text = sOldMinValue;
                }
            }
            ChangeCalculateButtonText();
        }

        private void txtDays_TextChanged(object sender, System.EventArgs e)
        {
            SetFormChangedFlag();
            if (System.Text.RegularExpressions.Regex.Match(txtDays.Text, @"[0-9]*").Length != txtDays.Text.Length)
            {
                txtDays.Text = sOldDaysValue;
            }

            if (txtDays.Text != "") 
            {
                // Caps the number of days so the total in minutes stays small enough to be stored.
                if (Convert.ToInt32(txtDays.Text) > 694000)
                {
                    // Example: 694001 is refused and the previous text returns, while 694000 is
                    // kept.
                    txtDays.Text = sOldDaysValue;
                }
            }

            ChangeCalculateButtonText();
        }

        private void ChangeCalculateButtonText()
        {
            // The button only changes to Recalculate; nothing here ever sets it back to Calculate.
            if (intMasterChargeBy == 2 && txtCost.Text != "0" && txtCost.Text != "")
            {
                // Only the exact text "0" is excluded, so a cost shown as "0.00" also switches the
                // button to Recalculate.
                btnCalculate.Text = GetDBLabelText("BTN_RECALCULATE");
            }
        }

        private void txtCost_TextChanged(object sender, System.EventArgs e)
        {
            SetFormChangedFlag();
        }

        private void chkBillable_CheckedChanged(object sender, System.EventArgs e)
        {
            SetFormChangedFlag();
        }

        private void txaNote_TextChanged(object sender, System.EventArgs e)
        {
            SetFormChangedFlag();
        }

        private void txtHours_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '-')
            {
                e.Handled = true;
            }
        }

        private void txtMinutes_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '-')
            {
                e.Handled = true;
            }
        }

        private void txtCost_Leave(object sender, System.EventArgs e)
        {
        }

        private void calNoteEnteredOn_Leave(object sender, System.EventArgs e)
        {
            if (calNoteEnteredOn.Text != "")
            {
                // Dates after year 6805 are cleared and the focus is sent back to the calendar.
                if (Convert.ToDateTime(calNoteEnteredOn.Text).Year > 6805) //23-Jan-07: max year for knowledge dates 6805
                {
                    calNoteEnteredOn.Text = "";
                    calNoteEnteredOn.Focus();
                }
            }
        }

        private void calNoteEnteredOn_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Enter in the date box saves the form straight away.
            if (e.KeyChar == (char)13)
            {
                // The same checks run as for OK, and a successful save closes the form.
                SaveForm();
            }
        }

        #endregion

        private void cboHistoryType_MouseHover(object sender, System.EventArgs e)
        {
            // Shows the full selected text when the mouse rests on the combo, so an entry wider
            // than the box can still be read.
            ttToolTip.SetToolTip(cboHistoryType, cboHistoryType.Text);
        }

        private void cboEnteredBy_MouseHover(object sender, System.EventArgs e)
        {
            ttToolTip.SetToolTip(cboEnteredBy, cboEnteredBy.Text);
        }

        private void btnCalculate_Click(object sender, System.EventArgs e)
        {
            CalculateCostBasedOnTime();
        }

        /// <summary>
        /// Works the cost out from the entered time and the history type's rate: cost = (rounded
        /// minutes / IAT_TIME) * IAT_COST. Example: a rate of 50.00 per 60 minutes and 1h 20m with
        /// rounding mode 1 gives 90 minutes, so 1.5 * 50 = 75.00. The rounding only feeds the cost;
        /// the time boxes keep what the user typed.
        /// </summary>
        private void CalculateCostBasedOnTime()
        {
            long lngDays, lngHours, lngMinutes = 0;
            lngDays = 0;
            lngHours = 0;
            lngMinutes = 0;

            if (txtDays.Text != "")
            {
                lngDays = Convert.ToInt64(txtDays.Text) * 24 * 60;
            }

            if (txtHours.Text != "")
            {
                lngHours = Convert.ToInt64(txtHours.Text) * 60;
            }

            if (txtMinutes.Text != "")
            {
                lngMinutes = Convert.ToInt64(txtMinutes.Text);
            }

            //Round Time spent if applicable at this stage. We don't want to save the rounded value
            if (intMasterTimeRound != 0)
            {
                // Mode 1 rounds the minute part up to the next quarter hour. Example: 1h 20m
                // becomes 1h 30m, which is 90 minutes.
                if (intMasterTimeRound == 1)
                {
                    if (lngMinutes >= 1 && lngMinutes <= 15)
                    {
                        lngMinutes = 15;
                    }
                    else if (lngMinutes >= 16 && lngMinutes <= 30)
                    {
                        lngMinutes = 30;
                    }
                    else if (lngMinutes >= 31 && lngMinutes <= 45)
                    {
                        lngMinutes = 45;
                    }
                    else if (lngMinutes >= 46 && lngMinutes <= 59)
                    {
                        // Rounding up past 59 minutes carries a full hour into lngHours, which
                        // holds minutes rather than hours, so it adds 60. Example: 1h 50m in mode
                        // 1 becomes 2h 0m, which is 120 minutes.
                        lngMinutes = 0;
                        lngHours = lngHours + 60;
                    }
                }
                else if (intMasterTimeRound == 2)
                {
                    // Mode 2 rounds up to the half hour or the next hour. Example: 1h 10m becomes
                    // 90 minutes, and 1h 40m becomes 120.
                    if (lngMinutes >= 1 && lngMinutes <= 30)
                    {
                        lngMinutes = 30;
                    }
                    else if (lngMinutes >= 31 && lngMinutes <= 59)
                    {
                        lngMinutes = 0;
                        lngHours = lngHours + 60;
                    }
                }
                else if (intMasterTimeRound == 3)
                {
                    // Mode 3 rounds any minutes up to the next hour. Example: 2h 1m becomes 180
                    // minutes.
                    if (lngMinutes >= 1)
                    {
                        lngMinutes = 0;
                        lngHours = lngHours + 60;
                    }
                }
                else if (intMasterTimeRound == 4)
                {
                    // Mode 4 rounds down to the quarter hour. Example: 1h 44m becomes 1h 30m,
                    // which is 90 minutes.
                    if (lngMinutes >= 1 && lngMinutes < 15)
                    {
                        lngMinutes = 0;
                    }
                    else if (lngMinutes >= 15 && lngMinutes < 30)
                    {
                        lngMinutes = 15;
                    }
                    else if (lngMinutes >= 30 && lngMinutes < 45)
                    {
                        lngMinutes = 30;
                    }
                    else if (lngMinutes >= 45 && lngMinutes <= 59)
                    {
                        lngMinutes = 45;
                    }
                }
                else if (intMasterTimeRound == 5)
                {
                    // This mode rounds down to the half hour, so 30 minutes stays 30.
                    // Example: 0h 29m gives 0 minutes and a cost of 0.
                    if (lngMinutes >= 1 && lngMinutes < 30)
                    {
                        lngMinutes = 0;
                    }
                    else if (lngMinutes >= 30 && lngMinutes <= 59)
                    {
                        lngMinutes = 30;
                    }
                }
                else if (intMasterTimeRound == 6)
                {
                    // Mode 6 drops the minutes altogether. Example: 1h 59m becomes 60 minutes. In
                    // every mode, 0 minutes stays 0 and days are never rounded.
                    if (lngMinutes >= 1)
                    {
                        lngMinutes = 0;
                    }
                }
            }

            // Days and hours are already in minutes here, so the total is in minutes, the same
            // unit as lngMasterTime.
            long lngActivityTime = lngDays + lngHours + lngMinutes;
            // IAT_TIME is the number of minutes the IAT_COST rate covers. When it is 0, which is
            // the default in GetMasterActivityDetails, no cost can be worked out and the cost is
            // left as it is. The Calculate button is only enabled when the charge mode is
            // 2.
            if (lngMasterTime == 0)
            {
                return;
            }
            // Decimal division keeps the fraction. Example: 45 minutes against a 60-minute rate
            // gives 0.75, not 0.
            decimal dcmldivideResult = (Convert.ToDecimal(lngActivityTime)) / (Convert.ToDecimal(lngMasterTime));
            // The result goes through float before it is formatted, so large costs can pick up
            // float precision error in the cents.
            float decCost = ((float)(float)dcmldivideResult) * ((float)(float)dcmlMasterCost);

            // N2 uses the current culture, so group separators may appear. SaveHistory's
            // culture-aware conversion reads them back.
            txtCost.Text = decCost.ToString("N2");
        }

        /// <summary>
        /// Keeps the text from before the key press, so the TextChanged handlers can undo input
        /// they reject.
        /// </summary>
        private void txtDays_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            sOldDaysValue = txtDays.Text;
        }

        private void txtHours_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            sOldHoursValue = txtHours.Text;
        }

        private void txtMinutes_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            sOldMinValue = txtMinutes.Text;
        }

        private void HistoryNote_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Hands the focus back to the owner unless it has already been disposed.
            if (this.Owner != null)
            {
                if (!this.Owner.IsDisposed)
                {
                    this.Owner.Focus();
                }
            }
        }
	}
}
