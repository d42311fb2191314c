using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
    public class TelroFenTests
    {
        const string RunKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run";

        static object Call(string method, object argument)
        {
            return typeof(TelroFen.Program).GetMethod(method, System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).Invoke(null, new[] { argument });
        }

        [Fact]
        public void Registration_writes_the_program_path_into_both_Run_keys()
        {
            foreach (RegistryKey root in new[] { Registry.CurrentUser, Registry.LocalMachine })
                using (RegistryKey run = root.CreateSubKey(RunKey))
                    run.DeleteValue("TelroFen", false);
            Assert.False((bool)Call("isOnRegistryStartup", "TelroFen"));

            Call("RunStartup", true);
            Call("RunStartup_LocalMachine", true);
            foreach (RegistryKey root in new[] { Registry.CurrentUser, Registry.LocalMachine })
                using (RegistryKey run = root.OpenSubKey(RunKey, true))
                {
                    Assert.Equal(Application.ExecutablePath, run.GetValue("TelroFen"));
                    run.DeleteValue("TelroFen", false);
                }
        }

        /// <summary>Ids of the processes whose command line runs SelroLio.exe.</summary>
        static int[] SelroLioProcesses()
        {
            return Directory.GetDirectories("/proc").Select(Path.GetFileName).Where(name => name.All(char.IsDigit))
                .Where(pid => { try { return File.ReadAllText("/proc/" + pid + "/cmdline").Contains("SelroLio.exe"); } catch (IOException) { return false; } })
                .Select(int.Parse).ToArray();
        }

        [Fact]
        public void Restart_tick_starts_SelroLio_when_none_runs()
        {
            int[] before = SelroLioProcesses();
            TelroFen.Program.Timer_TostartSystrayApp = new System.Timers.Timer(60000);
            TelroFen.Program.Timer_TostartSystrayApp_Function(null, null);
            TelroFen.Program.Timer_TostartSystrayApp.Stop();

            int[] started = new int[0];
            for (int i = 0; i < 50 && started.Length == 0; i++, Thread.Sleep(200))
                started = SelroLioProcesses().Except(before).ToArray();
            Assert.NotEmpty(started);
            foreach (int pid in started)
                Process.GetProcessById(pid).Kill();
        }
    }
}
