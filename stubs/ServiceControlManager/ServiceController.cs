// Stand-in for the Windows Service Control Manager, which Mono on Linux does not have
// (System.ServiceProcess.ServiceController throws NotImplementedException there). Only the members
// the service manager and the whitelist manager call are here.
//
// A service is registered in the folder named by the environment variable WINDOWS_STANDIN_DIR:
// services/<name>/Executable holds the path of the service executable, services/<name>/StartMode
// holds Auto, Manual or Disabled. Start runs the executable under Debian's mono-service with the
// lock file services/<name>/service.lock (it holds the service process id); the service is
// Running while that process lives. Stop sends it SIGTERM, and mono-service then runs OnStop.
using System.Diagnostics;
using System.IO;

namespace System.ServiceProcess
{
    /// <summary>
    /// The two states the stand-in reports, with their Windows values.
    /// </summary>
    public enum ServiceControllerStatus
    {
        Stopped = 1,
        Running = 4
    }

    public class ServiceController
    {
        private ServiceControllerStatus? status;

        public string ServiceName { get; set; }

        /// <summary>
        /// Like the real one, Status is read once and kept until Refresh.
        /// </summary>
        public ServiceControllerStatus Status
        {
            get
            {
                if (status == null)
                {
                    status = ServicePid(StandInState.RegisteredServiceFolder(ServiceName)) > 0 ? ServiceControllerStatus.Running : ServiceControllerStatus.Stopped;
                }
                return status.Value;
            }
        }

        public void Refresh()
        {
            status = null;
        }

        public void Start()
        {
            string folder = StandInState.RegisteredServiceFolder(ServiceName);
            if (StandInState.ReadSetting(folder, "StartMode") == "Disabled")
            {
                throw new InvalidOperationException("Cannot start service " + ServiceName + " on computer '.'. The service cannot be started because it is disabled.");
            }
            if (ServicePid(folder) > 0)
            {
                throw new InvalidOperationException("Cannot start service " + ServiceName + " on computer '.'. An instance of the service is already running.");
            }
            string executable = StandInState.ReadSetting(folder, "Executable");
            string lockFile = Path.Combine(folder, "service.lock");
            File.Delete(lockFile);
            Run("mono-service", "-l:" + lockFile + " -d:" + Path.GetDirectoryName(executable) + " " + executable);
        }

        public void Stop()
        {
            int pid = ServicePid(StandInState.RegisteredServiceFolder(ServiceName));
            if (pid <= 0)
            {
                throw new InvalidOperationException("Cannot stop " + ServiceName + " service on computer '.'. The service has not been started.");
            }
            Run("kill", "-TERM " + pid);
        }

        /// <summary>
        /// The id of the live service process, or 0 when there is none.
        /// </summary>
        private static int ServicePid(string folder)
        {
            int pid;
            string lockFile = Path.Combine(folder, "service.lock");
            if (!File.Exists(lockFile) || !int.TryParse(File.ReadAllText(lockFile).Trim(), out pid))
            {
                return 0;
            }
            // /proc/<pid>/stat reads "pid (name) S ..."; a process that has ended but was not yet
            // reaped shows state Z.
            string stat = "/proc/" + pid + "/stat";
            if (!File.Exists(stat))
            {
                return 0;
            }
            string text = File.ReadAllText(stat);
            return text.Substring(text.LastIndexOf(')') + 2, 1) == "Z" ? 0 : pid;
        }

        private static void Run(string program, string arguments)
        {
            ProcessStartInfo info = new ProcessStartInfo(program, arguments);
            info.UseShellExecute = false;
            using (Process process = Process.Start(info))
            {
                process.WaitForExit();
                if (process.ExitCode != 0)
                {
                    throw new InvalidOperationException(program + " " + arguments + " failed with exit code " + process.ExitCode + ".");
                }
            }
        }
    }

    /// <summary>
    /// The stand-in's registration folder, shared with the WMI stand-in.
    /// </summary>
    internal static class StandInState
    {
        public static string ServiceFolder(string ServiceName)
        {
            return Path.Combine(Environment.GetEnvironmentVariable("WINDOWS_STANDIN_DIR") ?? "", "services", ServiceName ?? "");
        }

        /// <summary>
        /// Throws InvalidOperationException, as Windows does, for a name that is not registered.
        /// </summary>
        public static string RegisteredServiceFolder(string ServiceName)
        {
            string folder = ServiceFolder(ServiceName);
            if (string.IsNullOrEmpty(ServiceName) || !File.Exists(Path.Combine(folder, "Executable")))
            {
                throw new InvalidOperationException("Service " + ServiceName + " was not found on computer '.'.");
            }
            return folder;
        }

        public static string ReadSetting(string folder, string name)
        {
            string file = Path.Combine(folder, name);
            return File.Exists(file) ? File.ReadAllText(file).Trim() : "";
        }
    }
}
