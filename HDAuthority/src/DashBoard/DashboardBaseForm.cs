using System;
using System.Runtime.InteropServices;

namespace Garrario.HelpDesk.DashBoard
{
    /// <summary>
    /// The base of the dashboard windows (view, designer, widget definition and preview): a
    /// free-floating child that also frees the icon handles its subclasses make with GetHicon.
    /// </summary>
    public class DashboardBaseForm : MdiFreeFloatChildTemplate
    {
        public DashboardBaseForm()
        {
        }

        [DllImport("user32.dll", EntryPoint = "DestroyIcon", CharSet = CharSet.Auto)]
        protected static extern bool DestroyIcon(IntPtr handle);
    }
}
