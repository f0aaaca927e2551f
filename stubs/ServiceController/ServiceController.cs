// Stand-in for the Windows service manager: System.ServiceProcess.ServiceController, which Mono
// does not implement on Linux. A service is registered as a file "<ServiceName>.service" in the
// folder named by the environment variable SERVICES_DIR (default ~/.local/share/services); its
// first line is the path of a ServiceBase exe and an optional second line its display name.
// Start runs the exe as a daemon with Debian's mono-service, which writes the daemon's pid to
// "<ServiceName>.pid" beside the registration; Stop sends SIGTERM, which mono-service turns into
// OnStop. Status is Running while that pid is alive.
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace System.ServiceProcess
{
    public enum ServiceControllerStatus
    {
        Stopped = 1,
        StartPending = 2,
        StopPending = 3,
        Running = 4,
        ContinuePending = 5,
        PausePending = 6,
        Paused = 7
    }

    public class ServiceController : IDisposable
    {
        private bool _pending;
        private ServiceControllerStatus _pendingStatus;

        public ServiceController(string name)
        {
            ServiceName = name;
        }

        public string ServiceName { get; }

        public string DisplayName
        {
            get
            {
                var lines = File.ReadAllLines(RegistrationPath());
                return lines.Length > 1 && lines[1].Trim().Length > 0 ? lines[1].Trim() : ServiceName;
            }
        }

        public static string Folder
        {
            get
            {
                var dir = Environment.GetEnvironmentVariable("SERVICES_DIR");
                if (string.IsNullOrEmpty(dir))
                    dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "services");
                return dir;
            }
        }

        public static ServiceController[] GetServices()
        {
            if (!Directory.Exists(Folder)) return new ServiceController[0];
            return Directory.GetFiles(Folder, "*.service")
                .OrderBy(f => f, StringComparer.OrdinalIgnoreCase)
                .Select(f => new ServiceController(Path.GetFileNameWithoutExtension(f)))
                .ToArray();
        }

        public ServiceControllerStatus Status
        {
            get
            {
                RegistrationPath();
                bool alive = IsAlive(ReadPid());
                // A pending state comes only from this object's own Start or Stop and lasts until
                // the pid is seen alive or gone, so another controller for the same service sees
                // only Running or Stopped, whereas the Windows service manager reports a pending
                // state to every controller.
                if (_pending)
                {
                    bool reached = _pendingStatus == ServiceControllerStatus.StartPending ? alive : !alive;
                    if (!reached) return _pendingStatus;
                    _pending = false;
                }
                return alive ? ServiceControllerStatus.Running : ServiceControllerStatus.Stopped;
            }
        }

        public void Start()
        {
            string exe = File.ReadAllLines(RegistrationPath())[0].Trim();
            if (IsAlive(ReadPid()))
                throw new InvalidOperationException($"An instance of the service '{ServiceName}' is already running.");
            if (!File.Exists(exe))
                throw new InvalidOperationException($"Cannot start service {ServiceName} on computer '.'. The file {exe} was not found.");

            File.Delete(PidPath);
            var psi = new ProcessStartInfo("mono-service",
                $"-l:\"{PidPath}\" -n:{ServiceName} -d:\"{Path.GetDirectoryName(Path.GetFullPath(exe))}\" \"{Path.GetFullPath(exe)}\"")
            {
                UseShellExecute = false
            };
            using (var p = Process.Start(psi))
                p.WaitForExit();
            _pending = true;
            _pendingStatus = ServiceControllerStatus.StartPending;
        }

        public void Stop()
        {
            RegistrationPath();
            int pid = ReadPid();
            if (!IsAlive(pid))
                throw new InvalidOperationException($"Cannot stop {ServiceName} service on computer '.'. The service has not been started.");
            using (var kill = Process.Start(new ProcessStartInfo("kill", "-TERM " + pid) { UseShellExecute = false }))
                kill.WaitForExit();
            _pending = true;
            _pendingStatus = ServiceControllerStatus.StopPending;
        }

        /// <summary>
        /// Does nothing, because Status reads the pid file on every get; in .NET, Status keeps the
        /// value it last read until Refresh is called.
        /// </summary>
        public void Refresh()
        {
        }

        public void WaitForStatus(ServiceControllerStatus desiredStatus)
        {
            while (Status != desiredStatus)
                Threading.Thread.Sleep(250);
        }

        public void WaitForStatus(ServiceControllerStatus desiredStatus, TimeSpan timeout)
        {
            var end = DateTime.Now + timeout;
            while (Status != desiredStatus)
            {
                if (DateTime.Now > end)
                    throw new TimeoutException("Time out has expired and the operation has not been completed.");
                Threading.Thread.Sleep(250);
            }
        }

        /// <summary>
        /// Close and Dispose do nothing in this stub, which holds no service handle to release.
        /// </summary>
        public void Close()
        {
        }

        public void Dispose()
        {
        }

        private string PidPath => Path.Combine(Folder, ServiceName + ".pid");

        private string RegistrationPath()
        {
            string path = Path.Combine(Folder, ServiceName + ".service");
            if (!File.Exists(path))
                throw new InvalidOperationException($"Service {ServiceName} was not found on computer '.'.");
            return path;
        }

        private int ReadPid()
        {
            try
            {
                int pid;
                return File.Exists(PidPath) && int.TryParse(File.ReadAllText(PidPath).Trim(), out pid) ? pid : 0;
            }
            catch (IOException)
            {
                return 0;
            }
        }

        private static bool IsAlive(int pid)
        {
            return pid > 0 && Directory.Exists("/proc/" + pid);
        }
    }
}
