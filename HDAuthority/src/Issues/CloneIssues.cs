/*
 * A dialog that creates recurring issues through one Issue object stamped with the logged-on
 * user's ID. The first button calls CloneAllRecurringIssues and lists the entries it returns. The
 * second button calls ClonePromptRecurringIssues on the same object, then empties the list.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus.ErrorHandling;

namespace Garrario.HelpDesk.Issues
{
	/// <summary>
	/// Makes the recurring issues that are due now, as the main window does at start-up: those
	/// of the templates that open their issues themselves at once; those that ask first are
	/// listed and made with "Create Listed Issues".
	/// </summary>
	public class CloneIssues : MdiDialogBoxChildTemplate
	{
		private System.ComponentModel.IContainer components = null;
		private KSButton btnCreateDue;
		private KSListBox lstPrompted;
		private KSButton btnCreatePrompted;
		private KSButton btnClose;

		/// <summary>
		/// Both buttons share this one instance, so the second call runs on the object the first
		/// call used.
		/// </summary>
		private Garrario.HelpDeskBus.Issues.Issue objIssue = new Garrario.HelpDeskBus.Issues.Issue();

		public CloneIssues()
		{
			InitializeComponent();
			objIssue.UserId = Security.Login.gintUserID.ToString();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.btnCreateDue = new KSButton();
			this.lstPrompted = new KSListBox();
			this.btnCreatePrompted = new KSButton();
			this.btnClose = new KSButton();
			this.SuspendLayout();
			// 
			// btnCreateDue
			// 
			this.btnCreateDue.Location = new Point(8, 8);
			this.btnCreateDue.Name = "btnCreateDue";
			this.btnCreateDue.Size = new Size(200, 24);
			this.btnCreateDue.TabIndex = 0;
			this.btnCreateDue.Text = "Create Due Issues";
			this.btnCreateDue.Click += new EventHandler(this.btnCreateDue_Click);
			// 
			// lstPrompted
			// 
			this.lstPrompted.Location = new Point(8, 40);
			this.lstPrompted.Name = "lstPrompted";
			this.lstPrompted.Size = new Size(384, 160);
			this.lstPrompted.TabIndex = 1;
			// 
			// btnCreatePrompted
			// 
			this.btnCreatePrompted.Enabled = false;
			this.btnCreatePrompted.Location = new Point(8, 208);
			this.btnCreatePrompted.Name = "btnCreatePrompted";
			this.btnCreatePrompted.Size = new Size(200, 24);
			this.btnCreatePrompted.TabIndex = 2;
			this.btnCreatePrompted.Text = "Create Listed Issues";
			this.btnCreatePrompted.Click += new EventHandler(this.btnCreatePrompted_Click);
			// 
			// btnClose
			// 
			this.btnClose.Location = new Point(312, 208);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new Size(80, 24);
			this.btnClose.TabIndex = 3;
			this.btnClose.Text = "Close";
			this.btnClose.Click += new EventHandler(this.btnClose_Click);
			// 
			// CloneIssues
			// 
			this.ClientSize = new Size(400, 240);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnCreatePrompted);
			this.Controls.Add(this.lstPrompted);
			this.Controls.Add(this.btnCreateDue);
			this.MaximizeBox = false;
			this.Name = "CloneIssues";
			this.Text = "Recurring Issues";
			this.ResumeLayout(false);
		}

		private void btnCreateDue_Click(object sender, EventArgs e)
		{
			try
			{
				lstPrompted.Items.Clear();
				foreach (DictionaryEntry deTemplate in objIssue.CloneAllRecurringIssues())
				{
					// Each entry is shown as its value in quotes, followed by its key.
					lstPrompted.Items.Add("'" + deTemplate.Value + "' " + deTemplate.Key);
				}
				// The listed-issues button is enabled only when at least one entry was listed.
				btnCreatePrompted.Enabled = lstPrompted.Items.Count > 0;
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "CloneIssues", "btnCreateDue_Click");
			}
		}

		private void btnCreatePrompted_Click(object sender, EventArgs e)
		{
			objIssue.ClonePromptRecurringIssues();
			lstPrompted.Items.Clear();
			btnCreatePrompted.Enabled = false;
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			CancelForm();
		}
	}
}
