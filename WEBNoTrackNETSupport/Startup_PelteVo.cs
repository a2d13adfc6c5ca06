using System.Management;

namespace _WEBNoTrackNETSupport
{
    /// <summary>
    /// Reads how the PelteVo service is set to start.
    /// </summary>
    public class Startup_PelteVo
    {
        /// <summary>
        /// True when PelteVo is set to Disabled. Read through WMI, as the service manager reads
        /// it; a service that is not installed throws.
        /// </summary>
        public bool GetStartup_PelteVo()
        {
            ManagementObject oService = new ManagementObject(new ManagementPath("Win32_Service.Name='PelteVo'"));
            return oService["StartMode"].ToString() == "Disabled";
        }
    }
}
