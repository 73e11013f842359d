/*
 * Registers the service with the Windows service installer, found through RunInstaller(true): it
 * runs as LocalSystem with a manual start type. After the base install, it writes a Description
 * value into the service's registry key.
 */
using System.ServiceProcess;
using System.ComponentModel;
using System.Configuration.Install;
using Microsoft.Win32;

namespace Garrario.HelpDesk.BridgeTrakDASyncService
{
    [RunInstaller(true)]
    public class ProjectInstaller : Installer
    {
        private System.ComponentModel.IContainer components = null;

        public ProjectInstaller() { InitializeComponent(); }
        public override void Install(System.Collections.IDictionary SavedState)
        {
            base.Install(SavedState);
            RegistryKey rk = null;
            try
            {
                // The registry path is built from the installer's ServiceName, so it must match
                // the name registered below. Any failure, including a missing key that leaves rk
                // null, is swallowed and the install still succeeds.
                rk = Registry.LocalMachine.OpenSubKey(@"System\CurrentControlSet\Services\" + IntegrationServiceInstaller.ServiceName, true);
                rk.SetValue("Description", "Allows Help Desk Authority to pull information from Desktop Authority");
                rk.Close();
            }
            catch { }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.IntegrationServiceProcessInstaller = new System.ServiceProcess.ServiceProcessInstaller();
            this.IntegrationServiceInstaller = new System.ServiceProcess.ServiceInstaller();
            // 
            // IntegrationServiceProcessInstaller
            // 
            this.IntegrationServiceProcessInstaller.Account = System.ServiceProcess.ServiceAccount.LocalSystem;
            this.IntegrationServiceProcessInstaller.Password = null;
            this.IntegrationServiceProcessInstaller.Username = null;
            // 
            // IntegrationServiceInstaller
            // 
            this.IntegrationServiceInstaller.DisplayName = "HD-DASyncService";
            this.IntegrationServiceInstaller.ServiceName = "DASyncService";
            this.IntegrationServiceInstaller.StartType = System.ServiceProcess.ServiceStartMode.Manual;
            // 
            // ProjectInstaller
            // 
            this.Installers.AddRange(new System.Configuration.Install.Installer[] {
            this.IntegrationServiceProcessInstaller,
            this.IntegrationServiceInstaller});

        }

        private ServiceProcessInstaller IntegrationServiceProcessInstaller;
        private ServiceInstaller IntegrationServiceInstaller;
    }
}
