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
    }
}
