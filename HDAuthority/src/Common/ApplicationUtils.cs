/*
 * Finds an already open issue window among a main form's MDI children, and brings a given form
 * back into view, restoring it first if it is minimized.
 */
using System.Windows.Forms;

namespace Garrario.HelpDesk.Common
{
    /// <summary>
    /// This class provides a base set of utility methods for the HelpDesk application
    /// </summary>
    public class ApplicationUtils
    {
        public ApplicationUtils()
        { }

        public static Form CheckIssueWindowOpen(ControlParser mainForm, int IssueID)
        {
            foreach (Form child in mainForm.MdiChildren)
            {
                // The exact type is compared, so subclasses of IssueManagement are never matched.
                if (child.GetType() == typeof(HelpDesk.Issues.IssueManagement))
                {
                    if (((HelpDesk.Issues.IssueManagement)child).IssueID == IssueID)
                    {
                        return child;
                    }
                }
            }
            // Null means no open child shows this issue; if several do, the first in MdiChildren
            // order is returned.
            return null;
        }

        public static void SetFocusOnPreExistingWindow(Form FocusForm)
        {
            if (FocusForm.WindowState == FormWindowState.Minimized)
            {
                FocusForm.WindowState = FormWindowState.Normal;
            }
            FocusForm.BringToFront();
        }
    }
}
