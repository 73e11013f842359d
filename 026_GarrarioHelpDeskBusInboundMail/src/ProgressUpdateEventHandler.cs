using System.Windows.Forms;
using Garrario.EmployeeData.BusinessObjects;
using Garrario.EmployeeData.ProxyObjects;

namespace Garrario.HelpDeskBus.InboundMail
{
    /// <summary>
    /// ProgressUpdateEventHandler.
    /// </summary>
    public delegate void ProgressUpdateEventHandler(
        object sender, 
        ProgressUpdateEventArgs e);
}
