using System;
using System.Drawing;
using System.Windows.Forms;
using Garrario.HelpDesk.BusCommon;

namespace Garrario.HelpDesk.DashBoard
{
    /// <summary>
    /// The dashboard alert shown on the desktop: a small window at the bottom right of the screen
    /// with the alert's text, closing by itself after the user's alert duration (user option
    /// Alert_Duration, in seconds) or when clicked.
    /// </summary>
    public class DesktopNotificationPopup : Form
    {
        private Label lblMessage;
        private Timer tmrClose;

        private DesktopNotificationPopup(string Message, int DurationSeconds)
        {
            lblMessage = new Label();
            lblMessage.Dock = DockStyle.Fill;
            lblMessage.Padding = new Padding(8);
            lblMessage.Text = Message;
            lblMessage.Click += new EventHandler(Popup_Click);
            Controls.Add(lblMessage);

            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            BackColor = Color.FromArgb(255, 255, 225);
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.Manual;
            Size = new Size(300, 120);
            Text = "Dashboard Alert";
            Rectangle rctArea = Screen.PrimaryScreen.WorkingArea;
            Location = new Point(rctArea.Right - Width - 8, rctArea.Bottom - Height - 8);

            tmrClose = new Timer();
            tmrClose.Interval = Math.Max(1, DurationSeconds) * 1000;
            tmrClose.Tick += new EventHandler(Popup_Click);
            tmrClose.Start();
        }

        /// <summary>
        /// Shows the alert text; it closes by itself. The caller may be a pool thread (the main
        /// window's CheckAlert), which has no message loop: the window is made on the thread of
        /// the program's open windows.
        /// </summary>
        public static void ShowMessage(string Message)
        {
            int intDuration = 10;
            string strDuration = new UserOptions().GetUserOption("Alert_Duration", Garrario.HelpDesk.Security.Login.gintUserID);
            if (!string.IsNullOrEmpty(strDuration))
            {
                intDuration = Convert.ToInt32(strDuration);
            }
            MethodInvoker show = delegate { new DesktopNotificationPopup(Message, intDuration).Show(); };
            Form frmOpen = Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null;
            if (frmOpen != null && frmOpen.InvokeRequired)
            {
                frmOpen.Invoke(show);
            }
            else
            {
                show();
            }
        }

        private void Popup_Click(object sender, EventArgs e)
        {
            tmrClose.Stop();
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                tmrClose.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
