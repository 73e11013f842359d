using System.Windows.Forms;

namespace Garrario.HelpDesk.UIControls
{
    /// <summary>
    /// Label that shows a data value on a screen.
    /// </summary>
    public class KSDataLabel : Label
    {
        public KSDataLabel()
        {
        }
    }
}
