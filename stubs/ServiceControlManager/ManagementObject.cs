// Stand-in for WMI's Win32_Service class (System.Management throws on Mono): the StartMode
// property and the ChangeStartMode method of a service registered with the Service Control
// Manager stand-in (see ServiceController.cs).
using System.IO;
using System.ServiceProcess;

namespace System.Management
{
    public class ManagementPath
    {
        public ManagementPath(string path)
        {
            Path = path;
        }

        public string Path { get; set; }
    }

    public class ManagementObject
    {
        private readonly string serviceName;

        /// <summary>
        /// Takes a path of the form Win32_Service.Name='NAME'.
        /// </summary>
        public ManagementObject(ManagementPath path)
        {
            int start = path.Path.IndexOf("Name='", StringComparison.Ordinal) + 6;
            serviceName = path.Path.Substring(start, path.Path.LastIndexOf('\'') - start);
        }

        /// <summary>
        /// Only StartMode is served: Auto, Manual or Disabled.
        /// </summary>
        public object this[string propertyName]
        {
            get
            {
                if (propertyName != "StartMode")
                {
                    throw new NotSupportedException("Property " + propertyName + " is not served by the stand-in.");
                }
                return StandInState.ReadSetting(StandInState.RegisteredServiceFolder(serviceName), "StartMode");
            }
        }

        /// <summary>
        /// Only ChangeStartMode is served. "Automatic" is stored as Auto, the way Win32_Service
        /// reports it; other modes are stored as given. Returns 0, WMI's success code.
        /// </summary>
        public object InvokeMethod(string methodName, object[] args)
        {
            if (methodName != "ChangeStartMode")
            {
                throw new NotSupportedException("Method " + methodName + " is not served by the stand-in.");
            }
            string mode = (string)args[0] == "Automatic" ? "Auto" : (string)args[0];
            File.WriteAllText(Path.Combine(StandInState.RegisteredServiceFolder(serviceName), "StartMode"), mode);
            return 0u;
        }
    }
}
