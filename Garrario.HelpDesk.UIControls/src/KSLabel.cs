using System.Windows.Forms;

namespace Garrario.HelpDesk.UIControls
{
    /// <summary>
    /// Label of the screens. Its text is set by the form, from the resources (GetDBLabelText / GetStaticLabelText).
    /// </summary>
    public class KSLabel : Label
    {
        public KSLabel()
        {
        }
    }
}
