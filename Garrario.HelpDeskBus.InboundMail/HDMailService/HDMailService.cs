using System;
using System.ServiceProcess;
using Garrario.HelpDeskBus.InboundMail;

namespace Garrario.HelpDesk.HDMailService
{
    /// <summary>
    /// Runs the mail job once at start and then every SP_ServiceTimeInterval minutes, within
    /// business hours when SP_BusinessHour asks for them: the IMAP job when SP_Protocol is IMAP,
    /// else the POP3 job. The settings are read anew for each run.
    /// </summary>
    public class HDMailService : ServiceBase
    {
        private System.Timers.Timer tmPollTimer;

        public HDMailService()
        {
            this.ServiceName = "HDMailService";
        }

        protected override void OnStart(string[] args)
        {
            tmPollTimer = new System.Timers.Timer(1000);
            tmPollTimer.AutoReset = false;
            tmPollTimer.Elapsed += new System.Timers.ElapsedEventHandler(tmPollTimer_Elapsed);
            tmPollTimer.Enabled = true;
        }

        protected override void OnStop()
        {
            tmPollTimer.Enabled = false;
        }

        private void tmPollTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            int intInterval = 1;
            try
            {
                ServiceInfo objServiceInfo = new ServiceInfo();
                intInterval = Math.Max(1, objServiceInfo.ServiceIntervalTime);
                if (objServiceInfo.IsBusinessHour)
                {
                    IMailJob objJob;
                    if ("IMAP" == objServiceInfo.Protocol.Trim().ToUpper())
                    {
                        objJob = new KSIMAPMain(objServiceInfo);
                    }
                    else
                    {
                        objJob = new KSPOP3Main(objServiceInfo);
                    }
                    objJob.Execute();
                }
            }
            catch (Exception ex)
            {
                Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogError(ex.ToString(), "HDMailService", "tmPollTimer_Elapsed");
            }
            tmPollTimer.Interval = TimeSpan.FromMinutes(intInterval).TotalMilliseconds;
            tmPollTimer.Enabled = true;
        }
    }
}
