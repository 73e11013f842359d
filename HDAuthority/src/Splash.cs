namespace Garrario.HelpDesk
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// Start-up screen that Login shows after a successful logon. Once shown it builds and opens
	/// the main window and hides itself; it stays open, hidden, while the main window is open and
	/// closes with it, and Login (the form the application runs on) closes when it closes.
	/// </summary>
	public class Splash : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblLoading;
		private System.ComponentModel.Container components = null;

		private HelpDeskMain winMain;

		public Splash()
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
				if (components != null) 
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
			this.lblLoading = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lblLoading
			// 
			this.lblLoading.BackColor = System.Drawing.Color.Transparent;
			this.lblLoading.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblLoading.Location = new System.Drawing.Point(88, 220);
			this.lblLoading.Name = "lblLoading";
			this.lblLoading.Size = new System.Drawing.Size(280, 20);
			this.lblLoading.TabIndex = 0;
			this.lblLoading.Text = "Loading Help Desk Authority...";
			this.lblLoading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Splash
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.BackgroundImage = DefaultImages.Login;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.ClientSize = new System.Drawing.Size(458, 297);
			this.Controls.Add(this.lblLoading);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "Splash";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Help Desk Authority";
			this.Shown += new System.EventHandler(this.Splash_Shown);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Opens the main window once the splash screen has been drawn.
		/// </summary>
		private void Splash_Shown(object sender, System.EventArgs e)
		{
			this.Refresh();
			this.Cursor = Cursors.WaitCursor;

			winMain = new HelpDeskMain();
			winMain.FormClosed += new FormClosedEventHandler(winMain_FormClosed);
			winMain.Show();

			this.Cursor = Cursors.Default;
			this.Hide();
		}

		private void winMain_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			this.Close();
		}
	}
}
