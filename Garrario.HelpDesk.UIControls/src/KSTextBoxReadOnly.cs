using System.Windows.Forms;

namespace Garrario.HelpDesk.UIControls
{
    /// <summary>
    /// Text box of the screens that shows a value the user does not edit.
    /// </summary>
    public class KSTextBoxReadOnly : TextBox
    {
        public KSTextBoxReadOnly()
        {
        }
    }
}
