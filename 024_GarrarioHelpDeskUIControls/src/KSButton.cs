using Infragistics.Win.Misc;

namespace Garrario.HelpDesk.UIControls
{
    /// <summary>
    /// Button of the screens, with its Appearance, hot-track and pressed appearances.
    /// </summary>
    public class KSButton : UltraButton
    {
        public KSButton()
        {
        }
    }
}
