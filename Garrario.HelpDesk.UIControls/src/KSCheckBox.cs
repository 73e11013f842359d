using System.Windows.Forms;

namespace Garrario.HelpDesk.UIControls
{
    /// <summary>
    /// Check box of the screens.
    /// </summary>
    public class KSCheckBox : CheckBox
    {
        public KSCheckBox()
        {
        }
    }
}
