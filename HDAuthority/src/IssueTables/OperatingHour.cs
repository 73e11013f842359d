/*
 * A fixed dialog that applies one start and end time to a group of weekday rows handed in through
 * dayofWeekandTime. On load it fills captions from label lookups, presets the editors or the
 * closed checkbox from the first row, lists every day name, and only then attaches its event
 * handlers. OK moves focus and calls SaveForm. SaveForm validates the two times, turns them into
 * minutes after midnight (0 for closed), writes them into every row and passes the array to the
 * business layer's UpdateOperatingHour. After load, edits to either time set the base form's
 * changed flag.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using System.Data;
using Garrario.HelpDeskBus.IssueTables;
using Garrario.HelpDeskBus.ErrorHandling;

namespace Garrario.HelpDesk.IssueTables
{
	/// <summary>
	/// Summary description for OperatingHour.
	/// </summary>
	public class OperatingHour : MdiFreeFloatChildTemplate
	{
		private Garrario.HelpDesk.UIControls.KSPanel pnlTime;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor txtEndTime;
		private Garrario.HelpDesk.UIControls.KSLabel lblEndTime;
		private Garrario.HelpDesk.UIControls.KSLabel lblStartTime;
		private Garrario.HelpDesk.UIControls.KSPanel pnlLocationButton;
		private Garrario.HelpDesk.UIControls.KSButton btnOK;
		private Garrario.HelpDesk.UIControls.KSButton btnCancel;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor txtStartTime;
		private System.Windows.Forms.ToolTip toolTip1;
		private Garrario.HelpDesk.UIControls.KSCheckBox chkClosed;
		private Garrario.HelpDesk.UIControls.KSLabel lblDays;
		private System.ComponentModel.IContainer components;
		private int intOperatingHourWindowID;
		private int intOperatingHourListWindowID;
		/// <summary>
		/// Backing field for dayofWeekandTime. It must hold at least one row before Load runs,
		/// because Load reads element 0 and SaveForm iterates the whole array.
		/// </summary>
		private System.Data.DataRow[] drdayofWeekandTime;

		/// <summary>
		/// Disposes the designer container, which owns toolTip1, only when disposing is true. It
		/// then always defers to the base form.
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

		#region Web Form Designer generated code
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
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(OperatingHour));
			this.pnlTime = new Garrario.HelpDesk.UIControls.KSPanel();
			this.txtEndTime = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.txtStartTime = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.lblEndTime = new Garrario.HelpDesk.UIControls.KSLabel();
			this.lblStartTime = new Garrario.HelpDesk.UIControls.KSLabel();
			this.pnlLocationButton = new Garrario.HelpDesk.UIControls.KSPanel();
			this.chkClosed = new Garrario.HelpDesk.UIControls.KSCheckBox();
			this.btnCancel = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnOK = new Garrario.HelpDesk.UIControls.KSButton();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.lblDays = new Garrario.HelpDesk.UIControls.KSLabel();
			this.pnlTime.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtEndTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStartTime)).BeginInit();
			this.pnlLocationButton.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlTime
			// 
			this.pnlTime.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(252)), ((System.Byte)(253)), ((System.Byte)(254)));
			this.pnlTime.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlTime.Controls.Add(this.lblDays);
			this.pnlTime.Controls.Add(this.txtEndTime);
			this.pnlTime.Controls.Add(this.txtStartTime);
			this.pnlTime.Controls.Add(this.lblEndTime);
			this.pnlTime.Controls.Add(this.lblStartTime);
			this.pnlTime.Location = new System.Drawing.Point(8, 8);
			this.pnlTime.Name = "pnlTime";
			this.pnlTime.Size = new System.Drawing.Size(416, 88);
			this.pnlTime.TabIndex = 0;
			// 
			// txtEndTime
			// 
			appearance1.BackColor = System.Drawing.Color.White;
			this.txtEndTime.Appearance = appearance1;
			this.txtEndTime.BackColor = System.Drawing.Color.White;
			this.txtEndTime.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
			this.txtEndTime.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtEndTime.Location = new System.Drawing.Point(304, 48);
			this.txtEndTime.MaskInput = "{LOC}hh:mm tt";
			this.txtEndTime.Name = "txtEndTime";
			this.txtEndTime.Size = new System.Drawing.Size(64, 21);
			this.txtEndTime.TabIndex = 1;
			// 
			// txtStartTime
			// 
			appearance2.BackColor = System.Drawing.Color.White;
			this.txtStartTime.Appearance = appearance2;
			this.txtStartTime.BackColor = System.Drawing.Color.White;
			this.txtStartTime.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
			this.txtStartTime.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtStartTime.Location = new System.Drawing.Point(120, 48);
			this.txtStartTime.MaskInput = "{LOC}hh:mm tt";
			this.txtStartTime.Name = "txtStartTime";
			this.txtStartTime.Size = new System.Drawing.Size(64, 21);
			this.txtStartTime.TabIndex = 0;
			// 
			// lblEndTime
			// 
			this.lblEndTime.BackColor = System.Drawing.Color.Transparent;
			this.lblEndTime.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblEndTime.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblEndTime.Location = new System.Drawing.Point(240, 48);
			this.lblEndTime.Name = "lblEndTime";
			this.lblEndTime.Size = new System.Drawing.Size(56, 15);
			this.lblEndTime.TabIndex = 4;
			this.lblEndTime.Text = "End Time";
			this.lblEndTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblStartTime
			// 
			this.lblStartTime.BackColor = System.Drawing.Color.Transparent;
			this.lblStartTime.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblStartTime.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblStartTime.Location = new System.Drawing.Point(48, 48);
			this.lblStartTime.Name = "lblStartTime";
			this.lblStartTime.Size = new System.Drawing.Size(64, 15);
			this.lblStartTime.TabIndex = 3;
			this.lblStartTime.Text = "Start Time";
			this.lblStartTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// pnlLocationButton
			// 
			this.pnlLocationButton.Controls.Add(this.chkClosed);
			this.pnlLocationButton.Controls.Add(this.btnCancel);
			this.pnlLocationButton.Controls.Add(this.btnOK);
			this.pnlLocationButton.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlLocationButton.Location = new System.Drawing.Point(0, 104);
			this.pnlLocationButton.Name = "pnlLocationButton";
			this.pnlLocationButton.Size = new System.Drawing.Size(432, 40);
			this.pnlLocationButton.TabIndex = 12;
			// 
			// chkClosed
			// 
			this.chkClosed.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.chkClosed.BackColor = System.Drawing.Color.Transparent;
			this.chkClosed.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkClosed.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.chkClosed.Location = new System.Drawing.Point(16, 12);
			this.chkClosed.Name = "chkClosed";
			this.chkClosed.Size = new System.Drawing.Size(192, 16);
			this.chkClosed.TabIndex = 4;
			this.chkClosed.Text = "Closed - No Operating Hours";
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance3.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance3.ForeColor = System.Drawing.Color.Black;
			this.btnCancel.Appearance = appearance3;
			this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance4.BackColor = System.Drawing.Color.White;
			appearance4.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance4.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.GlassBottom;
			this.btnCancel.HotTrackAppearance = appearance4;
			this.btnCancel.HotTracking = true;
			this.btnCancel.Location = new System.Drawing.Point(344, 8);
			this.btnCancel.Name = "btnCancel";
			appearance5.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance5.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.GlassBottom;
			this.btnCancel.PressedAppearance = appearance5;
			this.btnCancel.ShowOutline = false;
			this.btnCancel.Size = new System.Drawing.Size(75, 20);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "Cancel";
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance6.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance6.ForeColor = System.Drawing.Color.Black;
			this.btnOK.Appearance = appearance6;
			this.btnOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.btnOK.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance7.BackColor = System.Drawing.Color.White;
			appearance7.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance7.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.GlassBottom;
			this.btnOK.HotTrackAppearance = appearance7;
			this.btnOK.HotTracking = true;
			this.btnOK.Location = new System.Drawing.Point(264, 8);
			this.btnOK.Name = "btnOK";
			appearance8.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance8.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.GlassBottom;
			this.btnOK.PressedAppearance = appearance8;
			this.btnOK.ShowOutline = false;
			this.btnOK.Size = new System.Drawing.Size(75, 20);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "OK";
			// 
			// lblDays
			// 
			this.lblDays.BackColor = System.Drawing.Color.Transparent;
			this.lblDays.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDays.ForeColor = System.Drawing.Color.Black;
			this.lblDays.Location = new System.Drawing.Point(16, 8);
			this.lblDays.Name = "lblDays";
			this.lblDays.Size = new System.Drawing.Size(384, 32);
			this.lblDays.TabIndex = 5;
			this.lblDays.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// OperatingHour
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(432, 144);
			this.Controls.Add(this.pnlLocationButton);
			this.Controls.Add(this.pnlTime);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(438, 176);
			this.Name = "OperatingHour";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "OperatingHour";
			this.pnlTime.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtEndTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStartTime)).EndInit();
			this.pnlLocationButton.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		public OperatingHour()
		{
			InitializeComponent();
			// Load is hooked here, but the other handlers wait for FormEvents inside Load, so
			// filling the fields does not count as a user change.
			this.Load += new EventHandler(OperatingHour_Load);
		}


		#region Public Properties

		/// <summary>
		/// These are the rows for the selected weekdays. They are read on load, then overwritten
		/// and passed to the business layer on save.
		/// </summary>
		public System.Data.DataRow[] dayofWeekandTime
		{
			get
			{
				return drdayofWeekandTime;
			}
			set
			{
				drdayofWeekandTime = value;
			}
		}

		public int OperatingHourListWindowID
		{
			get
			{
				return intOperatingHourListWindowID;
			}
			set
			{
				intOperatingHourListWindowID = value;
			}
		}

		public int OperatingHourWindowID
		{
			get
			{
				return intOperatingHourWindowID;
			}
			set
			{
				intOperatingHourWindowID = value;
			}
		}

		#endregion

		#region Public Methods

		public override void CancelForm()
		{
			base.CancelForm();
		}

		public override void SaveForm()
		{
			try
			{
				// Because of Trim, text that is only whitespace counts as empty. The checks run in
				// order and report only the first failure.
				if("" == txtStartTime.Text.Trim())
				{
					KSMessageBox("MSG_REQUIREDSTARTTIME",this.Text);
					txtStartTime.Focus();
				}
				else if("" == txtEndTime.Text.Trim())
				{
					KSMessageBox("MSG_REQUIREDENDTIME",this.Text);
					txtEndTime.Focus();
				}
				else if(Convert.ToDateTime(txtEndTime.Text) < Convert.ToDateTime(txtStartTime.Text))
				{
					// Equal times pass this check, so 9:00 AM to 9:00 AM is accepted. Text that
					// Convert.ToDateTime cannot parse throws, and the catch below logs it.
					MessageBox.Show("End Time must be greater than or equal to the Start Time","Help Desk Authority");
					txtEndTime.Focus();
				}
				else
				{
					// The base save step runs before the business object is created and before any
					// row is changed.
					base.SaveForm();

					Garrario.HelpDeskBus.IssueTables.OperatingHour OperaHourBus = new Garrario.HelpDeskBus.IssueTables.OperatingHour();
					// A closed day is saved with both start and end set to 0, which the same as a
					// midnight-to-midnight range would store.
					int intStartTime=0;
					int intEndTime=0;
					if(!chkClosed.Checked)
					{
						// Times are stored as whole minutes after midnight, with seconds dropped.
						// For example, 1:30 PM becomes 13*60+30 = 810.
						intStartTime=Convert.ToInt32(Math.Floor(((DateTime)txtStartTime.Value).TimeOfDay.TotalMinutes));
						intEndTime=Convert.ToInt32(Math.Floor(((DateTime)txtEndTime.Value).TimeOfDay.TotalMinutes));
					}
					// Every selected weekday row gets the same start and end, so one save applies
					// the entered hours to all of them.
					foreach(DataRow dr in drdayofWeekandTime)
					{
						dr["OH_START_TIME"]=intStartTime;
						dr["OH_END_TIME"]=intEndTime;

					}
					// The same array is sent, now holding the new minute values. If the update
					// fails, the rows keep those values in memory.
					bool blnSaveOK=OperaHourBus.UpdateOperatingHour(drdayofWeekandTime);

					// A failed update with an empty error key shows no message and leaves the
					// dialog open.
					if(!blnSaveOK && ""!=OperaHourBus.strErrorKey) //DB Error
					{
						// The business layer's error key is used as a message key, the same way as
						// the validation messages.
						KSMessageBox(OperaHourBus.strErrorKey.ToString(), this.Text);
					}
					else if(blnSaveOK)   
					{
						// The dialog closes only after a successful save. On any validation or
						// save failure it stays open for correction.
						base.CancelForm();
					}
				}
			}
			catch (Exception exc)
			{
				// Any exception, including a time parse failure, is logged with a message box, and
				// the dialog stays open.
				ErrorLogger.LogErrorWithMsgBox(exc.ToString(),"OperatingHour","SaveForm");
			}
		}
		#endregion Public Methods

		#region Private Methods

		/// <summary>
		/// The caption comes from the static label lookup and the other texts from the DB label
		/// lookup. They overwrite the texts set by the designer.
		/// </summary>
		private void LoadTextFromResourceFiles()
		{
			this.Text=GetStaticLabelText("Caption");

			this.btnOK.Text=GetDBLabelText("BTN_OK");
			this.btnCancel.Text=GetDBLabelText("BTN_CANCEL");

			this.lblStartTime.Text=GetDBLabelText("OH_START_TIME");
			this.lblEndTime.Text=GetDBLabelText("OH_END_TIME");
			this.chkClosed.Text=GetDBLabelText("GLOBAL_STATUS_CLOSED_NO_OP_HRS");
		}

		/// <summary>
		/// Called once from OperatingHour_Load. Calling it again would attach each handler twice.
		/// </summary>
		private void FormEvents()
		{
			this.chkClosed.CheckedChanged += new EventHandler(chkClosed_CheckedChanged);
			this.btnCancel.Click +=new EventHandler(btnCancel_Click);
			this.btnOK.Click +=new EventHandler(btnOK_Click);
			this.txtStartTime.TextChanged +=new EventHandler(txtStartTime_TextChanged);
			this.txtEndTime.TextChanged +=new EventHandler(txtEndTime_TextChanged);

		}
		#endregion Private Methods

		#region Event Handlers

		private void btnCancel_Click(object sender, EventArgs e)
		{
			CancelForm();
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// Focus is moved to OK first so the editor being typed in commits its text before
			// SaveForm reads it.
			this.btnOK.Focus();
			SaveForm();
		}

		/// <summary>
		/// Unchecking re-enables the editors but leaves them at 12:00 AM until the user changes
		/// them.
		/// </summary>
		private void chkClosed_CheckedChanged(object sender, EventArgs e)
		{
			if(chkClosed.Checked)
			{
				// Both editors are set to midnight so the empty and order checks in SaveForm pass
				// while the day is closed.
				txtStartTime.Text="12:00 AM"; 
				txtEndTime.Text="12:00 AM";
				txtStartTime.Enabled=false;
				txtEndTime.Enabled=false;
			}
			else
			{
				txtStartTime.Enabled=true;
				txtEndTime.Enabled=true;
			}
		}

		private void OperatingHour_Load(object sender, EventArgs e)
		{
			LoadTextFromResourceFiles();
			// The first row stands in for the whole selection. If its day name is empty, the time
			// fields and the day label are left unset.
			if(""!=this.drdayofWeekandTime[0]["OH_DAY_OF_WEEK"].ToString())
			{
				//  if operating hours is set to closed
				if(this.drdayofWeekandTime[0]["OH_START_TIME"].ToString()==base.GetDBLabelText("GLOBAL_STATUS_CLOSED"))
				{
					// A closed day is recognised when the start column holds the same text as the
					// GLOBAL_STATUS_CLOSED label. The rows therefore arrive with display text in
					// that column, not minute counts.
					txtStartTime.Text="12:00 AM"; 
					txtEndTime.Text="12:00 AM";
					txtStartTime.Enabled=false;
					txtEndTime.Enabled=false;
					// The CheckedChanged handler is not attached yet, so the editors are set and
					// disabled directly above instead of through that handler.
					this.chkClosed.CheckState=CheckState.Checked;
				}
					//if operating hours are set
				else
				{
					// The column text goes into the editor as it is, with none of the minute
					// conversion that SaveForm applies.
					txtStartTime.Text=this.drdayofWeekandTime[0]["OH_START_TIME"].ToString();
					txtEndTime.Text=this.drdayofWeekandTime[0]["OH_END_TIME"].ToString();
				}
				string strDaysOfWeek="";
				// The loop joins the day names. For rows Monday and Tuesday it builds "Monday,
				// Tuesday, ", and the Remove below trims that to "Monday, Tuesday".
				for(int i=0;i<this.drdayofWeekandTime.Length;i++)
				{
					strDaysOfWeek=strDaysOfWeek+this.drdayofWeekandTime[i]["OH_DAY_OF_WEEK"].ToString()+", ";
				}
				// This removes the trailing ", " from the joined day names. It needs at least one
				// row, which line 428 already assumes.
				this.lblDays.Text=strDaysOfWeek.Remove(strDaysOfWeek.Length-2,2);
			}
			// Handlers are attached only after the fields are filled from the rows, so the initial
			// text writes do not raise TextChanged and mark the form as changed.
			FormEvents();
		}
		private void txtEndTime_TextChanged(object sender, EventArgs e)
		{
			// Both time editors raise the same flag, and neither handler fires until FormEvents
			// has run at the end of Load.
			base.SetFormChangedFlag();
		}

		private void txtStartTime_TextChanged(object sender, EventArgs e)
		{
			base.SetFormChangedFlag();
		}
		#endregion Event Handlers
	}
}
