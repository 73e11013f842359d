/*
 * Runs a dialog that adds or edits one priority record: its name, a default due time split into
 * days, hours and minutes, a business-hours override flag and an inactive flag. On Load it fetches
 * the whole priority table from the business layer, keys it by IP_PRIORITY_ID and, for a non-zero
 * PriorityID, copies the matching row into the controls before attaching change tracking. OK runs
 * SaveForm, which requires a name and may warn about operating hours before calling the base save
 * and then SavePriority. SavePriority builds a detached row from the table's schema and hands it
 * to UpdatePriority with "Add" or "Modify". The TextChanged handlers clear due-time text that is
 * not all digits or is out of range.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;


namespace Garrario.HelpDesk.IssueTables
{
	/// <summary>
	/// Summary description for Priority.
	/// </summary>
	public class Priority : MdiFreeFloatChildTemplate    
	{
		/// <summary>
		/// Backing field for PriorityID. Load uses it to find the row, and
		/// LoadTextFromResourceFiles uses it to pick the Add or Edit caption.
		/// </summary>
		private int intPriorityId = 0;
        
		/// <summary>
		/// Filled in Load and afterwards used by SavePriority only as a schema source for NewRow.
		/// If the fetch returned null, NewRow throws there, and the exception is logged by
		/// SavePriority's catch.
		/// </summary>
		private DataTable dtPriority;
		/// <summary>
		/// This value and intPriorityListWindowID are only stored and returned through their
		/// properties; no method in this class reads them.
		/// </summary>
		private int intPriorityWindowID;
		private int intPriorityListWindowID;
		/// <summary>
		/// The new modifier hides an inherited member of the same name, so inherited code that
		/// refers to panPriority does not reach this panel.
		/// </summary>
		new private Garrario.HelpDesk.UIControls.KSPanel panPriority;
		private Garrario.HelpDesk.UIControls.KSCheckBox chkInActive;
		private Garrario.HelpDesk.UIControls.KSCheckBox chkBusinessHours;
		private Garrario.HelpDesk.UIControls.KSTextBox txtDueMinutes;
		private Garrario.HelpDesk.UIControls.KSTextBox txtDueDays;
		private Garrario.HelpDesk.UIControls.KSTextBox txtDueHours;                    
		private System.ComponentModel.IContainer components;
		private Garrario.HelpDesk.UIControls.KSTextBox txtPriority;
		private Garrario.HelpDesk.UIControls.KSPanel ksPanel1;
		private Garrario.HelpDesk.UIControls.KSLabel lblPriority;
		private Garrario.HelpDesk.UIControls.KSGroupBox grpDefaultDueDate;
		private Garrario.HelpDesk.UIControls.KSLabel lblDefaultDueDateText;
		private Garrario.HelpDesk.UIControls.KSLabel lblDueMintues;
		private Garrario.HelpDesk.UIControls.KSLabel lblDueHour;
		private Garrario.HelpDesk.UIControls.KSLabel lblDueDays;
		private Garrario.HelpDesk.UIControls.KSButton btnOK;
		private Garrario.HelpDesk.UIControls.KSButton btnCancel;
		private Garrario.HelpDesk.UIControls.KSLabel lblError;
		public Priority()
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
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}		
		
		/// <summary>
		/// The captions set here are overwritten in Load by LoadTextFromResourceFiles. MaxLength
		/// caps days at 5 characters and hours and minutes at 2, which bounds the numbers parsed
		/// later. KeyPress handlers are attached here, but TextChanged handlers wait for
		/// TrackFormChanges.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Priority));
			this.panPriority = new Garrario.HelpDesk.UIControls.KSPanel();
			this.lblError = new Garrario.HelpDesk.UIControls.KSLabel();
			this.txtPriority = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.lblPriority = new Garrario.HelpDesk.UIControls.KSLabel();
			this.chkInActive = new Garrario.HelpDesk.UIControls.KSCheckBox();
			this.chkBusinessHours = new Garrario.HelpDesk.UIControls.KSCheckBox();
			this.grpDefaultDueDate = new Garrario.HelpDesk.UIControls.KSGroupBox();
			this.lblDefaultDueDateText = new Garrario.HelpDesk.UIControls.KSLabel();
			this.lblDueMintues = new Garrario.HelpDesk.UIControls.KSLabel();
			this.lblDueHour = new Garrario.HelpDesk.UIControls.KSLabel();
			this.txtDueMinutes = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.txtDueDays = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.txtDueHours = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.lblDueDays = new Garrario.HelpDesk.UIControls.KSLabel();
			this.ksPanel1 = new Garrario.HelpDesk.UIControls.KSPanel();
			this.btnCancel = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnOK = new Garrario.HelpDesk.UIControls.KSButton();
			this.panPriority.SuspendLayout();
			this.grpDefaultDueDate.SuspendLayout();
			this.ksPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panPriority
			// 
			this.panPriority.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(252)), ((System.Byte)(253)), ((System.Byte)(254)));
			this.panPriority.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panPriority.Controls.Add(this.lblError);
			this.panPriority.Controls.Add(this.txtPriority);
			this.panPriority.Controls.Add(this.lblPriority);
			this.panPriority.Controls.Add(this.chkInActive);
			this.panPriority.Controls.Add(this.chkBusinessHours);
			this.panPriority.Controls.Add(this.grpDefaultDueDate);
			this.panPriority.Location = new System.Drawing.Point(8, 11);
			this.panPriority.Name = "panPriority";
			this.panPriority.Size = new System.Drawing.Size(536, 173);
			this.panPriority.TabIndex = 0;
			// 
			// lblError
			// 
			this.lblError.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblError.AutoSize = true;
			this.lblError.BackColor = System.Drawing.Color.Transparent;
			this.lblError.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblError.ForeColor = System.Drawing.Color.Red;
			this.lblError.Location = new System.Drawing.Point(512, 16);
			this.lblError.Name = "lblError";
			this.lblError.Size = new System.Drawing.Size(12, 22);
			this.lblError.TabIndex = 35;
			this.lblError.Text = "*";
			this.lblError.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtPriority
			// 
			this.txtPriority.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.txtPriority.BackColor = System.Drawing.Color.White;
			this.txtPriority.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtPriority.Location = new System.Drawing.Point(96, 13);
			this.txtPriority.MaxLength = 64;
			this.txtPriority.Name = "txtPriority";
			this.txtPriority.Size = new System.Drawing.Size(416, 20);
			this.txtPriority.TabIndex = 2;
			this.txtPriority.Text = "";
			// 
			// lblPriority
			// 
			this.lblPriority.BackColor = System.Drawing.Color.Transparent;
			this.lblPriority.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPriority.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblPriority.Location = new System.Drawing.Point(8, 16);
			this.lblPriority.Name = "lblPriority";
			this.lblPriority.Size = new System.Drawing.Size(80, 15);
			this.lblPriority.TabIndex = 1;
			this.lblPriority.Text = "P";
			this.lblPriority.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// chkInActive
			// 
			this.chkInActive.BackColor = System.Drawing.Color.Transparent;
			this.chkInActive.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkInActive.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.chkInActive.Location = new System.Drawing.Point(456, 136);
			this.chkInActive.Name = "chkInActive";
			this.chkInActive.Size = new System.Drawing.Size(72, 24);
			this.chkInActive.TabIndex = 12;
			this.chkInActive.Text = "InAct";
			// 
			// chkBusinessHours
			// 
			this.chkBusinessHours.BackColor = System.Drawing.Color.Transparent;
			this.chkBusinessHours.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkBusinessHours.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.chkBusinessHours.Location = new System.Drawing.Point(16, 136);
			this.chkBusinessHours.Name = "chkBusinessHours";
			this.chkBusinessHours.Size = new System.Drawing.Size(442, 32);
			this.chkBusinessHours.TabIndex = 11;
			this.chkBusinessHours.Text = "BHours";
			// 
			// grpDefaultDueDate
			// 
			this.grpDefaultDueDate.Controls.Add(this.lblDefaultDueDateText);
			this.grpDefaultDueDate.Controls.Add(this.lblDueMintues);
			this.grpDefaultDueDate.Controls.Add(this.lblDueHour);
			this.grpDefaultDueDate.Controls.Add(this.txtDueMinutes);
			this.grpDefaultDueDate.Controls.Add(this.txtDueDays);
			this.grpDefaultDueDate.Controls.Add(this.txtDueHours);
			this.grpDefaultDueDate.Controls.Add(this.lblDueDays);
			this.grpDefaultDueDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.grpDefaultDueDate.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.grpDefaultDueDate.Location = new System.Drawing.Point(14, 46);
			this.grpDefaultDueDate.Name = "grpDefaultDueDate";
			this.grpDefaultDueDate.Size = new System.Drawing.Size(506, 82);
			this.grpDefaultDueDate.TabIndex = 3;
			this.grpDefaultDueDate.TabStop = false;
			this.grpDefaultDueDate.Text = "DDD";
			// 
			// lblDefaultDueDateText
			// 
			this.lblDefaultDueDateText.BackColor = System.Drawing.Color.Transparent;
			this.lblDefaultDueDateText.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDefaultDueDateText.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblDefaultDueDateText.Location = new System.Drawing.Point(16, 24);
			this.lblDefaultDueDateText.Name = "lblDefaultDueDateText";
			this.lblDefaultDueDateText.Size = new System.Drawing.Size(464, 16);
			this.lblDefaultDueDateText.TabIndex = 4;
			this.lblDefaultDueDateText.Text = "MSG";
			this.lblDefaultDueDateText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDueMintues
			// 
			this.lblDueMintues.BackColor = System.Drawing.Color.Transparent;
			this.lblDueMintues.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDueMintues.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblDueMintues.Location = new System.Drawing.Point(312, 50);
			this.lblDueMintues.Name = "lblDueMintues";
			this.lblDueMintues.Size = new System.Drawing.Size(75, 16);
			this.lblDueMintues.TabIndex = 9;
			this.lblDueMintues.Text = "M";
			this.lblDueMintues.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblDueHour
			// 
			this.lblDueHour.BackColor = System.Drawing.Color.Transparent;
			this.lblDueHour.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDueHour.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblDueHour.Location = new System.Drawing.Point(160, 50);
			this.lblDueHour.Name = "lblDueHour";
			this.lblDueHour.Size = new System.Drawing.Size(65, 16);
			this.lblDueHour.TabIndex = 7;
			this.lblDueHour.Text = "H";
			this.lblDueHour.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtDueMinutes
			// 
			this.txtDueMinutes.BackColor = System.Drawing.Color.White;
			this.txtDueMinutes.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtDueMinutes.Location = new System.Drawing.Point(392, 48);
			this.txtDueMinutes.MaxLength = 2;
			this.txtDueMinutes.Name = "txtDueMinutes";
			this.txtDueMinutes.Size = new System.Drawing.Size(56, 20);
			this.txtDueMinutes.TabIndex = 10;
			this.txtDueMinutes.Text = "";
			this.txtDueMinutes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDueMinutes_KeyPress);
			// 
			// txtDueDays
			// 
			this.txtDueDays.BackColor = System.Drawing.Color.White;
			this.txtDueDays.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtDueDays.Location = new System.Drawing.Point(80, 48);
			this.txtDueDays.MaxLength = 5;
			this.txtDueDays.Name = "txtDueDays";
			this.txtDueDays.Size = new System.Drawing.Size(56, 20);
			this.txtDueDays.TabIndex = 6;
			this.txtDueDays.Text = "";
			this.txtDueDays.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDueDays_KeyPress);
			// 
			// txtDueHours
			// 
			this.txtDueHours.BackColor = System.Drawing.Color.White;
			this.txtDueHours.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtDueHours.Location = new System.Drawing.Point(232, 48);
			this.txtDueHours.MaxLength = 2;
			this.txtDueHours.Name = "txtDueHours";
			this.txtDueHours.Size = new System.Drawing.Size(56, 20);
			this.txtDueHours.TabIndex = 8;
			this.txtDueHours.Text = "";
			this.txtDueHours.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDueHours_KeyPress);
			// 
			// lblDueDays
			// 
			this.lblDueDays.BackColor = System.Drawing.Color.Transparent;
			this.lblDueDays.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDueDays.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblDueDays.Location = new System.Drawing.Point(16, 50);
			this.lblDueDays.Name = "lblDueDays";
			this.lblDueDays.Size = new System.Drawing.Size(60, 16);
			this.lblDueDays.TabIndex = 5;
			this.lblDueDays.Text = "D";
			this.lblDueDays.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ksPanel1
			// 
			this.ksPanel1.Controls.Add(this.btnCancel);
			this.ksPanel1.Controls.Add(this.btnOK);
			this.ksPanel1.Location = new System.Drawing.Point(0, 184);
			this.ksPanel1.Name = "ksPanel1";
			this.ksPanel1.Size = new System.Drawing.Size(552, 40);
			this.ksPanel1.TabIndex = 13;
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance1.ForeColor = System.Drawing.Color.Black;
			this.btnCancel.Appearance = appearance1;
			this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance5.BackColor = System.Drawing.Color.White;
			appearance5.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnCancel.HotTrackAppearance = appearance5;
			this.btnCancel.HotTracking = true;
			this.btnCancel.Location = new System.Drawing.Point(469, 8);
			this.btnCancel.Name = "btnCancel";
			appearance2.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance2.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnCancel.PressedAppearance = appearance2;
			this.btnCancel.ShowOutline = false;
			this.btnCancel.Size = new System.Drawing.Size(75, 20);
			this.btnCancel.TabIndex = 15;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance26.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance26.ForeColor = System.Drawing.Color.Black;
			this.btnOK.Appearance = appearance26;
			this.btnOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
			this.btnOK.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance3.BackColor = System.Drawing.Color.White;
			appearance3.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance3.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnOK.HotTrackAppearance = appearance3;
			this.btnOK.HotTracking = true;
			this.btnOK.Location = new System.Drawing.Point(389, 8);
			this.btnOK.Name = "btnOK";
			appearance4.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance4.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance4.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnOK.PressedAppearance = appearance4;
			this.btnOK.ShowOutline = false;
			this.btnOK.Size = new System.Drawing.Size(75, 20);
			this.btnOK.TabIndex = 14;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// Priority
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(554, 224);
			this.Controls.Add(this.ksPanel1);
			this.Controls.Add(this.panPriority);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimumSize = new System.Drawing.Size(560, 256);
			this.Name = "Priority";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "";
			this.Load += new System.EventHandler(this.Priority_Load);
			this.Closed += new System.EventHandler(this.Priority_Closed);
			this.panPriority.ResumeLayout(false);
			this.grpDefaultDueDate.ResumeLayout(false);
			this.ksPanel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		
		/// <summary>
		/// Zero means add and non-zero means edit an existing IP_PRIORITY_ID. It must be set before
		/// Load.
		/// </summary>
		public int PriorityID
		{
			set{intPriorityId = value;}
			
			get{return intPriorityId;} 
		}

		public int PriorityWindowID
		{
			set{intPriorityWindowID = value;}
			
			get{return intPriorityWindowID;}
		}

		public int PriorityListWindowID
		{
			set{intPriorityListWindowID = value;}
			
			get{return intPriorityListWindowID;}
		}
				
		private void Priority_Load(object sender, System.EventArgs e)
		{
			Garrario.HelpDeskBus.IssueTables.Priority objPriority = new Garrario.HelpDeskBus.IssueTables.Priority();
		
			// Runs before the data fetch. The caption it builds depends on intPriorityId, which
			// the caller has already set.
			LoadTextFromResourceFiles();
			
			// If this is null, the key setup and field filling are skipped and the form opens
			// blank in either mode.
			dtPriority = objPriority.GetPriorityDataTable();
			
			if(dtPriority != null)
			{
				// Rows.Find below needs a primary key on the table.
				DataColumn[] PrimaryKeyColumns = new DataColumn[1];
				PrimaryKeyColumns[0] = dtPriority.Columns["IP_PRIORITY_ID"];
				dtPriority.PrimaryKey = PrimaryKeyColumns;

				// Zero means a new priority, so the fields stay blank.
				if (PriorityID != 0)
				{
					// Find returns null when the id is not in the table. The form then stays blank
					// but keeps its Edit caption, and a later save sends Modify with that id.
					DataRow drPriCurrent = dtPriority.Rows.Find(intPriorityId);
					
					if (drPriCurrent != null)
					{
						// The row's columns are read by position 1–6: name, days, hours, minutes,
						// override, inactive. A change in column order breaks this.
						txtPriority.Text = drPriCurrent[1].ToString();
                        
						// A DBNull due part leaves its box empty, and it is saved later as 0.
						if (drPriCurrent[2] != System.DBNull.Value)
							txtDueDays.Text = drPriCurrent[2].ToString();

						if (drPriCurrent[3] != System.DBNull.Value)
							txtDueHours.Text = drPriCurrent[3].ToString();

						if (drPriCurrent[4] != System.DBNull.Value)
							txtDueMinutes.Text = drPriCurrent[4].ToString();

						// Only the value 1 checks the box. Any other value leaves it unchecked.
						if (Convert.ToInt32(drPriCurrent[5]) == 1)
							chkBusinessHours.Checked = true;

						if (Convert.ToInt32(drPriCurrent[6]) == 1)
							chkInActive.Checked = true;
					}
				}
			}

			// The change handlers are attached only after the fields are filled, so loading an
			// existing priority does not mark the form as changed.
			TrackFormChanges();
		}
				
		/// <summary>
		/// Defers to the base without change. The Cancel button, which is also the form's
		/// CancelButton, reaches this through btnCancel_Click.
		/// </summary>
		public override void CancelForm()
		{
			base.CancelForm();
		}
		
		/// <summary>
		/// Saves priority data, closes form.
		/// </summary>
		public override void SaveForm()
		{
			try 
			{
				if (txtPriority.Text.Trim() == "")
				{
					base.KSMessageBox("MSG_REQUIREDPRIORITY", this.Text);
					txtPriority.Focus();
					return;                
				}

				// && binds tighter than ||, so the check runs when any one of the three fields is
				// neither empty nor "0". "00" still counts as a due time.
				if(txtDueHours.Text != "0" && txtDueHours.Text != "" || 
					txtDueMinutes.Text != "0" && txtDueMinutes.Text != "" || 
					txtDueDays.Text != "0" && txtDueDays.Text != "" )
				{
					// Stays false unless the override is checked or at least one operating-hours
					// row has a non-zero time.
					bool IsSet = false;
					// A checked override skips the operating-hours lookup and counts as
					// configured.
					if(chkBusinessHours.Checked == false)
					{
						Garrario.HelpDeskBus.IssueTables.OperatingHour objOperatingHour = new Garrario.HelpDeskBus.IssueTables.OperatingHour();
						objOperatingHour.CheckOperatingHoursTableForRecords();
                        IDataReader drOperating = objOperatingHour.GetOperatingHour();
                        // Reading stops at the first qualifying row. If no rows are read, IsSet
                        // stays false and the warning below is shown.
                        while (drOperating.Read())
						{
							// A single row with a start or end time above zero is enough to treat
							// business hours as configured.
							if(Convert.ToInt32(drOperating["OH_START_TIME"].ToString()) > 0)
							{
								IsSet = true;
								break;
							}
							if(Convert.ToInt32(drOperating["OH_END_TIME"].ToString()) > 0)
							{
								IsSet = true;
								break;
							}
						}
						drOperating.Close();
					}
					else
					{
						IsSet = true;
					}

					// This is only a warning, and the save below always goes ahead.
					if(!IsSet)
					{
						base.KSMessageBox("MSG_BUSINESSHOURSNOTSET", this.Text);
                    }
				}
				
				// The base save runs before the priority is written, and it runs even if
				// SavePriority later fails.
				base.SaveForm();
				
				// A false result leaves the dialog open. SavePriority has already shown any
				// message it has.
				if (SavePriority()) 
				{
					// CancelForm closes the dialog only after a successful save. A failed save
					// keeps the user's input on screen.
					base.CancelForm();
				}
			}
			catch (Exception errException)
			{
				// Any exception in validation or saving is logged with a message box, and the
				// dialog stays open.
				Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(errException.ToString(),"ErrorHandlingSample","ErrorHandling_Load");
			}            			
		}
		
		/// <summary>
		/// Clicking on OK button save priority information.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{			
			// btnOK is also the form's AcceptButton, so pressing Enter runs the same save path.
			SaveForm();
		}
		
		/// <summary>
		/// OnClick event for Cancel button.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			CancelForm();
		}
		
		/// <summary>
		/// Updates priority data.
		/// </summary>
		private bool SavePriority()
		{
			// A separate business object is created per save, and its strErrorKey is read below
			// after a failed update.
			Garrario.HelpDeskBus.IssueTables.Priority objPriority = new Garrario.HelpDeskBus.IssueTables.Priority();
			
			try
			{
				int intChkInActive;
				int intBusinessHours;
				
				if (chkInActive.Checked == true)
				{
					intChkInActive = 1;
				}
				else
				{
					intChkInActive = 0;
				}
				
				if (chkBusinessHours.Checked == true)
				{
					intBusinessHours = 1;
				}
				else
				{
					intBusinessHours = 0;
				}
				
				// The new row is never added to dtPriority. It only carries the values to
				// UpdatePriority, so it needs the table's schema. That means Load must have filled
				// dtPriority.
				DataRow drCurrent = dtPriority.NewRow();
				// Receives "Add" when PriorityID is 0 and "Modify" otherwise, and is passed to
				// UpdatePriority together with the row.
				string action;

				if (PriorityID == 0)
					action = "Add";
				else
				{
					// The id is set only for Modify. On Add it is left for UpdatePriority to
					// supply.
					drCurrent["IP_PRIORITY_ID"] = PriorityID;
					action = "Modify";
				}

				// Single quotes are doubled before sending, e.g. O'Neil becomes O''Neil.
				drCurrent["IP_PRIORITY_NAME"] = txtPriority.Text.ToString().Replace("'", "''").Trim();
				// An empty field is stored as 0. Digits-only text fits Int32 because days are
				// capped at 5 characters (99999).
				drCurrent["IP_DUE_DAYS"] = (txtDueDays.Text.Trim() != "" ? Convert.ToInt32(txtDueDays.Text.Trim()) : 0);
				// By this point the TextChanged handlers have limited the text to digits, 0–23 for
				// hours and 0–59 for minutes.
				drCurrent["IP_DUE_HOURS"] = (txtDueHours.Text.Trim() != "" ? Convert.ToInt32(txtDueHours.Text.Trim()) : 0);
				drCurrent["IP_DUE_MINUTES"] = (txtDueMinutes.Text.Trim() != "" ? Convert.ToInt32(txtDueMinutes.Text.Trim()) : 0);
				drCurrent["IP_HOURS_OVERRIDE"] = intBusinessHours;
				drCurrent["IP_INACTIVE"] = intChkInActive;
				
				// The row is passed with all its columns filled except the id on Add.
				if (objPriority.UpdatePriority(drCurrent, action) == false)
				{
					// With an empty error key, no message is shown, but false is still returned,
					// so the form stays open.
					if(objPriority.strErrorKey != "")
						this.KSMessageBox(objPriority.strErrorKey.ToString(),this.Text);
                    return false;
				}
                
				// This flag is set only after UpdatePriority succeeds.
				gbIsSaveComplete = true;
				// Returning true lets SaveForm close the dialog through base.CancelForm.
				return true;
			}
			catch (Exception errException)
			{
				Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogErrorWithMsgBox(errException.ToString(),"ErrorHandlingSample","ErrorHandling_Load");
				return false;
			}
		}
		
		/// <summary>
		/// Called once from Load. A second call would attach every handler again, so each edit
		/// would set the flag and run the validation twice.
		/// </summary>
		private void TrackFormChanges()
		{
			this.txtDueDays.TextChanged +=new System.EventHandler(this.txtDueDays_TextChanged);
			this.txtDueHours.TextChanged +=new System.EventHandler(this.txtDueHours_TextChanged);
			this.txtDueMinutes.TextChanged +=new System.EventHandler(this.txtDueMinutes_TextChanged);
			this.txtPriority.TextChanged +=new System.EventHandler(this.txtPriority_TextChanged);
			this.chkInActive.CheckedChanged +=new System.EventHandler(this.chkInActive_CheckedChanged);
			this.chkBusinessHours.CheckedChanged +=new System.EventHandler(this.chkBusinessHours_CheckedChanged);
		}

		private void txtDueDays_TextChanged(object sender, System.EventArgs e)
		{
			// The flag is set before validation, so an edit that gets cleared still marks the form
			// as changed.
			this.SetFormChangedFlag();
			// Regex.Match anchors at the first character, so the match length equals the text
			// length only when every character is a digit. Any other character clears the whole
			// field. Clearing the field raises TextChanged again, and the empty text then passes.
			if(Regex.Match(txtDueDays.Text, "[0-9]*").Length != this.txtDueDays.Text.Length)
				this.txtDueDays.Text = "";
		}

		private void txtDueHours_TextChanged(object sender, System.EventArgs e)
		{
			this.SetFormChangedFlag();
			// The first check clears non-digit text, and the resulting empty string skips the
			// range check. This avoids Convert.ToInt32 failing on text such as "a".
			if(Regex.Match(txtDueHours.Text, "[0-9]*").Length != this.txtDueHours.Text.Length)
				this.txtDueHours.Text = "";
			// The field is limited to 2 characters, so 0–99 reaches this check. A value of 24 or
			// more, e.g. "24", is cleared.
			if(txtDueHours.Text != ""  && Convert.ToInt32(txtDueHours.Text) > 23)
				this.txtDueHours.Text = "";
		}
		
		private void txtDueMinutes_TextChanged(object sender, System.EventArgs e)
		{
			this.SetFormChangedFlag();
			// Mirrors the hours handler: non-digit text is cleared first, so the range check below
			// only parses digits.
			if(Regex.Match(txtDueMinutes.Text, "[0-9]*").Length != this.txtDueMinutes.Text.Length)
				this.txtDueMinutes.Text = "";
			// The field is limited to 2 characters, so a value of 60–99, e.g. "75", is cleared.
			if(txtDueMinutes.Text != ""  && Convert.ToInt32(txtDueMinutes.Text) > 59)
				this.txtDueMinutes.Text = "";
		}

		/// <summary>
		/// The name field has no character filtering. Only emptiness is checked, at save time.
		/// </summary>
		private void txtPriority_TextChanged(object sender, System.EventArgs e)
		{
			this.SetFormChangedFlag();
		}

		private void chkBusinessHours_CheckedChanged(object sender, System.EventArgs e)
		{
			this.SetFormChangedFlag();
		}

		private void chkInActive_CheckedChanged(object sender, System.EventArgs e)
		{
			this.SetFormChangedFlag();
		}

		/// <summary>
		/// Labels named after table columns come from GetDBLabelText, and the group box title, the
		/// explanatory label and the caption prefix come from GetStaticLabelText.
		/// </summary>
		private void LoadTextFromResourceFiles()
		{
			btnOK.Text = base.GetDBLabelText("BTN_OK");
			btnCancel.Text = base.GetDBLabelText("BTN_Cancel");

			
			lblPriority.Text = base.GetDBLabelText("IP_PRIORITY_NAME");
			grpDefaultDueDate.Text = base.GetStaticLabelText("DEFAULTDATEDUEGRP");
			lblDefaultDueDateText.Text = base.GetStaticLabelText("DEFAULTDUEDATELBL");
			lblDueDays.Text = base.GetDBLabelText("IP_DUE_DAYS");
			lblDueHour.Text= base.GetDBLabelText("IP_DUE_HOURS");
			lblDueMintues.Text= base.GetDBLabelText("IP_DUE_MINUTES");
			chkBusinessHours.Text= base.GetDBLabelText("IP_HOURS_OVERRIDE");
			chkInActive.Text= base.GetDBLabelText("GLOBAL_INACTIVE");



			// The caption depends on the id, so PriorityID must be set before the form loads.
			if (intPriorityId == 0)
			{
				this.Text = base.GetStaticLabelText("Caption") + " - " +base.GetDBLabelText("BTN_ADD");
			}
			else
			{
				this.Text = base.GetStaticLabelText("Caption") + " - " +base.GetDBLabelText("BTN_EDIT");
			}			
		}



		/// <summary>
		/// Only a typed '-' is blocked here. Pasted or other non-digit text is cleared by the
		/// TextChanged handler.
		/// </summary>
		private void txtDueDays_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Setting Handled drops the keystroke before it reaches the box. Other non-digit keys
			// are let through to the TextChanged check.
			if (e.KeyChar == '-')
			{
				// This will NOT allow Negative numbers
				e.Handled = true;
			}
		}

		/// <summary>
		/// Same filter as the days box. The 0–23 limit is enforced only in TextChanged.
		/// </summary>
		private void txtDueHours_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == '-')
			{
				// This will NOT allow Negative numbers
				e.Handled = true;
			}
		}

		/// <summary>
		/// Same filter as the days box. The 0–59 limit is enforced only in TextChanged.
		/// </summary>
		private void txtDueMinutes_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == '-')
			{
				// This will NOT allow Negative numbers
				e.Handled = true;
			}
		}

		/// <summary>
		/// Attached to Closed in InitializeComponent but does nothing.
		/// </summary>
		private void Priority_Closed(object sender, System.EventArgs e)
		{

		}
	}
}
