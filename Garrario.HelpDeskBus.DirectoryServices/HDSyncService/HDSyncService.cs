/*
 * Runs stored directory synchronization groups from a Windows service on a one-minute timer. Each
 * tick loads all ADSyncOperationGroup records, runs the active ones that fell due between the
 * previous check and now, then moves that window forward; dtLastCheck is the only state kept
 * between ticks.
 */
using System;
using System.ServiceProcess;
using Garrario.HelpDeskBus.DataObjects;
using Garrario.HelpDeskBus.DirectoryServices;

namespace Garrario.HelpDesk.HDSyncService
{
    /// <summary>
    /// Checks the synchronization groups once a minute and runs each active group whose schedule
    /// fell due since the last check, as the audit service (005) does with its schedules.
    /// </summary>
    public class HDSyncService : ServiceBase
    {
        private System.Timers.Timer tmCheckTimer;
        private DateTime dtLastCheck;

        public HDSyncService()
        {
            this.ServiceName = "HDSyncService";
        }

        protected override void OnStart(string[] args)
        {
            dtLastCheck = DateTime.Now;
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
            // Stopping the timer during the pass keeps ticks from overlapping, and re-enabling it
            // at the end restarts the full minute.
            tmCheckTimer.Enabled = false;
            DateTime dtNow = DateTime.Now;
            try
            {
                Garrario.HelpDeskBus.BusCommon.BusCommon objBusCommon = new Garrario.HelpDeskBus.BusCommon.BusCommon();
                SyncUtil objSyncUtil = new SyncUtil(objBusCommon);
                foreach (IDataPrincipal objItem in new DataRetriever(objBusCommon).Retrieve(typeof(ADSyncOperationGroup)))
                {
                    ADSyncOperationGroup objGroup = (ADSyncOperationGroup)objItem;
                    // Example: last check 10:00 and now 10:01 give an elapsed span of one minute;
                    // a GetNextRun result of 30 seconds is within it, so the group runs, while 5
                    // minutes is not.
                    if (!objGroup.Inactive && objGroup.AutoRunSchedule.GetNextRun(dtLastCheck) <= dtNow.Subtract(dtLastCheck))
                    {
                        objSyncUtil.ExecuteOperationGroup(objGroup);
                    }
                }
            }
            catch (Exception ex)
            {
                Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogError(ex.ToString(), "HDSyncService", "tmCheckTimer_Elapsed");
            }
            // The window moves forward even after a failure, so a pass that failed is not
            // repeated.
            dtLastCheck = dtNow;
            tmCheckTimer.Enabled = true;
        }
    }
}
