/*
 * Prints or previews a ticket for each issue passed to the constructor. On Load, one extra radio
 * button is added for each enabled System Options ticket, and the buttons and form grow to fit.
 * Preview and Print loop over the issues. For each one, ShowCrystalTicket hands it to the Crystal
 * viewer when one of the added radios is checked. Otherwise RunTicket builds the short or full
 * ActiveReports ticket, which is shown in its own viewer window or sent straight to the printer.
 * The dialog closes after the loop.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DataDynamics.ActiveReports;
using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDesk.UIControls;

namespace Garrario.HelpDesk.Issues
{
	/// <summary>
	/// Prints or previews the ticket of each given issue, in the full layout (the issue with its
	/// customer and activities) or the short one, or in one of the Crystal tickets enabled in
	/// System Options.
	/// </summary>
	public class SelectIssueTicket : MdiDialogBoxChildTemplate
	{
		private System.ComponentModel.IContainer components = null;
		private KSRadioButton rdoFullTicket;
		private KSRadioButton rdoShortTicket;
		private KSButton btnPreview;
		private KSButton btnPrint;
		private KSButton btnCancel;

		/// <summary>
		/// Processed in array order by both Preview and Print.
		/// </summary>
		private int[] arrIssueIDs;
		/// <summary>
		/// Only the radios added on Load; each Tag holds its report file name, read by
		/// ShowCrystalTicket.
		/// </summary>
		private List<KSRadioButton> lstCrystalTickets = new List<KSRadioButton>();

		public SelectIssueTicket(int[] IssueIDs)
		{
			InitializeComponent();
			arrIssueIDs = IssueIDs;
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
			this.rdoFullTicket = new KSRadioButton();
			this.rdoShortTicket = new KSRadioButton();
			this.btnPreview = new KSButton();
			this.btnPrint = new KSButton();
			this.btnCancel = new KSButton();
			this.SuspendLayout();
			// 
			// rdoFullTicket
			// 
			this.rdoFullTicket.Checked = true;
			this.rdoFullTicket.Location = new Point(12, 12);
			this.rdoFullTicket.Name = "rdoFullTicket";
			this.rdoFullTicket.Size = new Size(260, 18);
			this.rdoFullTicket.TabIndex = 0;
			this.rdoFullTicket.Text = "Issue Ticket";
			// 
			// rdoShortTicket
			// 
			this.rdoShortTicket.Location = new Point(12, 36);
			this.rdoShortTicket.Name = "rdoShortTicket";
			this.rdoShortTicket.Size = new Size(260, 18);
			this.rdoShortTicket.TabIndex = 1;
			this.rdoShortTicket.Text = "Short Issue Ticket";
			// 
			// btnPreview
			// 
			this.btnPreview.Location = new Point(24, 64);
			this.btnPreview.Name = "btnPreview";
			this.btnPreview.Size = new Size(80, 24);
			this.btnPreview.TabIndex = 2;
			this.btnPreview.Text = "Preview";
			this.btnPreview.Click += new EventHandler(this.btnPreview_Click);
			// 
			// btnPrint
			// 
			this.btnPrint.Location = new Point(108, 64);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new Size(80, 24);
			this.btnPrint.TabIndex = 3;
			this.btnPrint.Text = "Print";
			this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new Point(192, 64);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(80, 24);
			this.btnCancel.TabIndex = 4;
			this.btnCancel.Text = "Cancel";
			// 
			// SelectIssueTicket
			// 
			this.AcceptButton = this.btnPreview;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new Size(288, 100);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnPrint);
			this.Controls.Add(this.btnPreview);
			this.Controls.Add(this.rdoShortTicket);
			this.Controls.Add(this.rdoFullTicket);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SelectIssueTicket";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Load += new EventHandler(this.SelectIssueTicket_Load);
			this.ResumeLayout(false);
		}

		private void SelectIssueTicket_Load(object sender, EventArgs e)
		{
			this.Text = GetStaticLabelText("Caption");
			this.rdoFullTicket.Text = GetStaticLabelText("FULL_TICKET");
			this.rdoShortTicket.Text = GetStaticLabelText("SHORT_TICKET");
			this.btnPreview.Text = GetDBLabelText("BTN_PREVIEW");
			this.btnPrint.Text = GetDBLabelText("BTN_PRINT");
			this.btnCancel.Text = GetDBLabelText("BTN_CANCEL");
			// System Options' Issue Ticket list, "name;file" at sequence 1, 2... with the enabled flag
			// in the long value; its {default} entry is the built-in ticket above.
			SysParms objSysParms = new SysParms();
			string strTicket;
			// Reading stops at the first sequence that returns an empty string; for example, with
			// entries at 1 and 2 and none at 3, two are considered.
			for (int intSeq = 1; (strTicket = objSysParms.GetSystemParm("IssueTicket", intSeq)) != ""; intSeq++)
			{
				string[] arrTicket = strTicket.Split(';');
				// Entries are expected in "name;file" form; an entry is skipped when its file is
				// {default} or its long value is not "1".
				if (arrTicket[1] == "{default}" || objSysParms.GetSystemParmLong("IssueTicket", intSeq) != "1")
				{
					continue;
				}
				KSRadioButton rdoTicket = new KSRadioButton();
				// Each new radio takes the spot just above the buttons, and the buttons then drop
				// 24. For example, with the buttons at 64 the first radio sits at 60 and the
				// buttons move to 88, so the next radio lands at 84.
				rdoTicket.SetBounds(rdoShortTicket.Left, btnPreview.Top - 4, rdoShortTicket.Width, rdoShortTicket.Height);
				rdoTicket.Text = arrTicket[0];
				rdoTicket.Tag = arrTicket[1];
				this.Controls.Add(rdoTicket);
				lstCrystalTickets.Add(rdoTicket);
				btnPreview.Top += 24;
				btnPrint.Top += 24;
				btnCancel.Top += 24;
				this.ClientSize = new Size(this.ClientSize.Width, this.ClientSize.Height + 24);
			}
		}

		/// <summary>
		/// Opens the issue in the checked ticket of System Options' list, if one is, in the Crystal
		/// viewer (which prints it); the file is in the reports directory, where System Options
		/// picks it.
		/// </summary>
		private bool ShowCrystalTicket(int intIssueID)
		{
			// The first checked radio in the list decides; if none is checked, the built-in ticket
			// is used.
			foreach (KSRadioButton rdoTicket in lstCrystalTickets)
			{
				if (rdoTicket.Checked)
				{
					Garrario.HelpDesk.Reports.CrystalViewer frmViewer = new Garrario.HelpDesk.Reports.CrystalViewer();
					frmViewer.IsIssueTicket = true;
					frmViewer.intIssueNo = intIssueID;
					frmViewer.ReportFile = System.IO.Path.Combine(new SysParms().GetSystemParm("reportsdir"), rdoTicket.Tag.ToString());
					// The viewer joins the owner's MDI parent only when this dialog has an owner.
					frmViewer.MdiParent = null == this.Owner ? null : this.Owner.MdiParent;
					frmViewer.Show();
					// True tells the caller the issue is handled, so no ActiveReports ticket is
					// built for it.
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// The chosen ticket of one issue, run.
		/// </summary>
		private ActiveReport3 RunTicket(int intIssueID)
		{
			ActiveReport3 rptTicket;
			// Any state other than Short checked builds the full ticket; Crystal choices are
			// handled before this is reached.
			if (rdoShortTicket.Checked)
			{
				Garrario.HelpDesk.IssueTicket.RptIssueTicket rptShort = new Garrario.HelpDesk.IssueTicket.RptIssueTicket();
				rptShort.IssueID = intIssueID;
				rptShort.LogoSrc = "";
				rptTicket = rptShort;
			}
			else
			{
				Garrario.HelpDesk.Reports.RptIssueTicket rptFull = new Garrario.HelpDesk.Reports.RptIssueTicket();
				rptFull.IssueID = intIssueID;
				rptFull.LogoSrc = "";
				rptTicket = rptFull;
			}
			// The report must be run before its Document is used for viewing or printing.
			rptTicket.Run();
			return rptTicket;
		}

		private void btnPreview_Click(object sender, EventArgs e)
		{
			foreach (int intIssueID in arrIssueIDs)
			{
				if (ShowCrystalTicket(intIssueID))
				{
					continue;
				}
				// Each issue gets its own window, titled with the caption and the number, such as
				// "Caption #42".
				Form frmPreview = new Form();
				DataDynamics.ActiveReports.Viewer.Viewer vwrTicket = new DataDynamics.ActiveReports.Viewer.Viewer();
				vwrTicket.Dock = DockStyle.Fill;
				vwrTicket.Document = RunTicket(intIssueID).Document;
				frmPreview.Controls.Add(vwrTicket);
				frmPreview.Text = this.Text + " #" + intIssueID;
				frmPreview.Size = new Size(800, 600);
				frmPreview.MdiParent = null == this.Owner ? null : this.Owner.MdiParent;
				frmPreview.Show();
			}
			CancelForm();
		}

		private void btnPrint_Click(object sender, EventArgs e)
		{
			foreach (int intIssueID in arrIssueIDs)
			{
				if (ShowCrystalTicket(intIssueID))
				{
					continue;
				}
				// Printed directly, with no preview shown.
				RunTicket(intIssueID).Document.Print();
			}
			CancelForm();
		}
	}
}
