using System;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using System.Timers;

namespace SelroLio
{
    static class Program
    {

        public static string startuppath = AppDomain.CurrentDomain.BaseDirectory;
        static string DatabaseFilePath = AppDomain.CurrentDomain.BaseDirectory + "deviceInfo.dll";
        private static Mutex mutex = new Mutex(false, "SelroLio");
        static NotifyIcon notifyIcon_Main;
        static NotifyIcon notifyIcon_MC_NULL;
        static NotifyIcon notifyIcon_Current_status;
        public static System.Windows.Forms.Timer MainTimer_ShowPopupPerHour;
        static string prevMSG = "";

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Waits up to one second for the machine-wide mutex named "SelroLio"; if another
            // instance holds it, this process shows the notice and exits before any tray icon is
            // created.
            if (!mutex.WaitOne(TimeSpan.FromSeconds(1), false))
            {
                MessageBox.Show("RDClient already started!", "", MessageBoxButtons.OK);
                return;
            }

            try
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                // Application.Run() with no form runs the message loop until Application.Exit is
                // called; only then is the tray icon disposed by the using block.
                using (ProcessIcon pi = new ProcessIcon())
                {
                    pi.Display();
                    Start_Timer();
                    Application.Run();
                }
            }
            catch (Exception ex)
            {
                loger.WriteLog("err", ex.ToString());
            }
        }


        public static void Start_Timer()
        {
            try
            {
                MainTimer_ShowPopupPerHour = new System.Windows.Forms.Timer();
                MainTimer_ShowPopupPerHour.Tick += new EventHandler(MainTimer_ShowPopupPerHour_Method);
                // The first Tick fires one full interval after start, not immediately.
                MainTimer_ShowPopupPerHour.Interval = 60 * 60 * 1000; //1 hour=3600000
                MainTimer_ShowPopupPerHour.Enabled = true;
                MainTimer_ShowPopupPerHour.Start();
            }
            catch (Exception ex)
            {
                loger.WriteLog("err", "Start_Timer() -" + ex.ToString());
            }
        }

        /// <summary>
        /// Runs on the thread of the tray's message loop, so the balloon's clicks reach its handler.
        /// Errors are logged with the message only, without the stack trace.
        /// </summary>
        private static void MainTimer_ShowPopupPerHour_Method(object source, EventArgs e)
        {
            try
            {
                ShowPopUP();
            }
            catch (Exception ex)
            {
                loger.WriteLog("err", "Error in MainTimer_ShowPopupPerHour_Method() - " + ex.Message);
            }
        }

        public static void ShowPopUP()
        {
            try
            {
                // Both refresh calls run before the check below, which reads the glob warning
                // counters.
                CommonMethods.ReadDatabaseAndUpdateMenuDashboard();
                CommonMethods.CheckAndUpdateServiceStatusMenuItem();

                // The balloon appears only when at least one counter is nonzero. For example, 2
                // dashboard warnings and 1 service warning show "You Have 3 New warnings".
                if (glob.Dashboard_NumberOfWarning != 0 || glob.ServiceStatus_NumberOfWarning != 0)
                {
                    ShowBalloonTipDashboard(glob.Dashboard_NumberOfWarning + glob.ServiceStatus_NumberOfWarning);
                }
            }
            catch (Exception ex)
            {
                loger.WriteLog("err", "ShowpopUP() - " + ex.Message);
            }
        }

        private static void ShowBalloonTip_MC_NULL()
        {
            try
            {
                notifyIcon_MC_NULL = new NotifyIcon();
                //make the icon visible
                notifyIcon_MC_NULL.Visible = true;
                notifyIcon_MC_NULL.Icon = SystemIcons.Exclamation;
                notifyIcon_MC_NULL.BalloonTipTitle = "RenbeVex RDService Dashboard";
                notifyIcon_MC_NULL.BalloonTipText = "Device Needs to be Re-Initialized.. goto Renbevex Trayicon -> Dashboard - > \"Refresh Button\"";
                notifyIcon_MC_NULL.BalloonTipIcon = ToolTipIcon.Info;
                notifyIcon_MC_NULL.ShowBalloonTip(1500);
            }
            catch (Exception)
            {
            }

        }

        private static void ShowBalloonTip_Current_status_popup(string msg)
        {
            try
            {
                notifyIcon_Current_status = new System.Windows.Forms.NotifyIcon();
                // A message identical to the last one shown is not shown again; prevMSG is updated
                // only after a balloon is displayed.
                if (prevMSG != msg)
                {
                    //make the icon visible
                    notifyIcon_Current_status.Visible = true;
                    notifyIcon_Current_status.Icon = SystemIcons.Exclamation;
                    notifyIcon_Current_status.BalloonTipTitle = "RenbeVex RDService Status";
                    notifyIcon_Current_status.BalloonTipText = msg;
                    notifyIcon_Current_status.BalloonTipIcon = ToolTipIcon.Info;
                    notifyIcon_Current_status.ShowBalloonTip(1000);
                    prevMSG = notifyIcon_Current_status.BalloonTipText;
                }
            }
            catch (Exception)
            {
            }


        }

        private static void ShowBalloonTipDashboard(int count)
        {
            try
            {
                // Each call replaces the field with a new NotifyIcon, so the click handler is
                // bound to that newest icon; the previous one leaves the tray.
                if (notifyIcon_Main != null) notifyIcon_Main.Dispose();
                notifyIcon_Main = new NotifyIcon();
                //make the icon visible
                notifyIcon_Main.Visible = true;
                notifyIcon_Main.Icon = SystemIcons.Exclamation;
                notifyIcon_Main.BalloonTipTitle = "RenbeVex RDService Dashboard";
                notifyIcon_Main.BalloonTipText = "You Have " + count + " New warnings. Check Renbevex RDservive Client Application...";
                notifyIcon_Main.BalloonTipIcon = ToolTipIcon.Info;
                notifyIcon_Main.ShowBalloonTip(1000);
                //Mouse click on notification popup.
                notifyIcon_Main.BalloonTipClicked += new System.EventHandler(Dashboard_notifyIcon1_BalloonTipClicked);
            }
            catch (Exception)
            {
            }
        }

        private static void Dashboard_notifyIcon1_BalloonTipClicked(object source, EventArgs e)
        {
            // ShowDialog blocks the calling thread until the dashboard is closed.
            Product_Dashboard dashboard = new Product_Dashboard();
            dashboard.ShowDialog();
        }
    }
}
