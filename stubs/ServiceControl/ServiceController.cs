// Stands in for System.ServiceProcess.ServiceController, the Windows Service Control Manager client the
// console uses for its two services; Mono's throws NotImplementedException on Linux. The services run
// under mono-service as the README starts them (-d:<program folder> -l:<lock file>): a service is
// installed when its program is beside the console, running while its lock file names a live process
// that has left OnStart (starting before);
// Start runs mono-service (after removing a stale lock), Stop sends SIGTERM (mono-service then calls
// OnStop and removes the lock).
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;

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

    public class ServiceController
    {
        // Service name, program, mono-service lock file.
        static readonly string[][] services =
        {
            new[] { "IBMiMonitoringFacilityCheck", "ServiceIBMiMFCheck.exe", "/tmp/ibmimf-alarm.lock" },
            new[] { "IBMiMonitoringFacilityCheckSecurity", "ServiceIBMiMFCheckSecurityMonitoring.exe", "/tmp/ibmimf-security.lock" }
        };

        public ServiceController() { }

        public ServiceController(string name) { ServiceName = name; }

        public string ServiceName { get; set; }

        static string Folder { get { return AppDomain.CurrentDomain.BaseDirectory; } }

        string[] Service
        {
            get
            {
                string[] service = services.FirstOrDefault(s => s[0] == ServiceName);
                if (service == null || !File.Exists(Path.Combine(Folder, service[1])))
                    throw new InvalidOperationException("Service " + ServiceName + " was not found on computer '.'.");
                return service;
            }
        }

        public static ServiceController[] GetServices()
        {
            return services.Where(s => File.Exists(Path.Combine(Folder, s[1]))).Select(s => new ServiceController(s[0])).ToArray();
        }

        public ServiceControllerStatus Status
        {
            get
            {
                int pid;
                string lockFile = Service[2];
                if (File.Exists(lockFile) && int.TryParse(File.ReadAllText(lockFile).Trim(), out pid) && Directory.Exists("/proc/" + pid))
                    // mono-service catches SIGTERM (to call OnStop) only once OnStart has returned: until then it is starting.
                    try { return (Convert.ToInt64(File.ReadAllLines("/proc/" + pid + "/status").First(l => l.StartsWith("SigCgt:")).Substring(7).Trim(), 16) & 0x4000) != 0 ? ServiceControllerStatus.Running : ServiceControllerStatus.StartPending; }
                    catch (IOException) { }
                return ServiceControllerStatus.Stopped;
            }
        }

        public void Start()
        {
            // mono-service does not start while a lock file is left by a process that is gone.
            if (Status == ServiceControllerStatus.Stopped) File.Delete(Service[2]);
            ProcessStartInfo start = new ProcessStartInfo("mono-service", "-d:" + Folder + " -l:" + Service[2] + " " + Service[1]) { UseShellExecute = false };
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            Process.Start(start).WaitForExit();
        }

        public void Stop()
        {
            Process.Start("kill", File.ReadAllText(Service[2]).Trim()).WaitForExit();
        }

        public void WaitForStatus(ServiceControllerStatus desiredStatus)
        {
            while (Status != desiredStatus) Thread.Sleep(250);
        }

        public void WaitForStatus(ServiceControllerStatus desiredStatus, TimeSpan timeout)
        {
            DateTime end = DateTime.Now + timeout;
            while (Status != desiredStatus)
                if (DateTime.Now < end) Thread.Sleep(250);
                else throw new TimeoutException("Time out has expired and the operation has not been completed.");
        }
    }
}
