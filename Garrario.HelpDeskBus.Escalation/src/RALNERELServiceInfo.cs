/*
 * Wraps a single Windows service, named once in the constructor, in a ServiceController that each
 * member builds on demand if it is still missing. Each query calls Refresh before reading Status,
 * so it sees the service's current state rather than a cached one. Callers can read existence and
 * status, wait out a pending start or stop, or start and stop the service, and the start and stop
 * calls wait until the change has finished.
 */
using System.ServiceProcess;
namespace Garrario.HelpDeskBus.Escalation
{
    /// <summary>
    /// Wraps one Windows service by name. Every member but StartService and StopService swallows all
    /// exceptions, so failures show up only as false, an empty string or a call that returns without
    /// effect; those two throw when a start or stop fails.
    /// </summary>
    public class RALNERELServiceInfo
    {
        /// <summary>
        /// Kept so that a controller that failed to build can be built again later from the same
        /// name.
        /// </summary>
        private string serviceName;
        /// <summary>
        /// Stays null if construction fails; every member checks for null and builds the controller
        /// again before using it.
        /// </summary>
        ServiceController objServices;
        /// <summary>
        /// RALNERELServiceInfo Class Constructor.
        /// </summary>
        /// <param name="strInputServiceName"> Input service Name</param>
        public RALNERELServiceInfo(string strInputServiceName)
        {
            serviceName = strInputServiceName;

            try
            {
                // A failure here is swallowed, so a bad name surfaces only later, as a false, an
                // empty string or an exception from StartService or StopService.
                objServices = new ServiceController(serviceName);
            }
            catch
            {
            }
        }

        public bool IsServiceExist
        {
            get
            {
                bool Isexist = false;

                try
                {
                    if (objServices == null)
                    {
                        objServices = new ServiceController(serviceName);
                    }

                    // To check whether serive exists or not.  
                    
                    objServices.Refresh();
                    // Reading Status is the real test: it throws when no service has this name,
                    // and the catch then leaves Isexist false. The string result is discarded.
                    objServices.Status.ToString();
                    Isexist = true;
                }
                catch                               
                {
                }

                return Isexist;
            }
        }


        /// <summary>
        /// Function to get the Service Status.
        /// </summary>
        /// <returns>Service Status Message.</returns>
        public string ServiceDisplayStatus
        {
            get
            {
                // The seven branches cover every ServiceControllerStatus value, so the empty
                // string comes back only when building the controller or reading the status
                // throws.
                string _result = "";

                try
                {
                    if (objServices == null)
                    {
                        objServices = new ServiceController(serviceName);
                    }

                    objServices.Refresh();

                    if (ServiceControllerStatus.ContinuePending == objServices.Status)
                    {
                        // The result is a message key, not display text.
                        _result = "MSG_SERVICESTATUS_CONTINUEPENDING";
                    }
                    else if (ServiceControllerStatus.Paused == objServices.Status)
                    {
                        _result = "MSG_SERVICESTATUS_PAUSED";
                    }
                    else if (ServiceControllerStatus.PausePending == objServices.Status)
                    {
                        _result = "MSG_SERVICESTATUS_PAUSEPENDING";
                    }
                    else if (ServiceControllerStatus.Running == objServices.Status)
                    {
                        _result = "MSG_SERVICESTATUS_RUNNING";
                    }
                    else if (ServiceControllerStatus.StartPending == objServices.Status)
                    {
                        _result = "MSG_SERVICESTATUS_STARTPENDING";
                    }
                    else if (ServiceControllerStatus.Stopped == objServices.Status)
                    {
                        _result = "MSG_SERVICESTATUS_STOPPED";
                    }
                    else if (ServiceControllerStatus.StopPending == objServices.Status)
                    {
                        _result = "MSG_SERVICESTATUS_STOPPENDING";
                    }
                }
                catch
                {
                }

                return _result;
            }
        }


        /// <summary>
        /// Function to check Service Running Status.
        /// </summary>
        /// <returns>Service is Running or Not.</returns>
        public bool IsServiceRunning
        {
            get
            {
                bool _result = false;

                try
                {
                    if (objServices == null)
                    {
                        objServices = new ServiceController(serviceName);
                    }

                    objServices.Refresh();

                    // A pending state counts as not running, so while a service is stopping both
                    // IsServiceRunning and IsServiceStop return false.
                    if (ServiceControllerStatus.Running == objServices.Status)
                    {
                        _result = true;
                    }
                }
                catch
                {
                }

                return _result;
            }
        }


        /// <summary>
        /// Function to check Service has Stopped or Not.
        /// </summary>
        /// <returns>Service is Stopped or Not.</returns>
        public bool IsServiceStop
        {
            get
            {
                bool _result = false;

                try
                {
                    if (objServices == null)
                    {
                        objServices = new ServiceController(serviceName);
                    }

                    objServices.Refresh();

                    // Only Stopped counts; StopPending and Paused both give false.
                    if (ServiceControllerStatus.Stopped == objServices.Status)
                    {
                        _result = true;
                    }
                }
                catch
                {
                }

                return _result;
            }

        }


        /// <summary>
        /// Pending Service Status.
        /// </summary>
        public void PendingService()
        {
            try
            {
                if (objServices == null)
                {
                    objServices = new ServiceController(serviceName);
                }

                objServices.Refresh();

                // WaitForStatus is called without a timeout, so this call blocks until the pending
                // change finishes. Paused and pause-pending states are left alone.
                if (ServiceControllerStatus.StopPending == objServices.Status)
                {
                    objServices.WaitForStatus(ServiceControllerStatus.Stopped);
                }

                if (ServiceControllerStatus.StartPending == objServices.Status)
                {
                    objServices.WaitForStatus(ServiceControllerStatus.Running);
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// To Start the Service.
        /// </summary>
        public void StartService()
        {
            try
            {
                if (objServices == null)
                {
                    objServices = new ServiceController(serviceName);
                }

                objServices.Refresh();

                // Waits out a stop in progress first, because Start on a service that is still
                // stopping fails.
                if (ServiceControllerStatus.StopPending == objServices.Status)
                {
                    objServices.WaitForStatus(ServiceControllerStatus.Stopped);
                }

                // If the service is already running, Start throws; the status cached by Refresh
                // then reads Running, so the catch swallows the error and the call returns
                // quietly.
                objServices.Start();
                // Blocks with no timeout until the service reports Running.
                objServices.WaitForStatus(ServiceControllerStatus.Running);
            }
            catch
            {
                // A failed start of a stopped service is passed on to the caller.
                if (objServices == null || ServiceControllerStatus.Stopped == objServices.Status)
                    throw;
            }
        }

        /// <summary>
        /// To Stop the Service.
        /// </summary>
        public void StopService()
        {
            try
            {
                if (objServices == null)
                {
                    objServices = new ServiceController(serviceName);
                }

                objServices.Refresh();

                // Waits for a start in progress to finish first, so that Stop is issued to a
                // service that is already running.
                if (ServiceControllerStatus.StartPending == objServices.Status)
                {
                    objServices.WaitForStatus(ServiceControllerStatus.Running);
                }

                // Stopping a service that is already stopped throws here; the cached status reads
                // Stopped, so the catch swallows the error and the call returns without effect.
                objServices.Stop();
                // Blocks with no timeout until the service reports Stopped.
                objServices.WaitForStatus(ServiceControllerStatus.Stopped);
            }
            catch
            {
                // A failed stop of a running service is passed on to the caller.
                if (objServices == null || ServiceControllerStatus.Running == objServices.Status)
                    throw;
            }
        }
    }
}
