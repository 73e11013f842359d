using System.Windows.Forms;

namespace Garrario.HelpDesk.UIControls
{
    /// <summary>
    /// Radio button of the screens.
    /// </summary>
    public class KSRadioButton : RadioButton
    {
        public KSRadioButton()
        {
        }
    }
}
