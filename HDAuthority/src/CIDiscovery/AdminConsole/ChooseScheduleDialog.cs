/*
 * Lets the user pick the schedule that targets go to. SetItems fills the list, selects the first
 * entry and turns Add off when the list is empty. Each button closes the dialog through its
 * DialogResult value.
 */
using System;
using System.Windows.Forms;

using Garrario.HelpDesk.UIControls;

namespace Garrario.HelpDesk.CIDiscovery.AdminConsole
{
	/// <summary>
	/// Asks which audit schedule targets are added to: OK adds them to the schedule chosen in the list
	/// (SelectedItem), Retry makes a new schedule for them, Cancel adds nothing.
	/// </summary>
	public class ChooseScheduleDialog : System.Windows.Forms.Form
	{
		private KSLabel lblChoose;
		private KSListBox lstSchedules;
		private KSButton btnAdd;
		private KSButton btnNew;
		private KSButton btnCancel;

		public ChooseScheduleDialog()
		{
			InitializeComponent();
		}

		/// <summary>The schedules to choose from (the audit schedules as they are stored).</summary>
		public void SetItems(object[] Items)
		{
			lstSchedules.Items.Clear();
			lstSchedules.Items.AddRange(Items);
			if (0 < lstSchedules.Items.Count)
			{
				lstSchedules.SelectedIndex = 0;
			}
			btnAdd.Enabled = 0 < lstSchedules.Items.Count;
		}

		/// <summary>The schedule chosen.</summary>
		public object SelectedItem
		{
			get { return lstSchedules.SelectedItem; }
		}

		private void InitializeComponent()
		{
			this.lblChoose = new KSLabel();
			this.lstSchedules = new KSListBox();
			this.btnAdd = new KSButton();
			this.btnNew = new KSButton();
			this.btnCancel = new KSButton();
			this.SuspendLayout();
			this.lblChoose.Location = new System.Drawing.Point(12, 10);
			this.lblChoose.Name = "lblChoose";
			this.lblChoose.Size = new System.Drawing.Size(330, 16);
			this.lblChoose.Text = "Add the targets to this schedule:";
			this.lstSchedules.Location = new System.Drawing.Point(12, 30);
			this.lstSchedules.Name = "lstSchedules";
			this.lstSchedules.Size = new System.Drawing.Size(330, 134);
			this.lstSchedules.TabIndex = 0;
			this.lstSchedules.DoubleClick += new System.EventHandler(this.lstSchedules_DoubleClick);
			this.btnAdd.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnAdd.Location = new System.Drawing.Point(12, 174);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(100, 23);
			this.btnAdd.TabIndex = 1;
			this.btnAdd.Text = "Add to Schedule";
			this.btnNew.DialogResult = System.Windows.Forms.DialogResult.Retry;
			this.btnNew.Location = new System.Drawing.Point(118, 174);
			this.btnNew.Name = "btnNew";
			this.btnNew.Size = new System.Drawing.Size(100, 23);
			this.btnNew.TabIndex = 2;
			this.btnNew.Text = "New Schedule...";
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(267, 174);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "Cancel";
			this.AcceptButton = this.btnAdd;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(354, 207);
			this.Controls.AddRange(new Control[] { this.lblChoose, this.lstSchedules, this.btnAdd, this.btnNew, this.btnCancel });
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ChooseScheduleDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Add To Schedule";
			this.ResumeLayout(false);
		}

		private void lstSchedules_DoubleClick(object sender, EventArgs e)
		{
			// A double-click with nothing selected leaves the dialog open; otherwise it closes as
			// if Add had been pressed.
			if (null != lstSchedules.SelectedItem)
			{
				this.DialogResult = DialogResult.OK;
			}
		}
	}
}
