using System.Windows.Forms;

namespace Garrario.HelpDesk.UIControls
{
    /// <summary>
    /// List box of the screens.
    /// </summary>
    public class KSListBox : ListBox
    {
        public KSListBox()
        {
        }
    }
}
