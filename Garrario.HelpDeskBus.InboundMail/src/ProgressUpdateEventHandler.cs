using System.Windows.Forms;

namespace Garrario.HelpDeskBus.InboundMail
{
    /// <summary>
    /// ProgressUpdateEventHandler.
    /// </summary>
    public delegate void ProgressUpdateEventHandler(
        object sender, 
        ProgressUpdateEventArgs e);
}
