/*
 * A Windows Forms panel subclass with no added members.
 */
using System.Windows.Forms;

namespace Garrario.HelpDesk.UIControls
{
    public class KSPanel : Panel
    {
        public KSPanel()
        {
        }
    }
}
