/*
 * Runs escalation processing from a Windows service by calling RunRuleMain.RunProcessing on a
 * one-minute timer; the service itself keeps no schedule or time state between ticks.
 */
using System;
using System.ServiceProcess;
using Garrario.HelpDeskBus.Escalation;

namespace Garrario.HelpDesk.HDAutoEscalateService
{
    /// <summary>
    /// Once a minute hands the due rules to RunRuleMain: each rule carries its own schedule
    /// (NS_SCHD_TYPE, NS_HOURS in minutes, NR_NEXT_RUN), which FindRuleDetail checks.
    /// </summary>
    public class HDAutoEscalateService : ServiceBase
    {
        private System.Timers.Timer tmCheckTimer;

        public HDAutoEscalateService()
        {
            this.ServiceName = "HDAutoEscalateService";
        }

        protected override void OnStart(string[] args)
        {
            tmCheckTimer = new System.Timers.Timer(TimeSpan.FromMinutes(1).TotalMilliseconds);
            tmCheckTimer.AutoReset = true;
            tmCheckTimer.Elapsed += new System.Timers.ElapsedEventHandler(tmCheckTimer_Elapsed);
            tmCheckTimer.Enabled = true;
        }

        protected override void OnStop()
        {
            tmCheckTimer.Enabled = false;
        }

        private void tmCheckTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Pausing the timer keeps a slow pass from overlapping the next tick; re-enabling it
            // at the end restarts the full minute.
            tmCheckTimer.Enabled = false;
            try
            {
                new RunRuleMain().RunProcessing();
            }
            catch (Exception ex)
            {
                // Errors go to the Application event log through ErrorLogger and the timer still
                // restarts, so one failing pass does not stop later ones.
                Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogError(ex.ToString(), "HDAutoEscalateService", "tmCheckTimer_Elapsed");
            }
            tmCheckTimer.Enabled = true;
        }
    }
}
