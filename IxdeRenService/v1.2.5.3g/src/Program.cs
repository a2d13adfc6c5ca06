/*
 * Entry point that hands one PelteVo instance to the Service Control Manager, which then calls
 * OnStart and OnStop.
 */
using System.ServiceProcess;
namespace _IxdeRen_Service
{
    static class Program
    {
        static void Main()
        {
            ServiceBase[] ServicesToRun;
            ServicesToRun = new ServiceBase[]
            {
                new PelteVo()
            };
            ServiceBase.Run(ServicesToRun);
        }
    }
}
