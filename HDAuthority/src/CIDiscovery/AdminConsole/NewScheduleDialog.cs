/*
 * Hosts a ScheduleAudit control under a message label, with OK and Cancel buttons that set the
 * dialog result. Callers set Message and AuditSchedule, show the dialog and then read its result.
 */
using System;
using System.Windows.Forms;

using Garrario.HelpDesk.UIControls;
using Garrario.HelpDesk.UserControls;
using Garrario.HelpDeskBus.DataObjects;

namespace Garrario.HelpDesk.CIDiscovery.AdminConsole
{
	/// <summary>
	/// Edits a new audit schedule (name, when it runs, its targets) before it is saved; OK keeps the
	/// edits, Cancel drops the schedule.
	/// </summary>
	public class NewScheduleDialog : NonMdiChildTemplate
	{
		private KSLabel lblMessage;
		private ScheduleAudit scheduleAudit;
		private KSButton btnOk;
		private KSButton btnCancel;

		public NewScheduleDialog()
		{
			InitializeComponent();
			// Must run after InitializeComponent, which creates scheduleAudit; the control's
			// captions come from this form's label lookup.
			scheduleAudit.LoadtextFromResourceFile(this.GetDBLabelText);
		}

		/// <summary>The schedule edited.</summary>
		public AuditSchedule AuditSchedule
		{
			set { scheduleAudit.LoadedSchedule = value; }
		}

		/// <summary>What the new schedule is for, shown above it.</summary>
		public string Message
		{
			set { lblMessage.Text = value; }
		}

		private void InitializeComponent()
		{
			this.lblMessage = new KSLabel();
			this.scheduleAudit = new ScheduleAudit();
			this.btnOk = new KSButton();
			this.btnCancel = new KSButton();
			this.SuspendLayout();
			this.lblMessage.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Padding = new System.Windows.Forms.Padding(6, 6, 6, 0);
			this.lblMessage.Size = new System.Drawing.Size(713, 26);
			this.scheduleAudit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.scheduleAudit.Location = new System.Drawing.Point(0, 26);
			this.scheduleAudit.MinimumSize = new System.Drawing.Size(677, 273);
			this.scheduleAudit.Name = "scheduleAudit";
			this.scheduleAudit.Size = new System.Drawing.Size(713, 401);
			this.scheduleAudit.TabIndex = 0;
			this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Location = new System.Drawing.Point(545, 435);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 23);
			this.btnOk.TabIndex = 1;
			this.btnOk.Text = "OK";
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(626, 435);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Cancel";
			this.AcceptButton = this.btnOk;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(713, 468);
			this.Controls.AddRange(new Control[] { this.scheduleAudit, this.lblMessage, this.btnOk, this.btnCancel });
			this.MinimizeBox = false;
			this.Name = "NewScheduleDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "New Audit Schedule";
			this.ResumeLayout(false);
		}
	}
}
