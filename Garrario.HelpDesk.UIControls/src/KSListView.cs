using System.Windows.Forms;

namespace Garrario.HelpDesk.UIControls
{
    /// <summary>
    /// List view of the screens.
    /// </summary>
    public class KSListView : ListView
    {
        public KSListView()
        {
        }
    }
}
