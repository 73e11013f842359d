using System.ServiceProcess;

namespace Garrario.HelpDesk.HDMailService
{
    /// <summary>
    /// Help Desk mail service: program entry point. It turns the mail of the help desk mailbox into
    /// issues (026 KSPOP3Main over POP3, KSIMAPMain over IMAP) every service interval.
    /// </summary>
    static class Program
    {
        static void Main()
        {
            ServiceBase.Run(new ServiceBase[] { new HDMailService() });
        }
    }
}
