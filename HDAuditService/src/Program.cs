/*
 * Runs the scheduler directly and blocks forever when a debugger is attached; otherwise hands
 * control to the Windows service host. ILog is the logging contract used by the runner.
 */
using System.ServiceProcess;
using System.Threading;
namespace BTAuditService
{
    public class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        static void Main(string[] args)
        {
            if (System.Diagnostics.Debugger.IsAttached)
            {
                AuditScheduleRunner auditScheduleService = new AuditScheduleRunner();
                auditScheduleService.Start();
                // Start returns at once after launching a background thread, so the main thread
                // must stay alive to keep the process running.
                Thread.Sleep(Timeout.Infinite);
            }
            else
            {
                ServiceBase[] ServicesToRun;
                ServicesToRun = new ServiceBase[] 
                { 
                    new AuditService() 
                };
                ServiceBase.Run(ServicesToRun);
            }
        }
    }
    /// <summary>
    /// The logging contract the scheduler writes through; ExtendedFileLog and QuietLog implement
    /// it.
    /// </summary>
    public interface ILog
    {
        void WriteEntry(string message);
    }
}
