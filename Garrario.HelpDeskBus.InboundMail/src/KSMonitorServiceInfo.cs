using System;
using System.ServiceProcess;

namespace Garrario.HelpDeskBus.InboundMail
{
    /// <summary>
    /// Summary description for KSMonitorServiceInfo.
    /// </summary>
    public class KSMonitorServiceInfo
    {
        private String serviceName;
        private ServiceController serviceController;

        public KSMonitorServiceInfo(String inputServiceName)
        {
            serviceName = inputServiceName;
            try
            {
                // If construction fails the field stays null. The status property then returns an
                // empty string, and the other members retry the construction.
                this.serviceController = new ServiceController(this.serviceName);
            }
            catch
            {
                //do nothing
            }
        }

        /// <summary>
        /// Get the current display status of the service.
        /// </summary>
        public String ServiceDisplayStatus
        {
            get
            {
                // An empty result means the status could not be read.
                string sStatus = "";
                try
                {
                    // Refresh is required because ServiceController caches Status from the last
                    // query.
                    serviceController.Refresh();
                    if (ServiceControllerStatus.ContinuePending == serviceController.Status)
                    {
                        sStatus = "MSG_SERVICESTATUS_CONTINUEPENDING";
                    }
                    else if (ServiceControllerStatus.Paused == serviceController.Status)
                    {
                        sStatus = "MSG_SERVICESTATUS_PAUSED";
                    }
                    else if (ServiceControllerStatus.PausePending == serviceController.Status)
                    {
                        sStatus = "MSG_SERVICESTATUS_PAUSEPENDING";
                    }
                    else if (ServiceControllerStatus.Running == serviceController.Status)
                    {
                        sStatus = "MSG_SERVICESTATUS_RUNNING";
                    }
                    else if (ServiceControllerStatus.StartPending == serviceController.Status)
                    {
                        sStatus = "MSG_SERVICESTATUS_STARTPENDING";
                    }
                    else if (ServiceControllerStatus.Stopped == serviceController.Status)
                    {
                        sStatus = "MSG_SERVICESTATUS_STOPPED";
                    }
                    else if (ServiceControllerStatus.StopPending == serviceController.Status)
                    {
                        sStatus = "MSG_SERVICESTATUS_STOPPENDING";
                    }
                }
                catch
                {
                    //do nothing
                }
                return sStatus;
            }
        }

        /// <summary>
        /// Determines if the referenced service exists
        /// </summary>
        public bool ServiceExists
        {
            get
            {
                bool bServiceExists = false;
                try
                {
                    if (null == serviceController)
                    {
                        this.serviceController = new ServiceController(this.serviceName);
                    }
                    serviceController.Refresh();
                    // Reading Status throws for an unknown service name, which leaves the result
                    // false.
                    ServiceControllerStatus objTempStatus=serviceController.Status;
                    bServiceExists = true;
                }
                catch
                {
                    //do nothing
                }
                return bServiceExists;
            }
        }

        /// <summary>
        /// Determines if the referenced service is currently running.
        /// </summary>
        public bool ServiceRunning
        {
            get
            {
                bool bServiceRunning = false;
                try
                {
                    if (null == serviceController)
                    {
                        serviceController = new ServiceController(serviceName);
                    }
                    serviceController.Refresh();
                    if (ServiceControllerStatus.Running == serviceController.Status)
                    {
                        bServiceRunning = true;
                    }
                }
                catch
                {
                    //do nothing
                }
                return bServiceRunning;
            }
        }

        /// <summary>
        /// Determines if the referenced service is currently Stopped.
        /// </summary>
        public bool ServiceStopped
        {
            get
            {
                bool bServiceStopped = false;
                try
                {
                    if (null == this.serviceController)
                    {
                        this.serviceController = new ServiceController(this.serviceName);
                    }
                    serviceController.Refresh();
                    if (ServiceControllerStatus.Stopped == serviceController.Status)
                    {
                        bServiceStopped = true;
                    }
                }
                catch
                {
                    //do nothing
                }
                return bServiceStopped;
            }
        }

        //####################
        // METHODS TO CONTROL SERVICE
        //####################
        /// <summary>
        /// Method to check and wait until a specific service is no longer pending stop or start.
        /// </summary>
        public void PendingService()
        {
            try
            {
                if (null == serviceController)
                {
                    serviceController = new ServiceController(serviceName);
                }
                serviceController.Refresh();
                if (ServiceControllerStatus.StopPending == serviceController.Status)
                {
                    // WaitForStatus without a timeout blocks until the target state is reached.
                    serviceController.WaitForStatus(ServiceControllerStatus.Stopped);
                }
                if (ServiceControllerStatus.StartPending == serviceController.Status)
                {
                    serviceController.WaitForStatus(ServiceControllerStatus.Running);
                }
            }
            catch
            {
                //do nothing
            }
        }

        /// <summary>
        /// Method to check and start the specified service if it is not running currently.
        /// </summary>
        public void StartService()
        {
            try
            {
                if (null == serviceController)
                {
                    serviceController = new ServiceController(serviceName);
                }
                serviceController.Refresh();
                // A service that is stopping must finish stopping before Start can be called,
                // otherwise Start fails.
                if (ServiceControllerStatus.StopPending == serviceController.Status)
                {
                    serviceController.WaitForStatus(ServiceControllerStatus.Stopped);
                }
                if (ServiceControllerStatus.Stopped == serviceController.Status)
                {
                    serviceController.Start();
                    serviceController.WaitForStatus(ServiceControllerStatus.Running);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Method to check and stop the specified service if it is currently running.
        /// </summary>
        public void StopService()
        {
            try
            {
                if (null == serviceController)
                {
                    serviceController = new ServiceController(serviceName);
                }
                serviceController.Refresh();
                // A service that is starting must reach Running before Stop is accepted.
                if (ServiceControllerStatus.StartPending == serviceController.Status)
                {
                    serviceController.WaitForStatus(ServiceControllerStatus.Running);
                }
                if (ServiceControllerStatus.Running == serviceController.Status)
                {
                    serviceController.Stop();
                    serviceController.WaitForStatus(ServiceControllerStatus.Stopped);
                }
            }
            catch
            {
                throw;
            }
        }
    }
}
