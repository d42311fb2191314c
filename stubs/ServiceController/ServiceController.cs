// Stand-in for the Windows service manager (System.ServiceProcess.ServiceController), which
// machines without Windows lack. Only the members the tray client calls are here.
// A service is installed when <ServiceName>.exe stands in the calling program's folder; it runs
// while the process whose id it wrote to <ServiceName>.pid beside it is alive.
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace System.ServiceProcess
{
    public enum ServiceControllerStatus
    {
        Stopped = 1,
        Running = 4
    }

    public class TimeoutException : SystemException
    {
        public TimeoutException(string message) : base(message) { }
    }

    public class ServiceController
    {
        public string ServiceName { get; set; }

        string ProgramPath { get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ServiceName + ".exe"); } }
        string PidPath { get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ServiceName + ".pid"); } }

        public ServiceControllerStatus Status
        {
            get
            {
                CheckInstalled();
                return RunningProcess() != null ? ServiceControllerStatus.Running : ServiceControllerStatus.Stopped;
            }
        }

        public void Start()
        {
            CheckInstalled();
            Process.Start(new ProcessStartInfo(ProgramPath) { UseShellExecute = false, WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory });
        }

        public void Stop()
        {
            Process process = RunningProcess();
            if (process != null)
            {
                process.Kill();
                process.WaitForExit();
            }
        }

        public void WaitForStatus(ServiceControllerStatus desiredStatus)
        {
            while (Status != desiredStatus)
                Thread.Sleep(250);
        }

        public void WaitForStatus(ServiceControllerStatus desiredStatus, TimeSpan timeout)
        {
            DateTime end = DateTime.UtcNow + timeout;
            while (Status != desiredStatus)
            {
                if (DateTime.UtcNow >= end)
                    throw new TimeoutException("The service " + ServiceName + " did not reach " + desiredStatus + " within " + timeout + ".");
                Thread.Sleep(250);
            }
        }

        void CheckInstalled()
        {
            if (!File.Exists(ProgramPath))
                throw new InvalidOperationException("Cannot open " + ServiceName + " service on computer '.'.",
                    new Win32Exception(1060, "The specified service does not exist as an installed service"));
        }

        Process RunningProcess()
        {
            int pid;
            if (!File.Exists(PidPath) || !int.TryParse(File.ReadAllText(PidPath).Trim(), out pid))
                return null;
            try
            {
                Process process = Process.GetProcessById(pid);
                return process.HasExited ? null : process;
            }
            catch (ArgumentException)
            {
                return null;
            }
        }
    }
}
