using Infragistics.Win;
using Infragistics.Win.UltraWinSchedule;

namespace Garrario.HelpDesk.UIControls
{
    /// <summary>
    /// Date picker of the screens: a drop-down calendar whose value may be empty.
    /// </summary>
    public class KSCalendarCombo : UltraCalendarCombo
    {
        public KSCalendarCombo()
        {
        }

        /// <summary>
        /// The screens set this as a DefaultableBoolean; it stands here until the replacement's
        /// UltraCalendarCombo.UseFlatMode (a bool there) takes that type.
        /// </summary>
        public new DefaultableBoolean UseFlatMode { get; set; }
    }
}
