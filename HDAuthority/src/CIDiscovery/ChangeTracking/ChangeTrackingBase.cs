using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;

using Infragistics.Win.UltraWinToolbars;

using Garrario.HelpDesk.CIDiscovery.ChangeTracking;

namespace Garrario.HelpDesk.CIDiscovery.ChangeTracking
{
	/// <summary>
	/// Base Class for the change tracking forms, sets the change tracking icon
	/// </summary>
	public class ChangeTrackingBase : MdiDialogBoxChildTemplate
	{
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Class constructor
        /// </summary>
        public ChangeTrackingBase()
        {
            // Required for Windows Form Designer support
            InitializeComponent();

            //Get a handle to application icon.
            IntPtr ipHandle = DefaultImages.ChangeTracking24x24.GetHicon();

            //Create a new icon from the handle.
            Icon icon = System.Drawing.Icon.FromHandle(ipHandle);

            // The icon built from the handle does not own it, so a clone is kept and the original
            // and handle are released below.
            base.Icon = (System.Drawing.Icon)icon.Clone();

            //Delete the icon
            icon.Dispose();
            // GetHicon creates a native icon handle that .NET does not free; without DestroyIcon
            // each form creation leaks a GDI handle.
            DestroyIcon(ipHandle);
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "ChangeTrackingBase";
        }
        #endregion

        //To delete icons, if any
        [DllImport("user32.dll", EntryPoint = "DestroyIcon", CharSet = CharSet.Auto)]
        static extern bool DestroyIcon(IntPtr handle);
    }
}
