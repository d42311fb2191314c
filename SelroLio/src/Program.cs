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
        static string DatabaseFlePath = AppDomain.CurrentDomain.BaseDirectory + "deviceInfo.dll";
        private static Mutex mutex = new Mutex(false, "SelroLio");
        static NotifyIcon notifyIcon_Main;
        static NotifyIcon ni_1;
        static NotifyIcon ni_2;
        public static System.Windows.Forms.Timer MianTimer_ShowPopupPerHour;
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
                MianTimer_ShowPopupPerHour = new System.Windows.Forms.Timer();
                MianTimer_ShowPopupPerHour.Tick += new EventHandler(MianTimer_ShowPopupPerHour_Method);
                // 3.6e+6 ms = 60 × 60 × 1000 = 3,600,000 ms, one hour. The first Tick fires one
                // full interval after start, not immediately.
                MianTimer_ShowPopupPerHour.Interval = (int)3.6e+6; //1 hour=3600000
                MianTimer_ShowPopupPerHour.Enabled = true;
                MianTimer_ShowPopupPerHour.Start();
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
        private static void MianTimer_ShowPopupPerHour_Method(object source, EventArgs e)
        {
            try
            {
                ShowPopUP();
            }
            catch (Exception ex)
            {
                loger.WriteLog("err", "Error in MianTimer_ShowPopupPerHour_Method() - " + ex.Message);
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
                ni_1 = new NotifyIcon();
                //make the icon visible
                ni_1.Visible = true;
                ni_1.Icon = SystemIcons.Exclamation;
                ni_1.BalloonTipTitle = "RenbeVex RDService Dashboard";
                ni_1.BalloonTipText = "Device Needs to be Re-Initialized.. goto Renbevex Trayicon -> Dashboard - > \"Refresh Button\"";
                ni_1.BalloonTipIcon = ToolTipIcon.Info;
                ni_1.ShowBalloonTip(1500);
            }
            catch (Exception)
            {
            }

        }

        private static void ShowBalloonTip_Current_status_popup(string msg)
        {
            try
            {
                ni_2 = new System.Windows.Forms.NotifyIcon();
                // A message identical to the last one shown is not shown again; prevMSG is updated
                // only after a balloon is displayed.
                if (prevMSG != msg)
                {
                    //make the icon visible
                    ni_2.Visible = true;
                    ni_2.Icon = SystemIcons.Exclamation;
                    ni_2.BalloonTipTitle = "RenbeVex RDService Status";
                    ni_2.BalloonTipText = msg;
                    ni_2.BalloonTipIcon = ToolTipIcon.Info;
                    ni_2.ShowBalloonTip(1000);
                    prevMSG = ni_2.BalloonTipText;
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
