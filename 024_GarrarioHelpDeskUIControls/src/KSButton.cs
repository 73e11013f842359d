using Infragistics.Win;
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

        /// <summary>
        /// Whether the button lights up under the mouse: UseHotTracking as a plain flag.
        /// </summary>
        public bool HotTracking
        {
            get { return UseHotTracking == DefaultableBoolean.True; }
            set { UseHotTracking = value ? DefaultableBoolean.True : DefaultableBoolean.False; }
        }
    }
}
