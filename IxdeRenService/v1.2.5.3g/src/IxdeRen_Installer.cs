/*
 * Supplies install-time settings for the watchdog service. The service runs as LocalSystem with no
 * user name or password, gets a display name and description, and starts automatically. The
 * process installer is added before the service installer, and the base Installer runs them in
 * that order.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;

namespace _IxdeRen_Service
{
    /// <summary>
    /// Picked up by InstallUtil through this attribute; the installer registers the service under
    /// the name "PelteVo", which must match the ServiceName set in the service's own
    /// InitializeComponent.
    /// </summary>
    [RunInstaller(true)]
    public class IxdeRen_Installer : System.Configuration.Install.Installer
    {
        private IContainer components = null;
        private System.ServiceProcess.ServiceProcessInstaller IxdeRen_serviceProcessInstaller;
        private System.ServiceProcess.ServiceInstaller IxdeRen_serviceInstaller;

        public IxdeRen_Installer()
        {
            InitializeComponent();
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
            IxdeRen_serviceProcessInstaller = new ServiceProcessInstaller();
            IxdeRen_serviceInstaller = new ServiceInstaller();

            IxdeRen_serviceProcessInstaller.Account = ServiceAccount.LocalSystem;
            IxdeRen_serviceProcessInstaller.Password = null;
            IxdeRen_serviceProcessInstaller.Username = null;

            IxdeRen_serviceInstaller.Description = "IxdeRen Control Monitoring Service  - This service Monitors the IxdeRen Application and Starts, Restarts or Stops it as Required.";
            IxdeRen_serviceInstaller.DisplayName = "IxdeRen Service";
            IxdeRen_serviceInstaller.ServiceName = "PelteVo";
            IxdeRen_serviceInstaller.StartType = ServiceStartMode.Automatic;

            Installers.AddRange(new System.Configuration.Install.Installer[] { IxdeRen_serviceProcessInstaller, IxdeRen_serviceInstaller });
        }
    }
}
