using System;
using System.ServiceProcess;

namespace BTAuditService
{
    /// <summary>
    /// The Windows service "HDAuditService": runs the audit schedules (AuditScheduleRunner) while it
    /// is started, and stops when the runner stops unexpectedly, so that a stopped scheduler shows
    /// as a stopped service.
    /// </summary>
    public class AuditService : ServiceBase
    {
        private AuditScheduleRunner runner;

        public AuditService()
        {
            this.ServiceName = "HDAuditService";
        }

        protected override void OnStart(string[] args)
        {
            runner = new AuditScheduleRunner();
            runner.UnexpectedStop += new EventHandler(runner_UnexpectedStop);
            runner.Start();
        }

        protected override void OnStop()
        {
            if (runner != null)
            {
                runner.UnexpectedStop -= new EventHandler(runner_UnexpectedStop);
                runner.Stop();
                runner = null;
            }
        }

        private void runner_UnexpectedStop(object sender, EventArgs e)
        {
            this.Stop();
        }
    }
}
