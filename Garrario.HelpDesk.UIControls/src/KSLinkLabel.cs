using System.Windows.Forms;

namespace Garrario.HelpDesk.UIControls
{
    /// <summary>
    /// Link label of the screens.
    /// </summary>
    public class KSLinkLabel : LinkLabel
    {
        public KSLinkLabel()
        {
        }
    }
}
