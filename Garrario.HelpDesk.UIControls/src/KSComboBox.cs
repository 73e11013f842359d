using System.Windows.Forms;

namespace Garrario.HelpDesk.UIControls
{
    /// <summary>
    /// Combo box of the screens.
    /// </summary>
    public class KSComboBox : ComboBox
    {
        public KSComboBox()
        {
        }
    }
}
