using System.Windows.Forms;

namespace Garrario.HelpDesk.UIControls
{
    /// <summary>
    /// Text box of the screens.
    /// </summary>
    public class KSTextBox : TextBox
    {
        public KSTextBox()
        {
        }
    }
}
