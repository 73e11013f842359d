/*
 * Chooses how the service runs: under a debugger it calls TestOnStart directly; otherwise it hands
 * the service to the Windows Service Control Manager through ServiceBase.Run.
 */
using System.Linq;
using System.ServiceProcess;
using System.Threading;
using System.Diagnostics;


namespace Garrario.HelpDesk.BridgeTrakDASyncService
{
    /// <summary>
    /// Help Desk Assets Sync Service (Refresh Asset Details from Desktop) program enytry point
    /// </summary>
    static class Program
    {
        
        static void Main()
        {
            if (Debugger.IsAttached)
            {
                BridgeTrakDASyncService serv = new BridgeTrakDASyncService();
                serv.TestOnStart();                
                // Blocks the main thread forever so the process stays alive while the timers raise
                // Elapsed events on pool threads.
                Thread.Sleep(System.Threading.Timeout.Infinite);                
            }
            else
            {
                ServiceBase[] ServicesToRun;
                ServicesToRun = new ServiceBase[] 
            { 
                new BridgeTrakDASyncService() 
            };
                ServiceBase.Run(ServicesToRun);                
            }
        }
    }
}
