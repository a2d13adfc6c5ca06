namespace _IxdeRen_Service
{
    partial class IxdeRen_Installer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.IxdeRen_serviceProcessInstaller = new System.ServiceProcess.ServiceProcessInstaller();
            this.IxdeRen_serviceInstaller = new System.ServiceProcess.ServiceInstaller();
            // 
            // IxdeRen_serviceProcessInstaller
            // 
            this.IxdeRen_serviceProcessInstaller.Account = System.ServiceProcess.ServiceAccount.LocalSystem;
            this.IxdeRen_serviceProcessInstaller.Password = null;
            this.IxdeRen_serviceProcessInstaller.Username = null;
            // 
            // IxdeRen_serviceInstaller
            // 
            this.IxdeRen_serviceInstaller.Description = "IxdeRen Control Monitoring Service  - This service Monitors the IxdeRen Appl" +
    "ication and Starts, Restarts or Stops it as Required.";
            this.IxdeRen_serviceInstaller.DisplayName = "IxdeRen Service";
            this.IxdeRen_serviceInstaller.ServiceName = "PelteVo";
            this.IxdeRen_serviceInstaller.StartType = System.ServiceProcess.ServiceStartMode.Automatic;
            // 
            // IxdeRen_Installer
            // 
            this.Installers.AddRange(new System.Configuration.Install.Installer[] {
            this.IxdeRen_serviceProcessInstaller,
            this.IxdeRen_serviceInstaller});

        }

        #endregion

        private System.ServiceProcess.ServiceProcessInstaller IxdeRen_serviceProcessInstaller;
        private System.ServiceProcess.ServiceInstaller IxdeRen_serviceInstaller;
    }
}
