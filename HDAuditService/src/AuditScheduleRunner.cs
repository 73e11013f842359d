/*
 * Runs a background scheduling loop that reads audit schedules, works out which ones fell due
 * since the last pass, and dispatches their targets. Device targets go to a pool of audit workers,
 * where each one audits a machine and imports the resulting XML. Domain and IP range targets go to
 * a scan worker whose device readers raise an event for each device found, and that event queues
 * an audit for the device. Audit and import managers are reused through a locked queue of
 * contexts. Start creates the logger and thread, so it must run before Stop, and an unhandled loop
 * error raises UnexpectedStop.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Reflection;
using System.Threading;

using Garrario.HelpDeskBus.Audit;
using Garrario.HelpDeskBus.BusCommon;
using Garrario.HelpDeskBus.CICommon;
using Garrario.HelpDeskBus.DataObjects;
using Garrario.HelpDeskBus.ErrorHandling;
using Garrario.HelpDeskBus.Import;
using Garrario.HelpDeskBus.Resources;
using Garrario.Common.NativeData;
using System.IO;
using System.Configuration;
using System.DirectoryServices.ActiveDirectory;

namespace BTAuditService
{
    public class AuditScheduleRunner
    {
        /// <summary>
        /// Matches the signature of GetDomain, so ImpersonationManager.RunAs can call it with a
        /// domain name while running as the default credentials.
        /// </summary>
        private delegate System.DirectoryServices.ActiveDirectory.Domain GetDomainCallback(string domainName);
        /// <summary>
        /// Matches Dns.GetHostName, so Run can read the host name while impersonating.
        /// </summary>
        private delegate string GetStringCallback();

        #region Private Subtypes

        /// <summary>
        /// Pairs one audit manager with one import manager so an audit worker can take both from
        /// the reuse queue together; a default value has a null AuditManager, and Audit uses that
        /// to tell "nothing dequeued" apart from a reused context.
        /// </summary>
        private struct AsyncAuditContext
        {
            public Garrario.HelpDeskBus.Audit.AuditManager AuditManager
            { get { return auditManager; } }
            public Garrario.HelpDeskBus.Import.ImportManager ImportManager
            { get { return importManager; } }

            public AsyncAuditContext(Garrario.HelpDeskBus.Audit.AuditManager auditManager, Garrario.HelpDeskBus.Import.ImportManager importManager)
            {
                this.auditManager = auditManager;
                this.importManager = importManager;
            }

            private Garrario.HelpDeskBus.Audit.AuditManager auditManager;
            private Garrario.HelpDeskBus.Import.ImportManager importManager;
        }

        #endregion Private Subtypes

        #region Members

        /// <summary>
        /// Upper bound on the loop's sleep; Run lowers the sleep for a single pass when a schedule
        /// comes due sooner than this.
        /// </summary>
        private System.TimeSpan standardCheckInterval;
        /// <summary>
        /// Loop condition for Run; set to true in Start before the thread begins, so the first pass
        /// always runs.
        /// </summary>
        private bool alive;
        private Thread schedulerThread;

        private Garrario.HelpDeskBus.DataObjects.DataRetriever dataRetriever;
        private Garrario.Common.NativeData.DbClient dbClient;
        private Garrario.HelpDesk.BusCommon.SysParms objSysParms;
        private Garrario.HelpDeskBus.CICommon.AsyncWorkerPool auditWorkerPool;
        private Garrario.HelpDeskBus.CICommon.AsyncWorker scanWorker;

        private Garrario.HelpDeskBus.Audit.IPRangeDeviceReader ipRangeDeviceReader;
        private Garrario.HelpDeskBus.Audit.DomainDeviceReader domainDeviceReader;

        /// <summary>
        /// Created once and passed to every audit work item, whether it comes from a schedule or a
        /// device reader; the item's state is the machine name to audit.
        /// </summary>
        private WaitCallback auditCallback;
        /// <summary>
        /// One handler shared by both device readers, so devices found by a domain scan and by an
        /// IP range scan are queued the same way.
        /// </summary>
        private EventHandler<Garrario.HelpDeskBus.Audit.DeviceEventArgs> deviceFoundEventHandler;

        private Garrario.HelpDeskBus.Resources.ResourceStringRetriever resourceRetriever;
        private ILog logger;
        #endregion

        #region Events

        /// <summary>
        /// Guards changes to unexpectedStopHandler so subscribers on different threads do not
        /// overwrite each other's add or remove; it is created in the constructor before anyone can
        /// subscribe.
        /// </summary>
        private object subscriptionLock;
        public event EventHandler UnexpectedStop
        {
            add { lock (subscriptionLock) { unexpectedStopHandler += value; } }
            remove { lock (subscriptionLock) { unexpectedStopHandler -= value; } }
        }
        private EventHandler unexpectedStopHandler;

        #endregion

        #region Object Pools

        /// <summary>
        /// Idle audit contexts waiting for reuse; Audit takes one out and puts it back under a lock
        /// on this queue, because many pool threads run Audit at once.
        /// </summary>
        Queue<AsyncAuditContext> reusableAuditContexts;

        #endregion Object Pools

        #region Public Functions

        /// <summary>
        /// Reads thread and timeout limits from system parameters, builds the workers and the
        /// context queue, and wires both device readers to this class's handlers; the readers are
        /// created once here and reconfigured before each scan.
        /// </summary>
        public AuditScheduleRunner()
        {
            this.resourceRetriever = new ResourceStringRetriever("en");
            this.subscriptionLock = new object();
            this.standardCheckInterval = TimeSpan.FromMinutes(5.0);

            dbClient = new DbClient();
            objSysParms = new Garrario.HelpDesk.BusCommon.SysParms(dbClient);

            // A missing or non-numeric parameter makes TryParse fail and fall back to the default;
            // for example "abc" gives 50 audit threads, and the same pattern gives 50 ping threads
            // and a 500 ping timeout.
            if (!Int32.TryParse(objSysParms.GetSystemParm("CID_AUDIT_MAX_THREADS"), out int auditMaxThreads))
            {
                auditMaxThreads = 50;
            }

            if (!Int32.TryParse(objSysParms.GetSystemParm("CID_NETWORK_SCAN_PING_MAX_THREADS"), out int scanMaxThreads))
            {
                scanMaxThreads = 50;
            }

            if (!Int32.TryParse(objSysParms.GetSystemParm("CID_NETWORK_SCAN_PING_TIMEOUT"), out int scanTimeout))
            {
                scanTimeout = 500;
            }

            this.dataRetriever = new Garrario.HelpDeskBus.DataObjects.DataRetriever(new Garrario.HelpDeskBus.BusCommon.BusCommon(this.dbClient));

            this.scanWorker = new AsyncWorker("Scheduled Audit Service Scan worker", 32768);
            this.auditWorkerPool = new AsyncWorkerPool("Scheduled Audit Service Audit Pool", auditMaxThreads, 0, 32768);

            // The capacity only sizes the queue's initial storage; the queue can grow past it,
            // holding at most as many contexts as audits that have run at the same time.
            this.reusableAuditContexts = new Queue<AsyncAuditContext>(auditMaxThreads);

            this.auditCallback = new WaitCallback(Audit);
            this.deviceFoundEventHandler = new EventHandler<Garrario.HelpDeskBus.Audit.DeviceEventArgs>(deviceReader_DeviceRead);

            // The broadcast address is the reader's initial range only; IPRangeScanCallback sets
            // FromIP and ToIP before every scan it starts.
            this.ipRangeDeviceReader = new Garrario.HelpDeskBus.Audit.IPRangeDeviceReader(IPAddress.Broadcast, IPAddress.Broadcast);
            this.ipRangeDeviceReader.MaxThreads = scanMaxThreads;
            this.ipRangeDeviceReader.Timeout = scanTimeout;
            this.ipRangeDeviceReader.DeviceRead += this.deviceFoundEventHandler;
            this.ipRangeDeviceReader.DeviceReadingEnded += new EventHandler(ipRangeDeviceReader_DeviceReadingEnded);
            this.ipRangeDeviceReader.Error += new EventHandler<Garrario.HelpDeskBus.Audit.ScanErrorEventArgs>(ipRangeDeviceReader_Error);

            // No domain is known yet; DomainScanCallback assigns SourceDomain before each read.
            this.domainDeviceReader = new Garrario.HelpDeskBus.Audit.DomainDeviceReader(null);
            this.domainDeviceReader.DeviceRead += this.deviceFoundEventHandler;
            this.domainDeviceReader.DeviceReadingEnded += new EventHandler(domainDeviceReader_DeviceReadingEnded);
            this.domainDeviceReader.Error += new EventHandler<Garrario.HelpDeskBus.Audit.ScanErrorEventArgs>(domainDeviceReader_Error);
        }

        /// <summary>
        /// Picks the logger from the ExtendedLog app setting, then starts the scheduler thread that
        /// runs Run.
        /// </summary>
        public void Start()
        {
            //uri format file:///C:/something...
            //need to strip off file:///
            if (ConfigurationManager.AppSettings["ExtendedLog"] == "1")
            {
                // CodeBase is a file URI, and LocalPath turns it into a normal path so the log can
                // be placed in the executable's directory.
                string fileName = new Uri(Assembly.GetEntryAssembly().CodeBase).LocalPath;
                string logFilePath = Path.Combine(Path.GetDirectoryName(fileName), "ExtendedLog.txt");
                logger = new ExtendedFileLog(logFilePath);
            }
            else
            {
                // Any value other than "1", including a missing setting, discards all log output.
                logger = new QuietLog();
            }
            
            //Create a new 128KB stack for the thread                                                            
            schedulerThread = new Thread(new ThreadStart(this.Run), 128000);
            schedulerThread.Name = "Audit Scheduler";
            // A background thread does not keep the process alive, so the process can exit without
            // waiting for the loop to finish sleeping.
            schedulerThread.IsBackground = true;
            alive = true;
            logger.WriteEntry("Audit Scheduler starting");
            schedulerThread.Start();
        }

        /// <summary>
        /// Stops both readers first so no more devices are queued, then aborts the scheduler
        /// thread, which Run catches and logs as an abort.
        /// </summary>
        public void Stop()
        {
            logger.WriteEntry("Audit Scheduler stopping");
            this.domainDeviceReader.StopReadDevices();
            this.ipRangeDeviceReader.StopReadDevices();
            // Run sets the field to null after an unhandled error, and in that case there is no
            // thread left to abort.
            if (this.schedulerThread != null)
            {
                this.schedulerThread.Abort();
                this.schedulerThread = null;
            }
            logger.WriteEntry("Audit Scheduler stopped");

        }

        /// <summary>
        /// Raised from Run when an unexpected exception ends the loop, letting the host react to
        /// the scheduler no longer running.
        /// </summary>
        protected void OnUnexpectedStop(System.EventArgs e)
        {
            logger.WriteEntry("An unexpected event is forcing the audit scheduler to stop");

            if (unexpectedStopHandler != null)
            {
                unexpectedStopHandler(this, e);
            }
        }

        #endregion

        #region Private Functions


        /// <summary>
        /// Work item for the audit pool. The state is the machine name, and null gives an empty
        /// name. Every failure is logged with a localized status label rather than thrown, except
        /// thread interrupts and aborts, which are rethrown so the worker thread can stop.
        /// </summary>
        private void Audit(Object state)
        {
            String name = "";

            if (state != null)
                name = state.ToString();

            try
            {
                logger.WriteEntry("Prepairing to audit " + name);
                //pull in a reusable instance of the audit context
                AsyncAuditContext auditContext = new AsyncAuditContext();
                // Takes an idle context if one exists; otherwise auditContext keeps its default
                // value with null managers.
                lock (this.reusableAuditContexts)
                {
                    if (0 < this.reusableAuditContexts.Count)
                    {
                        auditContext = this.reusableAuditContexts.Dequeue();
                        logger.WriteEntry("Audit context dequeued for " + name);
                    }
                }
                //not reusing it, so instanciate the manager
                if (auditContext.AuditManager == null)
                {
                    // Creates both managers together, so a non-null AuditManager always comes with
                    // its ImportManager.
                    auditContext = new AsyncAuditContext(new AuditManager(), new Garrario.HelpDeskBus.Import.ImportManager());
                    logger.WriteEntry("Audit context created for " + name);
                }

                // The same settings are applied on every run because a reused context still holds
                // the previous machine's values.
                auditContext.AuditManager.CheckProductKeys = true;
                //Set to use saved credentials
                auditContext.AuditManager.UseSavedCredentials = true;
                //Set to the workstation to the name passed in
                auditContext.AuditManager.MachineName = name;

                try
                {
                    //do our audit
                    logger.WriteEntry("Auditing " + name);
                    // A false result means the audit ran but failed; that path is handled in the
                    // else branch using the manager's last status and error code.
                    if (auditContext.AuditManager.AuditWorkStation())
                    {
                        logger.WriteEntry(name + " audit completed; importing audit");
                        //Do the import
                        
                        try
                        {
                            // Imports the XML file that the audit just wrote, whose path the audit
                            // manager provides.
                            Garrario.HelpDeskBus.Import.ImportResult importResult = auditContext.ImportManager.ImportWorkstationDetail(auditContext.AuditManager.XmlFilePath);
                            if (importResult.Successful)
                            {
                                logger.WriteEntry(name + " audit imported");
                            }
                            else
                            {
                                // Builds a three-line message from the machine name, a status
                                // label and the import exception; the label key is "AUDIT_STATUS_"
                                // plus the enum name, and GetDBLabelText returns the upper-cased
                                // key itself when no resource matches.
                                string errorString = auditContext.AuditManager.MachineName + System.Environment.NewLine + this.GetDBLabelText("AUDIT_STATUS_" + Garrario.HelpDeskBus.Audit.AuditStatus.AUDIT_STATUS_FAILED_IMPORT.ToString()) + System.Environment.NewLine + importResult.Exception;
                                logger.WriteEntry(errorString);
                                ErrorLogger.LogError(errorString, "AuditScheduleRunner", "Audit");
                            }
                        }
                        catch (ThreadInterruptedException)
                        {
                            // Rethrown so a thread interrupt is not recorded as a failed import;
                            // the outer handlers log it and let it continue.
                            throw;
                        }
                        catch (ThreadAbortException)
                        {
                            throw;
                        }
                        catch (System.Exception exception)
                        {
                            string errorString = auditContext.AuditManager.MachineName + System.Environment.NewLine + this.GetDBLabelText("AUDIT_STATUS_" + Garrario.HelpDeskBus.Audit.AuditStatus.AUDIT_STATUS_FAILED_IMPORT.ToString()) + System.Environment.NewLine + exception.ToString();
                            logger.WriteEntry(errorString);
                            ErrorLogger.LogError(errorString, "AuditScheduleRunner", "Audit");
                        }
                        

                    }
                    else
                    {
                        // Combines the status label, the error-code label and the status data into
                        // one message, each on its own line after the machine name.
                        String errorString = auditContext.AuditManager.MachineName + System.Environment.NewLine + this.GetDBLabelText("AUDIT_STATUS_" + auditContext.AuditManager.LastAuditStatus.ToString()) + ": " + System.Environment.NewLine + this.GetDBLabelText("AUDIT_ERROR_" + auditContext.AuditManager.LastErrorCode.ToString()) + System.Environment.NewLine + auditContext.AuditManager.LastAuditStatusData.ToString();
                        logger.WriteEntry(errorString);
                        ErrorLogger.LogError(errorString, "AuditScheduleRunner", "Audit");
                    }                    
                }
                catch (ThreadInterruptedException)
                {
                    throw;
                }
                catch (ThreadAbortException)
                {
                    throw;
                }
                catch (System.Exception)
                {
                    // Any exception from the audit itself is reported as a failed audit, with
                    // detail taken from the manager's exceptionstring rather than from the
                    // exception object.
                    string errorString = auditContext.AuditManager.MachineName + System.Environment.NewLine + this.GetDBLabelText("AUDIT_STATUS_" + Garrario.HelpDeskBus.Audit.AuditStatus.AUDIT_STATUS_FAILED_TO_AUDIT.ToString()) + System.Environment.NewLine + auditContext.AuditManager.exceptionstring;
                    logger.WriteEntry(errorString);
                    ErrorLogger.LogError(errorString, "AuditScheduleRunner", "Audit");
                }
                finally
                {
                    //requeue our instance of the audit context
                    lock (this.reusableAuditContexts)
                    {
                        // Runs on every outcome of the inner try, so each context that was created
                        // or dequeued goes back to the queue for the next audit.
                        this.reusableAuditContexts.Enqueue(auditContext);
                        logger.WriteEntry("Audit context queued for re-use");
                    }
                }

            }
            catch (ThreadInterruptedException)
            {
                // Logs which machine was being audited, then rethrows so the interrupt still
                // reaches the worker.
                logger.WriteEntry(name + " auditing interrupted");
                throw;
            }
            catch (ThreadAbortException)
            {
                logger.WriteEntry(name + " auditing aborted");
                throw;
            }
            catch (System.Exception exception)
            {
                // Catches failures outside the inner try, such as constructing the managers; the
                // context is not requeued in that case.
                string errorString = "While attempting to audit: " + name + System.Environment.NewLine + exception.ToString();
                logger.WriteEntry(errorString);
                ErrorLogger.LogError(errorString, "AuditScheduleRunner", "Audit");
            }
        }


        /// <summary>
        /// Sorts due schedules by their offset from the last check and then by name. For example,
        /// offsets of 2 and 3 minutes run in that order, and two schedules both due at 2 minutes
        /// run alphabetically.
        /// </summary>
        private int CompareScheduleTimes(KeyValuePair<TimeSpan, AuditSchedule> data1, KeyValuePair<TimeSpan, AuditSchedule> data2)
        {
            int value = 0;

            value = data1.Key.CompareTo(data2.Key);

            if (value == 0)
            {
                value = data1.Value.Name.CompareTo(data2.Value.Name);
            }

            return value;
        }

        /// <summary>
        /// Called by both readers for each device found. A device with no IP address is skipped;
        /// any other device is queued for audit by name.
        /// </summary>
        private void deviceReader_DeviceRead(object sender, DeviceEventArgs e)
        {
            try
            {
                if (e.Device.IPAddress != null)
                {
                    this.auditWorkerPool.QueueWorkItem(this.auditCallback, e.Device.Name);
                    logger.WriteEntry(e.Device.Name + " has entered the audit queue");
                }
            }
            catch (ThreadInterruptedException)
            {
                logger.WriteEntry("Device reading interrupted while queuing " + e.Device.Name);
                throw;
            }
            catch (ThreadAbortException)
            {
                logger.WriteEntry("Device reading aborted while queuing " + e.Device.Name);
                throw;
            }
            catch (System.Exception exception)
            {
                logger.WriteEntry("Device reading encountered an error while queuing " + e.Device.Name + "; check the windows event log for details");
                ErrorLogger.LogError(exception.ToString(), "AuditScheduleRunner", "deviceReader_DeviceRead");
            }
        }

        /// <summary>
        /// Only logs; reaching the end of a domain read needs no further action.
        /// </summary>
        void domainDeviceReader_DeviceReadingEnded(object sender, EventArgs e)
        {
            logger.WriteEntry("Done reading devices from domain " + this.domainDeviceReader.SourceDomain);
        }
        /// <summary>
        /// Logs a short notice to the extended log and the details to the error log; if that
        /// logging fails, the failure is logged instead of escaping into the reader.
        /// </summary>
        void domainDeviceReader_Error(object sender, ScanErrorEventArgs e)
        {
            try
            {
                logger.WriteEntry("Error reading devices from domain " + this.domainDeviceReader.SourceDomain + "; check the windows event log for details");
                ErrorLogger.LogError(e.ErrorText + System.Environment.NewLine + e.ScanException.ToString(),
                    "AuditScheduleRunner",
                    "deviceReader_DeviceReadingEnded");
            }
            catch (ThreadInterruptedException)
            { throw; }
            catch (ThreadAbortException)
            { throw; }
            catch (Exception error)
            {
                String err = error.ToString();
                logger.WriteEntry(err);
                ErrorLogger.LogError(err,
                    "AuditScheduleRunner",
                    "domainDeviceReader_Error");
            }
        }


        /// <summary>
        /// Scan-worker item for a domain target. It resolves the domain while impersonating the
        /// default credentials, then points the shared domain reader at it and starts reading.
        /// Devices found are queued through deviceReader_DeviceRead.
        /// </summary>
        private void DomainScanCallback(object state)
        {
            string domainName = state.ToString();

            Credentials credentials = Garrario.HelpDeskBus.Audit.AuditManager.GetDefaultCredentials();

            logger.WriteEntry("Impersonating user '" + credentials.UserName + "' to get a handle on the domain " + domainName);

            // RunAs returns object, so the result of GetDomain is cast back to Domain here.
            System.DirectoryServices.ActiveDirectory.Domain domain = (System.DirectoryServices.ActiveDirectory.Domain)ImpersonationManager.RunAs(credentials, new GetDomainCallback(GetDomain), domainName);

            // These settings overwrite whatever the previous domain scan left on the single shared
            // reader.
            this.domainDeviceReader.SourceDomain = domain;
            this.domainDeviceReader.LdapPageSize = 999;
            this.domainDeviceReader.Credentials = credentials;
            logger.WriteEntry("Begining to read devices from domain " + domain.Name + " as user '" + credentials.UserName + "'");
            this.domainDeviceReader.BeginReadDevices();
        }

        /// <summary>
        /// Only logs the range that finished.
        /// </summary>
        void ipRangeDeviceReader_DeviceReadingEnded(object sender, EventArgs e)
        {
            logger.WriteEntry("Done reading devices from IP range " + this.ipRangeDeviceReader.FromIP.ToString() + " - " + this.ipRangeDeviceReader.ToIP.ToString());
        }
        /// <summary>
        /// Same pattern as domainDeviceReader_Error, except a failure while logging goes only to
        /// the error log.
        /// </summary>
        void ipRangeDeviceReader_Error(object sender, ScanErrorEventArgs e)
        {
            try
            {
                logger.WriteEntry("Error reading devices in the IP range " + this.ipRangeDeviceReader.FromIP.ToString() + " - " + this.ipRangeDeviceReader.ToIP.ToString() + "; check the windows event log for details");
                ErrorLogger.LogError(e.ErrorText + System.Environment.NewLine + e.ScanException.ToString(),
                    "AuditScheduleRunner",
                    "deviceReader_DeviceReadingEnded");
            }
            catch (ThreadInterruptedException)
            { throw; }
            catch (ThreadAbortException)
            { throw; }
            catch (Exception error)
            {
                ErrorLogger.LogError(error.ToString(),
                    "AuditScheduleRunner",
                    "IPDeviceReader_Error");
            }
        }


        /// <summary>
        /// Scan-worker item for an IP range target. The state must be a string array holding the
        /// start and end addresses in that order, as Run builds it.
        /// </summary>
        private void IPRangeScanCallback(object state)
        {
            String[] IPs = (String[])state;

            String startIPString = IPs[0];
            String endIPString = IPs[1];

            // IPAddress.Parse throws FormatException for text that is not a valid address, and
            // then the reader is not started.
            this.ipRangeDeviceReader.FromIP = IPAddress.Parse(startIPString);
            this.ipRangeDeviceReader.ToIP = IPAddress.Parse(endIPString);
            this.ipRangeDeviceReader.Credentials = AuditManager.GetDefaultCredentials();
            logger.WriteEntry("Beginning to read devices from IP range " + this.ipRangeDeviceReader.FromIP.ToString() + " - " + this.ipRangeDeviceReader.ToIP.ToString() + " as user '" +
                                this.ipRangeDeviceReader.Credentials.UserName + "'");
            this.ipRangeDeviceReader.BeginReadDevices();
        }

        /// <summary>
        /// Called through ImpersonationManager.RunAs, so the domain is looked up under the
        /// impersonated account.
        /// </summary>
        private Domain GetDomain(string domainName)
        {
            DirectoryContext context = new DirectoryContext(DirectoryContextType.Domain, domainName);
            return Domain.GetDomain(context);
        }


        /// <summary>
        /// Looks up the upper-cased key in the resources. If the lookup throws, the upper-cased key
        /// is returned as the label, so a message still carries readable text.
        /// </summary>
        private string GetDBLabelText(string key)
        {
            string labelText = key.ToUpper();
            try
            {
                labelText = this.resourceRetriever.GetString(labelText);
            }
            catch
            {
            }
            return labelText;
        }

        /// <summary>
        /// Scheduler loop. Each pass checks that this machine is the configured schedule host,
        /// finds active schedules whose next run fell between the last check and now, dispatches
        /// their targets in run-time order, and sleeps until the next check or the earliest
        /// upcoming run.
        /// </summary>
        private void Run()
        {
            try
            {
                TimeSpan sleepInterval = standardCheckInterval;
                // Both times start equal, so on the first pass the elapsed window is almost zero
                // and only schedules due at once can fire.
                DateTime lastCheckTime = DateTime.Now;
                DateTime currentTime = DateTime.Now;

                Credentials credentials = AuditManager.GetDefaultCredentials();

                // The host name is read once under impersonation and compared on every pass, so it
                // does not change while the thread runs.
                logger.WriteEntry("Getting host name of local computer as user '" + credentials.UserName + "'");
                //Need to impersonate to get the local machine name since this differs depending
                //on knowledge of the domain the local user belongs to
                string thisHostnameName = (string)ImpersonationManager.RunAs(credentials,
                                                                             new GetStringCallback(Dns.GetHostName));
                // Looked up once outside the loop; the dispatch below compares each target's
                // runtime type against these.
                Type deviceTargetType = typeof(AuditSchedule.DeviceTarget);
                Type ipRangeTargetType = typeof(AuditSchedule.IPRangeScanTarget);
                Type domainTargetType = typeof(AuditSchedule.DomainScanTarget);

                while (this.alive)
                {
                    // Read again on every pass, so the schedule host can be changed without
                    // restarting the service; the string == comparison is exact and
                    // case-sensitive.
                    string scheduleHostnameName = this.objSysParms.GetSystemParm("AUDIT_SCHEDULE_COMPUTER_NAME");
                    sleepInterval = standardCheckInterval;

                    //cache the current time to avoid drift problems
                    currentTime = DateTime.Now;

                    if (scheduleHostnameName == thisHostnameName)
                    {
                        List<IDataPrincipal> schedules;

                        logger.WriteEntry("Retrieving Schedules");
                        schedules = this.dataRetriever.Retrieve(typeof(AuditSchedule));

                        if (0 < schedules.Count)
                        {
                            List<KeyValuePair<TimeSpan, AuditSchedule>> immediateRunSchedules = new List<KeyValuePair<TimeSpan, AuditSchedule>>();
                            AuditSchedule schedule;
                            TimeSpan nextRun;
                            // The real time since the last check, which can be longer than the
                            // planned sleep; it is the window a run must fall in to count as
                            // missed.
                            TimeSpan actualLastCheckInterval = currentTime.Subtract(lastCheckTime);

                            logger.WriteEntry("Checking for schedules that should have run between (" + lastCheckTime.ToString("yyyy-MM-dd HH:mm:ss.fffffff") + ") and (" + currentTime.ToString("yyyy-MM-dd HH:mm:ss.fffffff") + ")");
                            foreach (AuditSchedule potentialSchedule in schedules)
                            {
                                schedule = (AuditSchedule)potentialSchedule;

                                if (!schedule.Inactive)
                                {
                                    // GetNextRun returns an offset from the given time, as the log
                                    // line below shows by adding it to lastCheckTime.
                                    nextRun = schedule.OccurrenceSchedule.GetNextRun(lastCheckTime);
                                    string scheduleName = "Schedule (" + schedule.Name + ")";
                                    logger.WriteEntry(scheduleName + " next run time is " + lastCheckTime.Add(nextRun));

                                    // Example: the last check was at 10:00 and now is 10:05, so
                                    // the window is 5 minutes. A run offset of 3 minutes (10:03)
                                    // is due and is flagged, and the next run is then measured
                                    // from now. An offset of 7 minutes is not due, and 7 minus 5
                                    // leaves 2 minutes to wait.
                                    if (nextRun <= actualLastCheckInterval)
                                    {
                                        //queue a quick reference to this schedule
                                        immediateRunSchedules.Add(new KeyValuePair<TimeSpan, AuditSchedule>(nextRun, schedule));
                                        logger.WriteEntry(scheduleName + " has been flagged for an immediate run");
                                        nextRun = schedule.OccurrenceSchedule.GetNextRun(currentTime);
                                    }
                                    else
                                    {
                                        // Turns the offset from the last check into the time
                                        // remaining from now.
                                        nextRun = nextRun.Subtract(currentTime.Subtract(lastCheckTime));
                                    }

                                    // Keeps the smallest remaining wait. With the 2 minutes from
                                    // the example, the loop sleeps 2 minutes instead of the
                                    // standard 5.
                                    if (nextRun < sleepInterval)
                                    {
                                        sleepInterval = nextRun;
                                    }
                                }
                            }

                            //we need to comb through the schedules that were queued to run now and
                            //run them in the order of their run times.
                            immediateRunSchedules.Sort(this.CompareScheduleTimes);
                            AuditSchedule.IAuditTarget target;

                            Type targetType;

                            foreach (KeyValuePair<TimeSpan, AuditSchedule> scheduleData in immediateRunSchedules)
                            {
                                schedule = scheduleData.Value;

                                // A schedule can have several targets, and each is dispatched on
                                // its own.
                                foreach (AuditSchedule.IAuditTarget potentialTarget in schedule.GetAuditTargets().Values)
                                {
                                    target = (AuditSchedule.IAuditTarget)potentialTarget;
                                    targetType = target.GetType();

                                    // Matches the exact type or a subclass; the first matching
                                    // branch wins, and a target of any other type is skipped.
                                    if (targetType == deviceTargetType || targetType.IsSubclassOf(deviceTargetType))
                                    {
                                        AuditSchedule.DeviceTarget deviceTarget = (AuditSchedule.DeviceTarget)target;
                                        logger.WriteEntry("Queuing audit for " + deviceTarget.HostName);
                                        // The host name becomes the state passed to Audit.
                                        this.auditWorkerPool.QueueWorkItem(this.auditCallback, deviceTarget.HostName);
                                    }
                                    else if (targetType == domainTargetType || targetType.IsSubclassOf(domainTargetType))
                                    {
                                        AuditSchedule.DomainScanTarget domainTarget = (AuditSchedule.DomainScanTarget)target;
                                        logger.WriteEntry("Queuing domain scan for " + domainTarget.DisplayName);
                                        this.scanWorker.QueueWorkItem(new WaitCallback(this.DomainScanCallback), domainTarget.DomainName);
                                    }
                                    else if (targetType == ipRangeTargetType || targetType.IsSubclassOf(ipRangeTargetType))
                                    {
                                        AuditSchedule.IPRangeScanTarget ipRangeScanTarget = (AuditSchedule.IPRangeScanTarget)target;
                                        logger.WriteEntry("Queuing IP range scan for " + ipRangeScanTarget.DisplayName);
                                        // The two-element array matches what IPRangeScanCallback
                                        // expects: start address first, end address second.
                                        this.scanWorker.QueueWorkItem(new WaitCallback(this.IPRangeScanCallback), new String[] { ipRangeScanTarget.FromIP,ipRangeScanTarget.ToIP});
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // On any other machine nothing runs, but lastCheckTime still advances, so
                        // schedules that fell due during this pass are not run later.
                        logger.WriteEntry("Schedule is set to run on " + scheduleHostnameName + "; current machine is " + thisHostnameName);
                    }

                    // The next pass measures its window from this pass's cached time, so no
                    // interval is counted twice or skipped.
                    lastCheckTime = currentTime;
                    logger.WriteEntry("Next check will be in " + sleepInterval.ToString());
                    Thread.Sleep(sleepInterval);
                }
            }
            catch (System.Threading.ThreadAbortException)
            {
                // Abort is the normal way Stop ends this thread, so it is only logged and
                // UnexpectedStop is not raised.
                logger.WriteEntry("Schedule checking thread is aborting");
            }
            catch (Exception error)
            {
                logger.WriteEntry("An unhandled exception is forcing the schedule checking thread to stop; check the windows event log for details");
                ErrorLogger.LogError(error.ToString(), "AuditScheduleRunner", "Run");
                // Clearing the field first means a later Stop skips the abort, since this thread
                // is about to end anyway.
                this.schedulerThread = null;
                OnUnexpectedStop(EventArgs.Empty);
            }
        }


        #endregion
    }
}
