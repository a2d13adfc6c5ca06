/*
 * Marks an installer that install tools run to register the service under LocalSystem with
 * automatic start.
 */
using System.Configuration.Install;
using System.ServiceProcess;

namespace _IxdeRen_Service
{
    [System.ComponentModel.RunInstaller(true)]
    public partial class IxdeRen_Installer : System.Configuration.Install.Installer
    {
        public IxdeRen_Installer()
        {
            // Adds the process and service installers; without this call Installers stays empty
            // and nothing gets registered.
            InitializeComponent();
        }
    }
}
