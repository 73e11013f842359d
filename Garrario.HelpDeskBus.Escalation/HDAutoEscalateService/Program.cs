using System.ServiceProcess;

namespace Garrario.HelpDesk.HDAutoEscalateService
{
    /// <summary>
    /// Help Desk escalation service: program entry point. It runs the active notification rules
    /// (020 RunRuleMain) when their schedules fall due.
    /// </summary>
    static class Program
    {
        static void Main()
        {
            ServiceBase.Run(new ServiceBase[] { new HDAutoEscalateService() });
        }
    }
}
