using Microsoft.Win32;
using System;
using System.Threading;

namespace TelroFen
{
    class Program
    {
        /// <summary>
        /// Main blocks on this event and only the Ctrl+C handler sets it, so otherwise the process
        /// runs until it is ended from outside.
        /// </summary>
        private static System.Threading.ManualResetEvent _quitEvent = new ManualResetEvent(false);

        static void Main(string[] args)
        {
            try
            {
                loger.WriteLog("In Main - Start");
                // The value is in minutes. If the key is absent or not an integer, the exception
                // reaches the outer catch and Main returns before any timer starts.
                int TimerSpan = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["TimerSpan"].ToString());
                try
                {
                    loger.WriteLog("Start Process - SelroLio.exe");
                    System.Diagnostics.Process.Start(AppDomain.CurrentDomain.BaseDirectory + @"\SelroLio.exe");
                }
                catch (Exception ex)
                {
                    loger.WriteLog("Error in Start Process - SelroLio.exe : - "  + ex.Message);
                }

                // Setting Cancel stops the runtime from ending the process at once, so WaitOne
                // returns and Main exits normally.
                Console.CancelKeyPress += (sender, eArgs) => {
                    _quitEvent.Set();
                    eArgs.Cancel = true;
                };

                loger.WriteLog("Check if TelroFen.exe is in registry");
                bool Is_In_Registry = isOnRegistryStartup("TelroFen");
                loger.WriteLog("Is_In_Registry - " + Is_In_Registry.ToString());
                if (!Is_In_Registry)
                {
                    RunStartup(true);
                }

                // The machine-wide check runs whatever the per-user result was. A failed write
                // there is only logged.
                if (!isOnRegistryStartup_LocalMachine("TelroFen"))
                {
                    RunStartup_LocalMachine(true);
                }               

                Timer_TostartSystrayApp = new System.Timers.Timer();
                Timer_TostartSystrayApp.Elapsed += Timer_TostartSystrayApp_Function;
                // Minutes to milliseconds, e.g. a TimerSpan of 5 gives 1000 * 60 * 5 = 300000 ms.
                Timer_TostartSystrayApp.Interval = 1000 * 60 * TimerSpan; // in miliseconds
                Timer_TostartSystrayApp.Enabled = true;
                Timer_TostartSystrayApp.Start();
                _quitEvent.WaitOne();
            }
            catch (Exception)
            {

            }
        }
        
        public static System.Timers.Timer Timer_TostartSystrayApp;
        public static bool IsProcessOpen(string name)
        {
            try
            {
                foreach (System.Diagnostics.Process clsProcess in System.Diagnostics.Process.GetProcesses())
                {
                    // This is a substring match, so any process whose name contains the text
                    // counts as running.
                    if (clsProcess.ProcessName.Contains(name))
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                loger.WriteLog("In TelveTraAppTimer exception -" + ex.Message);
                return false;
            }
        }

        public static void Timer_TostartSystrayApp_Function(Object source, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                loger.WriteLog("In Timer_TostartSystrayApp_Function - Start");
                // The timer is stopped while the process list is scanned and a launch is
                // attempted, so ticks cannot overlap. It is restarted on both the success path and
                // the error path.
                Timer_TostartSystrayApp.Stop();
                bool isRunning = IsProcessOpen("SelroLio");
                loger.WriteLog("SelroLio.exe - isRunning : - " + isRunning.ToString());
                if (isRunning == false)
                {
                    loger.WriteLog("Starting - SelroLio.exe");
                    System.Diagnostics.Process.Start(AppDomain.CurrentDomain.BaseDirectory + @"\SelroLio.exe");

                }
                Timer_TostartSystrayApp.Start();
            }
            catch(Exception ex)
            {
                // Restarting here too means one failed launch does not end the monitoring.
                Timer_TostartSystrayApp.Start();
                loger.WriteLog("in trayapptimer - " + ex.Message);
            }
        }
        private static void RunStartup(bool RunOnStartup = false)
        {
            try
            {
                loger.WriteLog("In RunStartup - " + RunOnStartup.ToString());
                loger.WriteLog("Adding TelroFen in registry--------");
                // OpenSubKey returns null when the key is missing. SetValue then throws, and the
                // catch only logs it.
                RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);

                // With false, DeleteValue does not throw when the value is already absent.
                if (RunOnStartup)
                    rk.SetValue("TelroFen", System.Windows.Forms.Application.ExecutablePath);
                else
                    rk.DeleteValue("TelroFen", false);
            }
            catch (Exception ex)
            {
                loger.WriteLog("excetion In trayapptimer RunStartup - " + ex.Message);
            }
        }
        private static void RunStartup_LocalMachine(bool RunOnStartup = false)
        {
            try
            {
                loger.WriteLog("In RunStartup - " + RunOnStartup.ToString());
                loger.WriteLog("Adding TelroFen in registry--------");
                RegistryKey rk = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);

                if (RunOnStartup)
                    rk.SetValue("TelroFen", System.Windows.Forms.Application.ExecutablePath);
                else
                    rk.DeleteValue("TelroFen", false);
            }
            catch (Exception ex)
            {
                loger.WriteLog("excetion In trayapptimer RunStartup - " + ex.Message);
            }
        }

        private static bool isOnRegistryStartup(string key)
        {
            try
            {
                // The Run key is checked first, then StartupApproved\Run. Any exception, including
                // a missing key, reads as "not registered", which leads Main to attempt a write.
                if (Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true).GetValue(key) != null)
                {
                    return true;
                }
                else if(Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Explorer\StartupApproved\Run", true).GetValue(key) != null)
                {
                    return true;
                }

                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
        private static bool isOnRegistryStartup_LocalMachine(string key)
        {
            try
            {
                // This is the same two-key lookup as the per-user check, but under LocalMachine,
                // so machine-wide and per-user registration are tracked separately.
                if (Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true).GetValue(key) != null)
                {
                    return true;
                }
                else if (Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Explorer\StartupApproved\Run", true).GetValue(key) != null)
                {
                    return true;
                }

                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

    }
}
