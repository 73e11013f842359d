/*
 * Wraps an ActiveReports report, control or section in one object type and gives it a display name
 * through ToString.
 */
using DataDynamics.ActiveReports;

namespace Garrario.HelpDesk.Reports
{
    public class ARComboItem
    {
        /// <summary>
        /// Holds whichever of the three kinds was passed in; Item returns it uncast, so callers
        /// must test its type.
        /// </summary>
        private object item;

        public ARComboItem(ActiveReport3 rpt)
        {
            this.item = rpt;
        }
        public ARComboItem(DataDynamics.ActiveReports.ARControl ctl)
        {
            this.item = ctl;
        }
        public ARComboItem(DataDynamics.ActiveReports.Section sec)
        {
            this.item = sec;
        }
        public object Item
        {
            get
            {
                return item;
            }
        }
        /// <summary>
        /// Picks the name by runtime type: a report yields its document's name, a control or
        /// section its own Name.
        /// </summary>
        public override string ToString()
        {
            if (item is ActiveReport3)
            {
                ActiveReport3 rpt = item as ActiveReport3;
                return rpt.Document.Name;
            }
            else if (item is ARControl)
            {
                ARControl ctl = item as ARControl;
                return ctl.Name;
                
            }
            else if (item is DataDynamics.ActiveReports.Section)
            {
                DataDynamics.ActiveReports.Section sec = item as DataDynamics.ActiveReports.Section;
                return sec.Name;
            }
            else
            {
                // Reached only when item matches none of the three types; a null item throws here.
                return item.ToString();
            }
        }
    }
}
