using System.Windows.Forms;

namespace Garrario.HelpDesk.UIControls
{
    /// <summary>
    /// Group box of the screens.
    /// </summary>
    public class KSGroupBox : GroupBox
    {
        public KSGroupBox()
        {
        }
    }
}
