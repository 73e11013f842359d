/*
 * Edits one activity type record and its charging rule: no cost, a cost per incident, or a cost
 * per time span given as days, hours and minutes with an optional rounding choice. On Load the
 * form fills its captions and the rounding list, reads the business layer's type table into
 * dtHistoryType and, for a nonzero IssueHistoryTypeID, copies the matching row into the controls
 * before it attaches its change and input handlers. OK runs SaveForm, which checks the name, the
 * cost text and the time span. SaveIssueHistoryType then builds a row from dtHistoryType's schema
 * and passes it to the business layer as an Add when the id is 0 or a Modify otherwise, so the id
 * must be set before the form loads. While the user edits, KeyDown handlers keep each time field's
 * text so the TextChanged checks can restore it when an entry is not all digits or is out of
 * range.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Text.RegularExpressions;

using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus.ErrorHandling;

namespace Garrario.HelpDesk.IssueTables
{
	/// <summary>
	/// A modal activity editor built on MdiFreeFloatChildTemplate; it overrides the base SaveForm
	/// and CancelForm and calls base label lookups such as GetDBLabelText.
	/// </summary>
	public class IssueHistoryTypes : Garrario.HelpDesk.MdiFreeFloatChildTemplate
	{
		#region Global Variable
		/// <summary>
		/// Designer component container, released in Dispose when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		
		#endregion

		#region Public Properties

		private KSCheckBox chkInactive;
		private KSTextBox txtIssueHistoryType;
		private KSLabel lblIssueHistoryType;
		private KSPanel pnlIssueHistoryType;
		private KSPanel pnlIssueHistoryTypeButton;
		private KSLabel lblIssueHistoryTypeError;
		/// <summary>
		/// Backing id of the edited activity: 0 means a new record. The window title, the row load
		/// and the Add or Modify mode passed on save all read it.
		/// </summary>
		private int intIssueHistoryTypeId;

        /// <summary>
        /// Must be assigned before the form is shown, because the Load handler reads the id to pick
        /// the title and the row to display.
        /// </summary>
        public int IssueHistoryTypeID
		{
			get
			{
				return intIssueHistoryTypeId;
			}
			set
			{
				intIssueHistoryTypeId = value;
			}
		}
		#endregion Public Properties
		// Activity Types table as a data table
		DataTable dtHistoryType;
        /// <summary>
        /// Window ids are only stored here and handed back through their properties; no logic in
        /// this class reads them.
        /// </summary>
        private int intIssueHistoryWindowID;
		private KSButton btnOK;
		private KSButton btnCancel;
		private KSRadioButton rboTime;
		private KSRadioButton rboIncident;
		private KSCheckBox chkProtected;
		private KSTextBox txtCostIncident;
		private KSTextBox txtCostTime;
		private KSRadioButton rboNoCost;
		private KSComboBox cboRound;
		private KSLabel lblRound;
		private KSLabel lblDays;
		private KSTextBox txtDays;
		private KSTextBox txtMinutes;
		private KSTextBox txtHours;
		private KSLabel lblMinutes;
		private KSLabel lblHours;
		private KSLabel lblCostPer;
        private int intIssueHistoryTypeListWindowID;

		public int IssueHistoryWindowID
		{
			get
			{
				return intIssueHistoryWindowID;
			}
			set
			{
				intIssueHistoryWindowID = value;
			}
		}
        public int IssueHistoryTypeListWindowID
        {
            get
            {
                return intIssueHistoryTypeListWindowID;
            }
            set
            {
                intIssueHistoryTypeListWindowID = value;
            }
        }

		/// <summary>
		/// Text captured on the last KeyDown of each time field. The TextChanged checks write it
		/// back when an edit is rejected, so these start empty to match the empty boxes.
		/// </summary>
		private string sOldDaysValue = "";
		private string sOldHoursValue = "";
		private string sOldMinValue = "";

		#region Constructor
		/// <summary>
		/// Only builds the controls; captions and stored values are applied later by the Load
		/// handler.
		/// </summary>
		public IssueHistoryTypes()
		{
			//Load Form Control
			InitializeComponent();
		}
		#endregion

		#region Dispose
		/// <summary>
		/// Standard dispose pattern: managed components are released only on an explicit dispose,
		/// and the base form always gets the call.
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
		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Designer layout. Here the name box is capped at 64 characters, hours at 7 and minutes at
		/// 2; No Cost starts checked; and OK and Cancel become the Accept and Cancel buttons, so
		/// Enter and Escape reach the same handlers. Only the KeyDown, click and Load handlers are
		/// wired here; the change and validation handlers are attached later in TrackFormChanges.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(IssueHistoryTypes));
			this.txtIssueHistoryType = new KSTextBox();
			this.pnlIssueHistoryType = new KSPanel();
			this.lblCostPer = new KSLabel();
			this.cboRound = new KSComboBox();
			this.lblRound = new KSLabel();
			this.lblDays = new KSLabel();
			this.txtDays = new KSTextBox();
			this.txtMinutes = new KSTextBox();
			this.txtHours = new KSTextBox();
			this.lblMinutes = new KSLabel();
			this.lblHours = new KSLabel();
			this.rboNoCost = new KSRadioButton();
			this.txtCostTime = new KSTextBox();
			this.chkProtected = new KSCheckBox();
			this.rboTime = new KSRadioButton();
			this.rboIncident = new KSRadioButton();
			this.txtCostIncident = new KSTextBox();
			this.lblIssueHistoryTypeError = new KSLabel();
			this.chkInactive = new KSCheckBox();
			this.lblIssueHistoryType = new KSLabel();
			this.pnlIssueHistoryTypeButton = new KSPanel();
			this.btnCancel = new KSButton();
			this.btnOK = new KSButton();
			this.pnlIssueHistoryType.SuspendLayout();
			this.pnlIssueHistoryTypeButton.SuspendLayout();
			this.SuspendLayout();
			// 
			// txtIssueHistoryType
			// 
			this.txtIssueHistoryType.BackColor = System.Drawing.Color.White;
			this.txtIssueHistoryType.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtIssueHistoryType.Location = new System.Drawing.Point(112, 16);
			this.txtIssueHistoryType.MaxLength = 64;
			this.txtIssueHistoryType.Name = "txtIssueHistoryType";
			this.txtIssueHistoryType.Size = new System.Drawing.Size(208, 20);
			this.txtIssueHistoryType.TabIndex = 0;
			this.txtIssueHistoryType.Text = "";
			// 
			// pnlIssueHistoryType
			// 
			this.pnlIssueHistoryType.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right;
			this.pnlIssueHistoryType.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(252)), ((System.Byte)(253)), ((System.Byte)(254)));
			this.pnlIssueHistoryType.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlIssueHistoryType.Controls.Add(this.lblCostPer);
			this.pnlIssueHistoryType.Controls.Add(this.cboRound);
			this.pnlIssueHistoryType.Controls.Add(this.lblRound);
			this.pnlIssueHistoryType.Controls.Add(this.lblDays);
			this.pnlIssueHistoryType.Controls.Add(this.txtDays);
			this.pnlIssueHistoryType.Controls.Add(this.txtMinutes);
			this.pnlIssueHistoryType.Controls.Add(this.txtHours);
			this.pnlIssueHistoryType.Controls.Add(this.lblMinutes);
			this.pnlIssueHistoryType.Controls.Add(this.lblHours);
			this.pnlIssueHistoryType.Controls.Add(this.rboNoCost);
			this.pnlIssueHistoryType.Controls.Add(this.txtCostTime);
			this.pnlIssueHistoryType.Controls.Add(this.chkProtected);
			this.pnlIssueHistoryType.Controls.Add(this.rboTime);
			this.pnlIssueHistoryType.Controls.Add(this.rboIncident);
			this.pnlIssueHistoryType.Controls.Add(this.txtCostIncident);
			this.pnlIssueHistoryType.Controls.Add(this.lblIssueHistoryTypeError);
			this.pnlIssueHistoryType.Controls.Add(this.chkInactive);
			this.pnlIssueHistoryType.Controls.Add(this.txtIssueHistoryType);
			this.pnlIssueHistoryType.Controls.Add(this.lblIssueHistoryType);
			this.pnlIssueHistoryType.Location = new System.Drawing.Point(8, 8);
			this.pnlIssueHistoryType.Name = "pnlIssueHistoryType";
			this.pnlIssueHistoryType.Size = new System.Drawing.Size(546, 264);
			this.pnlIssueHistoryType.TabIndex = 0;
			// 
			// lblCostPer
			// 
			this.lblCostPer.BackColor = System.Drawing.Color.Transparent;
			this.lblCostPer.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCostPer.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblCostPer.Location = new System.Drawing.Point(56, 136);
			this.lblCostPer.Name = "lblCostPer";
			this.lblCostPer.Size = new System.Drawing.Size(64, 15);
			this.lblCostPer.TabIndex = 133;
			this.lblCostPer.Text = "cost per...";
			this.lblCostPer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboRound
			// 
			this.cboRound.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right;
			this.cboRound.BackColor = System.Drawing.Color.White;
			this.cboRound.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboRound.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboRound.Location = new System.Drawing.Point(328, 168);
			this.cboRound.Name = "cboRound";
			this.cboRound.Size = new System.Drawing.Size(184, 22);
			this.cboRound.TabIndex = 9;
			// 
			// lblRound
			// 
			this.lblRound.BackColor = System.Drawing.Color.Transparent;
			this.lblRound.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblRound.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblRound.Location = new System.Drawing.Point(328, 152);
			this.lblRound.Name = "lblRound";
			this.lblRound.Size = new System.Drawing.Size(208, 17);
			this.lblRound.TabIndex = 132;
			this.lblRound.Text = "Round Charge for Actual Time Spent";
			this.lblRound.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDays
			// 
			this.lblDays.BackColor = System.Drawing.Color.Transparent;
			this.lblDays.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDays.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblDays.Location = new System.Drawing.Point(88, 152);
			this.lblDays.Name = "lblDays";
			this.lblDays.Size = new System.Drawing.Size(40, 15);
			this.lblDays.TabIndex = 131;
			this.lblDays.Text = "Days";
			this.lblDays.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtDays
			// 
			this.txtDays.BackColor = System.Drawing.Color.White;
			this.txtDays.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtDays.Location = new System.Drawing.Point(88, 168);
			this.txtDays.Name = "txtDays";
			this.txtDays.Size = new System.Drawing.Size(48, 20);
			this.txtDays.TabIndex = 6;
			this.txtDays.Text = "";
			this.txtDays.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDays_KeyDown);
			// 
			// txtMinutes
			// 
			this.txtMinutes.BackColor = System.Drawing.Color.White;
			this.txtMinutes.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtMinutes.Location = new System.Drawing.Point(248, 168);
			this.txtMinutes.MaxLength = 2;
			this.txtMinutes.Name = "txtMinutes";
			this.txtMinutes.Size = new System.Drawing.Size(48, 20);
			this.txtMinutes.TabIndex = 8;
			this.txtMinutes.Text = "";
			this.txtMinutes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMinutes_KeyDown);
			// 
			// txtHours
			// 
			this.txtHours.BackColor = System.Drawing.Color.White;
			this.txtHours.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtHours.Location = new System.Drawing.Point(168, 168);
			this.txtHours.MaxLength = 7;
			this.txtHours.Name = "txtHours";
			this.txtHours.Size = new System.Drawing.Size(48, 20);
			this.txtHours.TabIndex = 7;
			this.txtHours.Text = "";
			this.txtHours.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtHours_KeyDown);
			// 
			// lblMinutes
			// 
			this.lblMinutes.BackColor = System.Drawing.Color.Transparent;
			this.lblMinutes.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblMinutes.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblMinutes.Location = new System.Drawing.Point(248, 152);
			this.lblMinutes.Name = "lblMinutes";
			this.lblMinutes.Size = new System.Drawing.Size(52, 15);
			this.lblMinutes.TabIndex = 129;
			this.lblMinutes.Text = "Minutes";
			this.lblMinutes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblHours
			// 
			this.lblHours.BackColor = System.Drawing.Color.Transparent;
			this.lblHours.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblHours.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblHours.Location = new System.Drawing.Point(168, 152);
			this.lblHours.Name = "lblHours";
			this.lblHours.Size = new System.Drawing.Size(40, 15);
			this.lblHours.TabIndex = 128;
			this.lblHours.Text = "Hours";
			this.lblHours.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// rboNoCost
			// 
			this.rboNoCost.BackColor = System.Drawing.Color.Transparent;
			this.rboNoCost.Checked = true;
			this.rboNoCost.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rboNoCost.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.rboNoCost.Location = new System.Drawing.Point(32, 56);
			this.rboNoCost.Name = "rboNoCost";
			this.rboNoCost.Size = new System.Drawing.Size(136, 16);
			this.rboNoCost.TabIndex = 1;
			this.rboNoCost.TabStop = true;
			this.rboNoCost.Text = "No Cost";
			// 
			// txtCostTime
			// 
			this.txtCostTime.BackColor = System.Drawing.Color.White;
			this.txtCostTime.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtCostTime.Location = new System.Drawing.Point(176, 112);
			this.txtCostTime.Name = "txtCostTime";
			this.txtCostTime.Size = new System.Drawing.Size(64, 20);
			this.txtCostTime.TabIndex = 5;
			this.txtCostTime.Text = "";
			// 
			// chkProtected
			// 
			this.chkProtected.BackColor = System.Drawing.Color.Transparent;
			this.chkProtected.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkProtected.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.chkProtected.Location = new System.Drawing.Point(32, 216);
			this.chkProtected.Name = "chkProtected";
			this.chkProtected.Size = new System.Drawing.Size(328, 24);
			this.chkProtected.TabIndex = 10;
			this.chkProtected.Text = "Prevent editing once this Activity is added to an Issue";
			// 
			// rboTime
			// 
			this.rboTime.BackColor = System.Drawing.Color.Transparent;
			this.rboTime.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rboTime.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.rboTime.Location = new System.Drawing.Point(32, 114);
			this.rboTime.Name = "rboTime";
			this.rboTime.Size = new System.Drawing.Size(136, 16);
			this.rboTime.TabIndex = 4;
			this.rboTime.Text = "Cost Per Time Spent";
			// 
			// rboIncident
			// 
			this.rboIncident.BackColor = System.Drawing.Color.Transparent;
			this.rboIncident.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rboIncident.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.rboIncident.Location = new System.Drawing.Point(32, 84);
			this.rboIncident.Name = "rboIncident";
			this.rboIncident.Size = new System.Drawing.Size(136, 16);
			this.rboIncident.TabIndex = 2;
			this.rboIncident.Text = "Cost Per Incident";
			// 
			// txtCostIncident
			// 
			this.txtCostIncident.BackColor = System.Drawing.Color.White;
			this.txtCostIncident.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtCostIncident.Location = new System.Drawing.Point(176, 82);
			this.txtCostIncident.Name = "txtCostIncident";
			this.txtCostIncident.Size = new System.Drawing.Size(64, 20);
			this.txtCostIncident.TabIndex = 3;
			this.txtCostIncident.Text = "";
			// 
			// lblIssueHistoryTypeError
			// 
			this.lblIssueHistoryTypeError.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.lblIssueHistoryTypeError.AutoSize = true;
			this.lblIssueHistoryTypeError.BackColor = System.Drawing.Color.Transparent;
			this.lblIssueHistoryTypeError.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblIssueHistoryTypeError.ForeColor = System.Drawing.Color.Red;
			this.lblIssueHistoryTypeError.Location = new System.Drawing.Point(320, 16);
			this.lblIssueHistoryTypeError.Name = "lblIssueHistoryTypeError";
			this.lblIssueHistoryTypeError.Size = new System.Drawing.Size(12, 22);
			this.lblIssueHistoryTypeError.TabIndex = 35;
			this.lblIssueHistoryTypeError.Text = "*";
			this.lblIssueHistoryTypeError.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// chkInactive
			// 
			this.chkInactive.BackColor = System.Drawing.Color.Transparent;
			this.chkInactive.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkInactive.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.chkInactive.Location = new System.Drawing.Point(400, 216);
			this.chkInactive.Name = "chkInactive";
			this.chkInactive.Size = new System.Drawing.Size(72, 24);
			this.chkInactive.TabIndex = 11;
			this.chkInactive.Text = "Inactive";
			this.chkInactive.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblIssueHistoryType
			// 
			this.lblIssueHistoryType.BackColor = System.Drawing.Color.Transparent;
			this.lblIssueHistoryType.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblIssueHistoryType.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblIssueHistoryType.Location = new System.Drawing.Point(0, 16);
			this.lblIssueHistoryType.Name = "lblIssueHistoryType";
			this.lblIssueHistoryType.Size = new System.Drawing.Size(104, 17);
			this.lblIssueHistoryType.TabIndex = 1;
			this.lblIssueHistoryType.Text = "Activity Name";
			this.lblIssueHistoryType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// pnlIssueHistoryTypeButton
			// 
			this.pnlIssueHistoryTypeButton.Controls.Add(this.btnCancel);
			this.pnlIssueHistoryTypeButton.Controls.Add(this.btnOK);
			this.pnlIssueHistoryTypeButton.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlIssueHistoryTypeButton.Location = new System.Drawing.Point(0, 264);
			this.pnlIssueHistoryTypeButton.Name = "pnlIssueHistoryTypeButton";
			this.pnlIssueHistoryTypeButton.Size = new System.Drawing.Size(562, 40);
			this.pnlIssueHistoryTypeButton.TabIndex = 11;
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			appearance1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance1.ForeColor = System.Drawing.Color.Black;
			this.btnCancel.Appearance = appearance1;
			this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance2.BackColor = System.Drawing.Color.White;
			appearance2.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnCancel.HotTrackAppearance = appearance2;
			this.btnCancel.HotTracking = true;
			this.btnCancel.Location = new System.Drawing.Point(479, 8);
			this.btnCancel.Name = "btnCancel";
			appearance3.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance3.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance3.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnCancel.PressedAppearance = appearance3;
			this.btnCancel.ShowOutline = false;
			this.btnCancel.Size = new System.Drawing.Size(75, 20);
			this.btnCancel.TabIndex = 13;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOK
			// 
			this.btnOK.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			appearance4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance4.ForeColor = System.Drawing.Color.Black;
			this.btnOK.Appearance = appearance4;
			this.btnOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
			this.btnOK.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance5.BackColor = System.Drawing.Color.White;
			appearance5.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnOK.HotTrackAppearance = appearance5;
			this.btnOK.HotTracking = true;
			this.btnOK.Location = new System.Drawing.Point(398, 8);
			this.btnOK.Name = "btnOK";
			appearance6.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance6.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnOK.PressedAppearance = appearance6;
			this.btnOK.ShowOutline = false;
			this.btnOK.Size = new System.Drawing.Size(75, 20);
			this.btnOK.TabIndex = 12;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// IssueHistoryTypes
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(562, 304);
			this.Controls.Add(this.pnlIssueHistoryTypeButton);
			this.Controls.Add(this.pnlIssueHistoryType);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimumSize = new System.Drawing.Size(510, 336);
			this.Name = "IssueHistoryTypes";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "";
			this.Load += new System.EventHandler(this.IssueHistoryTypes_Load);
			this.pnlIssueHistoryType.ResumeLayout(false);
			this.pnlIssueHistoryTypeButton.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region Form Events
		/// <summary>
		/// Any exception during loading is logged and shown in a message box, and the form stays
		/// open with whatever controls were filled before the failure.
		/// </summary>
		private void IssueHistoryTypes_Load(object sender, System.EventArgs e)
		{
			try
			{
				LoadTextFromResourceFiles();
				// The rounding list is filled before the details load, because loading selects an
				// entry by index.
				PopulateRoundTimeCombo();
				LoadActivityDetails();
				// Change tracking is hooked up only after the stored values are in the controls,
				// so loading them does not mark the form as changed.
				TrackFormChanges();
			}
			catch(Exception ex)
			{
                Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "ErrorHandlingSample", "ErrorHandling_Load");
			}
		}
		#endregion Form Events

		#region User defined functions
		
		/// <summary>
		/// Fills seven entries, indexes 0 to 6, with captions from the database label text.
		/// </summary>
		private void PopulateRoundTimeCombo()
		{
			// The blank first entry is index 0 and means no rounding. The saved IAT_TIME_ROUND is
			// the list index, so entries must keep this order and any new one must go at the end.
			cboRound.Items.Add("");
			cboRound.Items.Add(GetDBLabelText("ROUNDUP15MIN"));
			cboRound.Items.Add(GetDBLabelText("ROUNDUP30MIN"));
			cboRound.Items.Add(GetDBLabelText("ROUNDUP1HOUR"));
			cboRound.Items.Add(GetDBLabelText("ROUNDDOWN15MIN"));
			cboRound.Items.Add(GetDBLabelText("ROUNDDOWN30MIN"));
			cboRound.Items.Add(GetDBLabelText("ROUNDDOWN1HOUR"));
		}
		/// <summary>
		/// Reads the whole activity type table through a new business object and keeps it in
		/// dtHistoryType. The save step later uses that table's schema to create its row, so a null
		/// table here leaves the controls untouched and makes every save return false.
		/// </summary>
		private void LoadActivityDetails()
		{
			Garrario.HelpDeskBus.IssueTables.IssueHistoryTypes objHistoryTypes = new Garrario.HelpDeskBus.IssueTables.IssueHistoryTypes();

			// Load data into the data table
			dtHistoryType = objHistoryTypes.GetHistoryTypeDataTable();

			if(dtHistoryType!=null)
			{
				// Assign primary key - IAT_TYPE_ID to the data table
				DataColumn[] aPrimaryKeys = new DataColumn[1];
				// The primary key is set on IAT_TYPE_ID so Rows.Find can look up the edited
				// activity by its id.
				aPrimaryKeys[0] = dtHistoryType.Columns["IAT_TYPE_ID"];
				dtHistoryType.PrimaryKey = aPrimaryKeys;

				// An id of 0 means a new activity; any other id loads that row, and if it is not
				// found the controls keep their designer defaults.
				if(intIssueHistoryTypeId != 0)
				{
					DataRow drowActList = dtHistoryType.Rows.Find(intIssueHistoryTypeId);

					if (drowActList != null)
					{
						txtIssueHistoryType.Text = drowActList["IAT_ACTIVITY_TYPE"].ToString();
					
						// IAT_INACTIVE is converted without a null check, so a null there makes
						// Convert.ToInt32 throw, and the Load handler then logs the error.
						if(Convert.ToInt32(drowActList["IAT_INACTIVE"]) == 1)
						{
							chkInactive.Checked = true;
						}
						if(!(drowActList["IAT_PROTECTED"]== System.DBNull.Value))
						{
							if(Convert.ToInt32(drowActList["IAT_PROTECTED"]) == 1)
							{
								chkProtected.Checked = true;
							}
						}
						// IAT_CHARGE_BY holds 1 for a cost per incident and 2 for a cost per time
						// span; null or any other value is treated as no cost.
						if(!(drowActList["IAT_CHARGE_BY"]==System.DBNull.Value))
						{
							if(Convert.ToInt32(drowActList["IAT_CHARGE_BY"])==1)
							{
								// The CheckedChanged handlers are not attached yet while loading,
								// so each branch sets the enabled state of the cost and time
								// controls itself instead of relying on those handlers.
								rboIncident.Checked = true;
								EnableDisableTimeControls(false);
								// A stored cost of 0 leaves the box empty rather than showing 0.
								if(!(drowActList["IAT_COST"]==System.DBNull.Value) && Convert.ToDecimal(drowActList["IAT_COST"]) != 0)
								{
									txtCostIncident.Text = (drowActList["IAT_COST"]).ToString();
								}
							}
							else if(Convert.ToInt32(drowActList["IAT_CHARGE_BY"])==2)
							{
								rboTime.Checked = true;
								txtCostIncident.Enabled = false;
								txtCostIncident.BackColor = System.Drawing.Color.Gainsboro;
								EnableDisableTimeControls(true);
								if(!(drowActList["IAT_TIME"]==System.DBNull.Value))
								{
									#region convert time to individual display
									long lngMinutes;
									long lngHours = 0;
									long lngDays = 0;
						
									// IAT_TIME holds the span as a total number of minutes.
									lngMinutes = Convert.ToInt64(drowActList["IAT_TIME"]);
									if(lngMinutes >= 60)
									{
										if(lngMinutes >= 1440)
										{
											// A stored time of at least one day splits into days,
											// hours and minutes. Example: 1530 minutes gives 1 day
											// (1440), 1 hour (60) and 30 minutes.
											lngDays = lngMinutes/1440;
											lngHours = (lngMinutes - lngDays *1440)/60;
											lngMinutes = lngMinutes - lngDays *1440 - lngHours*60;
										}
										else
										{
											// Under one day the value splits into hours and
											// minutes only. Example: 135 gives 2 hours and 15
											// minutes; a value under 60 stays as minutes with
											// hours and days at 0.
											lngHours = lngMinutes/60;
											lngMinutes = lngMinutes % 60;
										}
									}	
						
									// All three boxes always receive a number. Example: 45 stored
									// minutes shows 0 days, 0 hours and 45 minutes.
									txtMinutes.Text = lngMinutes.ToString();
									txtHours.Text = lngHours.ToString();
									txtDays.Text = lngDays.ToString();

									// Rounding applies only when no days are set, so a span with
									// days locks the rounding list and resets it to the blank
									// first entry. The save step stores rounding 0 in the same
									// case.
									if(((txtDays.Text != "0") && (txtDays.Text != "")))
									{
										// This reset is then overwritten by the stored rounding
										// read below; rows saved with days carry 0 there, so the
										// list still shows the blank entry.
										cboRound.Enabled = false;
										cboRound.BackColor = System.Drawing.Color.Gainsboro;
										cboRound.SelectedIndex = 0;
									}
									#endregion
								}
								if(!(drowActList["IAT_COST"]==System.DBNull.Value) && Convert.ToDecimal(drowActList["IAT_COST"]) != 0)
								{
									txtCostTime.Text = (drowActList["IAT_COST"]).ToString();
								}
								if(!(drowActList["IAT_TIME_ROUND"]==System.DBNull.Value))
								{
									// The stored rounding value is used directly as the list
									// position, so it relies on the item order set in
									// PopulateRoundTimeCombo.
									cboRound.SelectedIndex = (int)drowActList["IAT_TIME_ROUND"];
								}
								else
								{
									cboRound.SelectedIndex = 0;
								}
							}
							else
							{
								// A charge mode other than 1 or 2 gets the same control state as a
								// row with no charge mode.
								txtCostIncident.Enabled = false;
								txtCostIncident.BackColor = System.Drawing.Color.Gainsboro;
								rboNoCost.Checked = true;
								EnableDisableTimeControls(false);
							}
						}
						else
						{
							txtCostIncident.Enabled = false;
							txtCostIncident.BackColor = System.Drawing.Color.Gainsboro;
							rboNoCost.Checked = true;
							EnableDisableTimeControls(false);
						}
					}
				}
				else
				{
					// New activities start with No Cost selected and the incident and time inputs
					// greyed out.
					txtCostIncident.Enabled = false;
					txtCostIncident.BackColor = System.Drawing.Color.Gainsboro;
					rboNoCost.Checked = true;
					EnableDisableTimeControls(false);
				}
			}
		}

		#endregion User defined functions

		#region Form Action Buttons
		/// <summary>
		/// Passes straight to the base form's cancel handling.
		/// </summary>
		public override void CancelForm()
		{
			base.CancelForm();
		}
		/// <summary>
		/// Checks run in order: the name, then only the cost and time fields of the selected charge
		/// mode. The first failure shows its message key, focuses the field and returns without
		/// saving. No Cost needs only a name.
		/// </summary>
		public override void SaveForm()
		{
			try
			{
				// Ensure that all required fields are complete
				if(txtIssueHistoryType.Text.Trim() == "")
				{
					KSMessageBox("MSG_REQUIRED_ACTIVITY_NAME",this.Text);
					txtIssueHistoryType.Focus();
					return;
				}
				else if(rboIncident.Checked == true)
				{
					if(txtCostIncident.Text.Trim() == "")
					{
						KSMessageBox("MSG_REQUIRED_COST",this.Text);
						txtCostIncident.Focus();
						return;
					}
					// The whole entry must consist of digits and commas with at most one dot
					// followed by digits. A partial match is shorter than the text and is
					// rejected.
					if(Regex.Match(txtCostIncident.Text, @"^(\d|,)*\.?\d*$").Length != txtCostIncident.Text.Length)
					{
						KSMessageBox("MSG_COST_FORMAT", this.Text);
						txtCostIncident.Focus();
						return;
					}
					else
					{
						string sRegex = @"^\?(\d{1,3},?(\d{3},?)*\d{3}(\.\d{1,3})?|\d{1,3}(\.\d{2})?)$";
						if(Regex.Match(txtCostIncident.Text,sRegex).Length>0)
						{
							KSMessageBox("MSG_COST_FORMAT", this.Text);
							txtCostIncident.Focus();
							return;
						}
					}
				}
				else if(rboTime.Checked == true)
				{
					if(txtCostTime.Text.Trim() == "")
					{
						KSMessageBox("MSG_REQUIRED_COST",this.Text);
						txtCostTime.Focus();
						return;
					}
					// Same format check as the incident cost. Example: "1,250.50" matches in full
					// and passes, while "12.5.0" does not match and is rejected.
					if(Regex.Match(txtCostTime.Text, @"^(\d|,)*\.?\d*$").Length != txtCostTime.Text.Length)
					{
						KSMessageBox("MSG_COST_FORMAT", this.Text);
						txtCostTime.Focus();
						return;
					}
					else
					{
						string sRegex = @"^\?(\d{1,3},?(\d{3},?)*\d{3}(\.\d{1,3})?|\d{1,3}(\.\d{2})?)$";
						if(Regex.Match(txtCostTime.Text,sRegex).Length>0)
						{
							KSMessageBox("MSG_COST_FORMAT", this.Text);
							txtCostTime.Focus();
							return;
						}
					}
					// A time charge needs a span above zero; a field that is empty or "0" counts
					// as zero.
					if((txtDays.Text == "0") || (txtDays.Text == ""))
					{
						if((txtHours.Text == "0") || (txtHours.Text == ""))
						{
							if((txtMinutes.Text == "0") || (txtMinutes.Text == ""))
							{
								KSMessageBox("MSG_REQUIRED_TIME",this.Text);
								txtHours.Focus();
								return;
							}
						}
					}
				}

				// The base save runs before this form writes its row; the form closes only when
				// the write succeeds.
				base.SaveForm();
				// When the row is not written, the form stays open and keeps the user's entries.
				if(SaveIssueHistoryType() == true)
				{
					base.CancelForm();
				}
			}
			catch(Exception ex)
			{
                Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "ErrorHandlingSample", "ErrorHandling_Load");
			}
		}
		#endregion Form Action Buttons
		#region Form Buttons


		/// <summary>
		/// The OK click and the Enter key both go through SaveForm, so they share the same checks.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			SaveForm();
		}


		/// <summary>
		/// Escape and the Cancel button both reach the form's cancel handling.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			CancelForm();
		}

		/// <summary>
		/// Switches the time span, rounding and time cost controls together, with a grey background
		/// when they are disabled.
		/// </summary>
		private void EnableDisableTimeControls(bool blnValue)
		{
			if(blnValue)
			{
				this.txtMinutes.Enabled = true;
				this.txtHours.Enabled = true;
				this.txtDays.Enabled = true;
				this.cboRound.Enabled = true;
				this.txtCostTime.Enabled = true;

				this.txtMinutes.BackColor = System.Drawing.Color.White;
				this.txtHours.BackColor = System.Drawing.Color.White;
				this.txtDays.BackColor = System.Drawing.Color.White;
				this.cboRound.BackColor = System.Drawing.Color.White;
				this.txtCostTime.BackColor = System.Drawing.Color.White;
			}
			else
			{
				this.txtMinutes.Enabled = false;
				this.txtHours.Enabled = false;
				this.txtDays.Enabled = false;
				this.cboRound.Enabled = false;
				this.txtCostTime.Enabled = false;

				this.txtMinutes.BackColor = System.Drawing.Color.Gainsboro;
				this.txtHours.BackColor = System.Drawing.Color.Gainsboro;
				this.txtDays.BackColor = System.Drawing.Color.Gainsboro;
				this.cboRound.BackColor = System.Drawing.Color.Gainsboro;
				this.txtCostTime.BackColor = System.Drawing.Color.Gainsboro;
			}
		}
		#endregion Form Buttons

		#region Save Functions
		/// <summary>
		/// Creates a detached row with dtHistoryType.NewRow, fills every charge column for the
		/// chosen mode and hands the row to the business layer. The row is not added to
		/// dtHistoryType. It returns false when the table is missing, when the update fails or when
		/// an exception is logged.
		/// </summary>
		private bool SaveIssueHistoryType()
		{
			Garrario.HelpDeskBus.IssueTables.IssueHistoryTypes objHistoryTypes = new Garrario.HelpDeskBus.IssueTables.IssueHistoryTypes();
			try
			{
				int iInactive;
				// The Inactive box is stored as 1 or 0.
				if (chkInactive.Checked == true)
				{
					iInactive = 1;
				}
				else
				{
					iInactive = 0;
				}

				if(dtHistoryType != null)
				{
					// Create new data row
					DataRow drow = dtHistoryType.NewRow();
					bool blnReturn;
					String mode;
					if(intIssueHistoryTypeId == 0)
						mode = "Add";
					else
					{
						// Only Modify sets IAT_TYPE_ID; an Add leaves that column at the value
						// NewRow gives it.
						drow["IAT_TYPE_ID"] = intIssueHistoryTypeId;
						mode = "Modify";
					}
					// Insert each value in data row
					drow["IAT_ACTIVITY_TYPE"] = txtIssueHistoryType.Text.Replace("'","''").Trim();
					drow["IAT_INACTIVE"] = iInactive;
					// The Protected box is stored as 1 when checked and 0 when not.
					drow["IAT_PROTECTED"]=chkProtected.Checked?1:0;
					if(rboTime.Checked == true)
					{
						string stCostTime = txtCostTime.Text;
						// Commas are removed so the text converts to a decimal; "1,250.50" becomes
						// 1250.50.
						if(stCostTime != "")
							stCostTime = stCostTime.Replace(",","").Replace("..","").Replace("...","").Replace("....","").Replace(".....","").Replace("......","").Replace(".......","").Replace("........","").Replace(".........","").Replace("..........","").Replace("...........","").Replace("............","");
						if(stCostTime!="")
							drow["IAT_COST"] = Convert.ToDecimal(stCostTime);
						else
							drow["IAT_COST"] = 0;
						drow["IAT_CHARGE_BY"] = 2;
						// Set row for time charge
						long lngDays = 0;
						long lngHours = 0;
						long lngMinutes = 0;
						// An empty time box counts as 0. The TextChanged checks keep these boxes
						// to digits, which Convert.ToInt64 needs.
						if(txtDays.Text != "")
						{
							// The span is stored as total minutes. Example: 1 day, 2 hours and 5
							// minutes gives 1440 + 120 + 5 = 1565.
							lngDays = Convert.ToInt64(txtDays.Text) * 24 * 60;
						}
						if(txtHours.Text != "")
						{
							lngHours = Convert.ToInt64(txtHours.Text) * 60;
						}
						if(txtMinutes.Text != "")
						{
							lngMinutes = Convert.ToInt64(txtMinutes.Text);
						}
						// The three parts add up to the total minutes that the load step splits
						// back into days, hours and minutes.
						drow["IAT_TIME"] = lngDays + lngHours + lngMinutes;

						// Rounding is kept only for spans under one day; with any days it is
						// stored as 0, in line with the locked list.
						if(lngDays==0)
						{
							drow["IAT_TIME_ROUND"] = cboRound.SelectedIndex;
						}
						else
						{
							drow["IAT_TIME_ROUND"] = 0;
						}
						
					}
					else if(rboIncident.Checked == true)
					{
						string stCostIncident = txtCostIncident.Text;
						if(stCostIncident != "")
							stCostIncident = stCostIncident.Replace(",","").Replace("..","").Replace("...","").Replace("....","").Replace(".....","").Replace("......","").Replace(".......","").Replace("........","").Replace(".........","").Replace("..........","").Replace("...........","").Replace("............","");
						if(stCostIncident!="")
							drow["IAT_COST"] = Convert.ToDecimal(stCostIncident);
						else
							drow["IAT_COST"] = 0;
						// Charge modes other than time clear the time and rounding fields so no
						// stale span stays with the row.
						drow["IAT_CHARGE_BY"] = 1;	
						drow["IAT_TIME"] = 0;
						drow["IAT_TIME_ROUND"] = 0;
					}
					else
					{
						// No Cost stores zeros and a charge mode of 0, which the load step shows
						// as No Cost.
						drow["IAT_COST"] = 0;
						drow["IAT_CHARGE_BY"] = 0;	
						drow["IAT_TIME"] = 0;
						drow["IAT_TIME_ROUND"] = 0;
					}

					// The mode string is "Add" for id 0 and "Modify" otherwise.
					blnReturn = objHistoryTypes.UpdateIssueHistoryTypes(drow,mode);
					if(blnReturn == false)
					{
						// A failed update shows the message key that the business layer returns,
						// when one is given.
						if(objHistoryTypes.strErrorKey != "")
							KSMessageBox(objHistoryTypes.strErrorKey.ToString(),this.Text);
						return false;
					}
					else
					{
						// This flag is set only after a successful update.
						gbIsSaveComplete = true;
						return true;
					}
				}
				else
					return false;
			}
			catch(Exception ex)
			{
                Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "ErrorHandlingSample", "ErrorHandling_Load");
				return false;
			}
		}

		#endregion Save Functions

        #region Track Changes

        /// <summary>
        /// These handlers mark the form changed and apply the input checks.
        /// </summary>
        private void TrackFormChanges()
        {
            this.txtIssueHistoryType.TextChanged += new System.EventHandler(this.txtIssueHistoryType_TextChanged);
            this.chkInactive.CheckedChanged += new System.EventHandler(this.chkInactive_CheckedChanged);
            this.txtCostIncident.TextChanged += new System.EventHandler(this.txtCostIncident_TextChanged);
            this.txtCostTime.TextChanged += new System.EventHandler(this.txtCostTime_TextChanged);
            this.txtHours.TextChanged += new System.EventHandler(this.txtHours_TextChanged);
            this.txtMinutes.TextChanged += new System.EventHandler(this.txtMinutes_TextChanged);
            this.txtDays.TextChanged += new System.EventHandler(this.txtDays_TextChanged);

            this.txtMinutes.KeyPress += new KeyPressEventHandler(txtMinutes_KeyPress);
            this.txtHours.KeyPress += new KeyPressEventHandler(txtHours_KeyPress);
            this.txtCostIncident.Leave += new EventHandler(txtCostIncident_Leave);
            this.txtCostTime.Leave += new EventHandler(this.txtCostTime_Leave);
            this.txtDays.Leave += new EventHandler(this.txtDays_Leave);

            this.rboTime.CheckedChanged += new EventHandler(rboTime_CheckedChanged);
            this.cboRound.SelectedIndexChanged += new EventHandler(cboRound_SelectedIndexChanged);
            this.rboNoCost.CheckedChanged += new EventHandler(rboNoCost_CheckedChanged);
            this.chkProtected.CheckedChanged += new EventHandler(chkProtected_CheckedChanged);
            this.rboIncident.CheckedChanged += new EventHandler(rboIncident_CheckedChanged);
        }

        /// <summary>
        /// Any edit of the name marks the form as changed.
        /// </summary>
        private void txtIssueHistoryType_TextChanged(object sender, System.EventArgs e)
        {
            SetFormChangedFlag();

        }

        /// <summary>
        /// Toggling Inactive marks the form as changed.
        /// </summary>
        private void chkInactive_CheckedChanged(object sender, System.EventArgs e)
        {
            SetFormChangedFlag();
        }
		#endregion Track Changes

        #region Intialise and Import Text

        /// <summary>
        /// Captions come from the label tables; the title shows Add for id 0 and Edit otherwise, so
        /// the id must be set before the form loads.
        /// </summary>
        private void LoadTextFromResourceFiles()
		{
			//Load label for OK button
			this.btnOK.Text = base.GetDBLabelText("BTN_OK");

			//Load label for Cancel button
			this.btnCancel.Text = base.GetDBLabelText("BTN_Cancel");

			//Load label for Issue History Type
			this.lblIssueHistoryType.Text = base.GetDBLabelText("IAT_ACTIVITY_TYPE");

			//Load label for Inactive
			this.chkInactive.Text = base.GetDBLabelText("GLOBAL_INACTIVE");

			// An id of 0 gives the Add title; any other id gives the Edit title.
			if(intIssueHistoryTypeId == 0)
			{
				this.Text = GetStaticLabelText("Caption") + " - " + base.GetDBLabelText("BTN_ADD");
			}
			else
			{
				this.Text = GetStaticLabelText("Caption") + " - " + base.GetDBLabelText("BTN_EDIT");
			}

			// The charge and time captions come from GetStaticLabelText, not from the database
			// label lookup used above.
			this.rboNoCost.Text = GetStaticLabelText("NO_COST");
			this.rboIncident.Text = GetStaticLabelText("COST_PER_INCIDENT");
			this.rboTime.Text = GetStaticLabelText("COST_PER_TIME_SPENT");
			this.lblDays.Text = GetStaticLabelText("DAYS");
			this.lblHours.Text = GetStaticLabelText("HOURS");
			this.lblMinutes.Text = GetStaticLabelText("MINUTES");
			this.lblRound.Text = GetStaticLabelText("ROUND_TIME");
			this.chkProtected.Text = GetStaticLabelText("PROTECTED_DISPLAY");
			this.lblCostPer.Text = GetStaticLabelText("COST_PER");


		}
		#endregion Intialise and Import Text

		#region Control/Form Logic
		private void txtCostIncident_Leave(object sender, EventArgs e)
		{


		}

		private void txtCostTime_Leave(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// The rounding list is enabled again only when the days field is empty or "0", so rounding
		/// stays limited to spans under one day.
		/// </summary>
		private void txtDays_Leave(object sender, EventArgs e)
		{
			if((txtDays.Text=="")||(txtDays.Text=="0"))
			{
				// Enabling the list again keeps the current selection.
				cboRound.Enabled=true;
				cboRound.BackColor = System.Drawing.Color.White;
			}
			else			
			{
				cboRound.Enabled=false;
				cboRound.BackColor = System.Drawing.Color.Gainsboro;
				cboRound.Text="";
			}
		}
		private void txtHours_TextChanged(object sender, System.EventArgs e)
		{
			// The changed flag is set even when the text is put back, and the write-back raises
			// TextChanged again, which then passes the check.
			SetFormChangedFlag();
			
			// Any text that is not all digits is put back to the value saved on the last KeyDown.
			// A pattern that may be empty matches at the start, so a non-digit anywhere makes the
			// match shorter than the text.
			if(Regex.Match(this.txtHours.Text, @"[0-9]*").Length != this.txtHours.Text.Length)
			{
				// Example: with "12" saved on KeyDown, typing "x" gives "12x"; the match "12" is
				// shorter than the text, so the box returns to "12".
				this.txtHours.Text = sOldHoursValue;
			}
		}

		private void txtMinutes_TextChanged(object sender, System.EventArgs e)
		{
			SetFormChangedFlag();

			// Same digit check as the hours box, restoring the minutes text saved on KeyDown.
			if(Regex.Match(this.txtMinutes.Text, @"[0-9]*").Length != this.txtMinutes.Text.Length)
			{
				this.txtMinutes.Text = sOldMinValue;
			}

			if(this.txtMinutes.Text != "")
			{
				// Minutes above 59 are put back, since hours hold that part; MaxLength 2 already
				// caps the field at two digits.
				if(Convert.ToInt32(this.txtMinutes.Text) > 59)
				{
					// Example: with "6" saved on KeyDown, typing "7" gives "67", which is above
					// 59, so the box returns to "6".
					this.txtMinutes.Text = sOldMinValue;
				}
			}
		}

		private void txtDays_TextChanged(object sender, System.EventArgs e)
		{
			SetFormChangedFlag();

			// Same digit check as the other time boxes, using the days text saved on KeyDown.
			if(Regex.Match(this.txtDays.Text, @"[0-9]*").Length != this.txtDays.Text.Length)
			{
				this.txtDays.Text = sOldDaysValue;
			}

			if(this.txtDays.Text != "")
			{
				// Days above 694000 are put back, which keeps the minute total within range of
				// Convert.ToInt32 here and the Int64 product on save.
				if(Convert.ToInt32(this.txtDays.Text) > 694000)
				{
					// Example: typing a digit that makes the value 700000 puts back the previous
					// text.
					this.txtDays.Text = sOldDaysValue;
				}
			}
		}

		/// <summary>
		/// The digit check in TextChanged would also undo a minus sign; this handler stops the key
		/// before it changes the text at all. Only hours and minutes refuse it here, so the days
		/// box relies on the digit check alone.
		/// </summary>
		private void txtHours_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// A minus sign is refused so negative spans cannot be typed in.
			if(e.KeyChar == '-')
			{
				e.Handled = true;
			}

		}

		/// <summary>
		/// Same minus-sign filter as the hours box.
		/// </summary>
		private void txtMinutes_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar == '-')
			{
				e.Handled = true;
			}

		}

		/// <summary>
		/// Each charge radio acts only when it becomes checked. Switching raises the event on both
		/// the old and the new radio, so the changed flag is set twice and only the newly checked
		/// one changes the controls.
		/// </summary>
		private void rboNoCost_CheckedChanged(object sender, EventArgs e)
		{
			SetFormChangedFlag();
			if(rboNoCost.Checked == true)
			{
				txtCostIncident.Enabled = false;
				txtCostIncident.BackColor = System.Drawing.Color.Gainsboro;
				EnableDisableTimeControls(false);
			}
		}

		private void rboIncident_CheckedChanged(object sender, EventArgs e)
		{
			SetFormChangedFlag();
			if(rboIncident.Checked == true)
			{
				// The incident cost box keeps its text when it is locked and unlocked again; only
				// the save step ignores inputs of modes that are not selected.
				txtCostIncident.Enabled = true;
				txtCostIncident.BackColor = System.Drawing.Color.White;
				// Choosing a cost per incident moves focus to its cost box and locks the time
				// controls.
				txtCostIncident.Focus();
				EnableDisableTimeControls(false);
			}
		}

		private void rboTime_CheckedChanged(object sender, EventArgs e)
		{
			// Checking Cost Per Time Spent enables the rounding list along with the other time
			// controls, even when days are filled in, until the days box is left again.
			SetFormChangedFlag();
			if(rboTime.Checked == true)
			{
				txtCostIncident.Enabled = false;
				txtCostIncident.BackColor = System.Drawing.Color.Gainsboro;
				// Choosing a cost per time span locks the incident cost box and unlocks the time
				// controls.
				txtCostTime.Focus();
				EnableDisableTimeControls(true);
			}
		}

		/// <summary>
		/// Editing either cost box only marks the form as changed; format checks wait for SaveForm.
		/// </summary>
		private void txtCostIncident_TextChanged(object sender, EventArgs e)
		{
			SetFormChangedFlag();
		}

		private void txtCostTime_TextChanged(object sender, EventArgs e)
		{
			SetFormChangedFlag();
		}

		/// <summary>
		/// A new rounding choice marks the form as changed.
		/// </summary>
		private void cboRound_SelectedIndexChanged(object sender, EventArgs e)
		{
			SetFormChangedFlag();
		}

		/// <summary>
		/// Toggling Protected marks the form as changed.
		/// </summary>
		private void chkProtected_CheckedChanged(object sender, EventArgs e)
		{
			SetFormChangedFlag();
		}

		/// <summary>
		/// Saves the text before each key so the TextChanged checks can put it back when the edit
		/// is rejected.
		/// </summary>
		private void txtDays_KeyDown(object sender, KeyEventArgs e)
		{
			// Runs before the key changes the text, so the saved value is the last text that
			// passed the checks.
			sOldDaysValue = this.txtDays.Text;
		}

		private void txtHours_KeyDown(object sender, KeyEventArgs e)
		{
			// Same as the days box, for the hours text.
			sOldHoursValue = this.txtHours.Text;
		}

		private void txtMinutes_KeyDown(object sender, KeyEventArgs e)
		{
			// Same as the days box, for the minutes text.
			sOldMinValue = this.txtMinutes.Text;
		}
		#endregion
	}
}
