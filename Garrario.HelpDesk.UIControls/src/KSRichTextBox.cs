using System.Windows.Forms;

namespace Garrario.HelpDesk.UIControls
{
    /// <summary>
    /// Rich text box of the screens.
    /// </summary>
    public class KSRichTextBox : RichTextBox
    {
        public KSRichTextBox()
        {
        }
    }
}
