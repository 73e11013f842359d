using System.Windows.Forms;

namespace Garrario.HelpDesk.UIControls
{
    /// <summary>
    /// Picture box of the screens.
    /// </summary>
    public class KSPictureBox : PictureBox
    {
        public KSPictureBox()
        {
        }
    }
}
