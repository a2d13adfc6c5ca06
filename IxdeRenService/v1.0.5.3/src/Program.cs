using System.ServiceProcess;

namespace _IxdeRen_Service
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        static void Main()
        {
            // Hands the single service instance to the Service Control Manager.
            ServiceBase.Run(new ServiceBase[]{new PelteVo()});
        }
    }
}
