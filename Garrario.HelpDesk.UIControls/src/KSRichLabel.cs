using System.Windows.Forms;

namespace Garrario.HelpDesk.UIControls
{
    /// <summary>
    /// Label of the screens used for longer, multi-line captions.
    /// </summary>
    public class KSRichLabel : Label
    {
        public KSRichLabel()
        {
        }
    }
}
