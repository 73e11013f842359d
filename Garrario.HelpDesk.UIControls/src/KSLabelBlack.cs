using System.Windows.Forms;

namespace Garrario.HelpDesk.UIControls
{
    /// <summary>
    /// Label of the screens, the variant for black text (the form sets its colours).
    /// </summary>
    public class KSLabelBlack : Label
    {
        public KSLabelBlack()
        {
        }
    }
}
