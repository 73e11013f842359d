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

        /// <summary>Whether the hot-track appearance shows under the mouse (UseHotTracking as a bool).</summary>
        public bool HotTracking
        {
            get { return UseHotTracking != Infragistics.Win.DefaultableBoolean.False; }
            set { UseHotTracking = value ? Infragistics.Win.DefaultableBoolean.True : Infragistics.Win.DefaultableBoolean.False; }
        }
    }
}
