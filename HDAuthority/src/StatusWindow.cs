namespace Garrario.HelpDesk
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// Small window shown on its own thread while Login initialises an empty database; it only
	/// tells the user to wait and is closed by Login when the initialisation ends.
	/// </summary>
	public class StatusWindow : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblStatus;
		private System.Windows.Forms.ProgressBar prgStatus;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// The forms open and enabled when the window was made (Login's). Mono disables the
		/// forms of every thread while this window is shown modally and, when Login aborts its
		/// thread, never enables them again; Windows disables only the window's own thread's.
		/// </summary>
		private System.Collections.Generic.List<Form> lstEnabledForms = new System.Collections.Generic.List<Form>();

		/// <summary>
		/// The thread that shows the window, which Login ends with Thread.Abort.
		/// </summary>
		private System.Threading.Thread thrShowing = System.Threading.Thread.CurrentThread;

		public StatusWindow()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			foreach (Form frmOpen in Application.OpenForms)
			{
				if (frmOpen.Enabled)
				{
					lstEnabledForms.Add(frmOpen);
				}
			}
			Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(StatusWindow_ThreadException);
		}

		/// <summary>
		/// Mono takes Login's abort of this window's thread, when it lands while a message is
		/// dispatched, for an unhandled exception of the application: with no handler it calls
		/// Application.Exit, which closes Login too. The abort is let go on here; any other
		/// exception gets the error dialog.
		/// </summary>
		private void StatusWindow_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
		{
			if (!(e.Exception is System.Threading.ThreadAbortException) || System.Threading.Thread.CurrentThread != thrShowing)
			{
				new ThreadExceptionDialog(e.Exception).ShowDialog();
			}
		}

		/// <summary>
		/// Clean up any resources being used; the other forms are enabled as they were.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
				foreach (Form frmOpen in lstEnabledForms)
				{
					frmOpen.Enabled = true;
				}
				Application.ThreadException -= new System.Threading.ThreadExceptionEventHandler(StatusWindow_ThreadException);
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
			this.lblStatus = new System.Windows.Forms.Label();
			this.prgStatus = new System.Windows.Forms.ProgressBar();
			this.SuspendLayout();
			// 
			// lblStatus
			// 
			this.lblStatus.Location = new System.Drawing.Point(16, 16);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(328, 32);
			this.lblStatus.TabIndex = 0;
			this.lblStatus.Text = "Initializing the Help Desk Authority database. Please wait...";
			// 
			// prgStatus
			// 
			this.prgStatus.Location = new System.Drawing.Point(16, 56);
			this.prgStatus.MarqueeAnimationSpeed = 50;
			this.prgStatus.Name = "prgStatus";
			this.prgStatus.Size = new System.Drawing.Size(328, 16);
			this.prgStatus.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
			this.prgStatus.TabIndex = 1;
			// 
			// StatusWindow
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(360, 88);
			this.ControlBox = false;
			this.Controls.Add(this.prgStatus);
			this.Controls.Add(this.lblStatus);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "StatusWindow";
			this.ShowInTaskbar = false;
			this.Text = "Help Desk Authority";
			this.TopMost = true;
			this.ResumeLayout(false);
		}
		#endregion
	}
}
