using System.ServiceProcess;

namespace Garrario.HelpDesk.HDSyncService
{
    /// <summary>
    /// Help Desk directory synchronization service: program entry point. It runs the stored
    /// synchronization groups (019 SyncUtil) when their schedules fall due.
    /// </summary>
    static class Program
    {
        static void Main()
        {
            ServiceBase.Run(new ServiceBase[] { new HDSyncService() });
        }
    }
}
