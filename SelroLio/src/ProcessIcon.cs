namespace SelroLio
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Timers;
    using System.Net.Sockets;
    using System.IO;

    /// <summary>
    /// Owns the tray icon and its five-second timer. Dispose releases the main tray icon and the
    /// timer.
    /// </summary>
    class ProcessIcon : IDisposable
    {
        NotifyIcon ni;
        NotifyIcon ni_Balloon;
        public static System.Windows.Forms.Timer Timer_ChangeIconPer5SecAndShowPopupPerHour;

        int timeToShowPOPUP;

        public ProcessIcon()
        {
            try
            {
                ni = new NotifyIcon();
                // The timer starts before Display runs; its ticks come once the message loop runs.
                Start_Timer();
                // At startup the balloon appears only when there are warnings.
                ShowPopUP();
            }
            catch (Exception e)
            {
                loger.WriteLog("err", "ProcessIcon() - " + e.ToString());
            }
        }

        public void Display()
        {
            try
            {
                ni.MouseClick += new MouseEventHandler(ni_MouseClick);
                ni.Icon = Properties.Resources.SelroLioGreen;
                ni.Text = "Renbevex RDservive Client Application";
                ni.Visible = true;
                ni.ContextMenuStrip = new ContextMenus().Create();
            }
            catch (Exception e)
            {
                loger.WriteLog("err", "Display() - " + e.ToString());
            }
        }


        public void Dispose()
        {
            try
            {
                Timer_ChangeIconPer5SecAndShowPopupPerHour.Dispose();
                ni.Dispose();
            }
            catch (Exception e)
            {
                loger.WriteLog("err", "Dispose() - " + e.ToString());
            }
        }


        void ni_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // A fresh menu is built on each click, so its items reflect the state at that
                // moment.
                ni.ContextMenuStrip = new ContextMenus().Create();
            }
            catch (Exception f)
            {
                loger.WriteLog("err", "ni_MouseClick() - " + f.ToString());
            }
        }


        public void Start_Timer()
        {
            try
            {
                Timer_ChangeIconPer5SecAndShowPopupPerHour = new System.Windows.Forms.Timer();
                Timer_ChangeIconPer5SecAndShowPopupPerHour.Tick += new EventHandler(Timer_ChangeIconPer5SecAndShowPopupPerHour_Method);
                Timer_ChangeIconPer5SecAndShowPopupPerHour.Interval = 5 * 1000;          //Timer Interval in milliseconds; 1000: 1sec; 
                Timer_ChangeIconPer5SecAndShowPopupPerHour.Enabled = true;
                Timer_ChangeIconPer5SecAndShowPopupPerHour.Start();
            }
            catch (Exception e)
            {
                loger.WriteLog("err", "Start_Timer() -" + e.ToString());
            }
        }


        /// <summary>
        /// Runs on the thread of the tray's message loop, so the balloon's clicks reach its handler.
        /// The two refresh calls must come first, since the icon colour and the count read the
        /// warning fields they update.
        /// </summary>
        private void Timer_ChangeIconPer5SecAndShowPopupPerHour_Method(Object source, EventArgs e)
        {
            try
            {
                CommonMethods.ReadDatabaseAndUpdateMenuDashboard();
                CommonMethods.CheckAndUpdateServiceStatusMenuItem();

                // Any non-zero count turns the icon red, so a negative count does too.
                if (glob.Dashboard_NumberOfWarning != 0 || glob.ServiceStatus_NumberOfWarning != 0)  //if there are any warnings then show red icon
                {
                    ni.Icon = Properties.Resources.SelroLioRed;
                }
                else
                {
                    ni.Icon = Properties.Resources.SelroLioGreen;
                }

                // Every 50th tick the balloon is shown again, as in ShowPopUP only while there are
                // warnings.
                timeToShowPOPUP++;
                if (timeToShowPOPUP == 50)
                {
                    timeToShowPOPUP = 0;
                    int totalNumberOfWarnings = glob.Dashboard_NumberOfWarning + glob.ServiceStatus_NumberOfWarning;
                    if (totalNumberOfWarnings != 0)
                        ShowBalloonTipDashboard(totalNumberOfWarnings);
                }
            }
            catch (Exception m)
            {
                // Only the message is logged, with no stack trace.
                loger.WriteLog("err", "Error in Timer_ChangeIconPer5SecAndShowPopupPerHour_Method() - " + m.Message);
            }
        }


        public void ShowPopUP()
        {
            try
            {
                CommonMethods.ReadDatabaseAndUpdateMenuDashboard();
                CommonMethods.CheckAndUpdateServiceStatusMenuItem();

                //Show popup only if there is any error or warning
                if (glob.Dashboard_NumberOfWarning != 0 || glob.ServiceStatus_NumberOfWarning != 0) 
                {
                    int totalNumberOfWarnings = glob.Dashboard_NumberOfWarning + glob.ServiceStatus_NumberOfWarning;
                    ShowBalloonTipDashboard(totalNumberOfWarnings);
                }
            }
            catch (Exception m)
            {
                loger.WriteLog("err", "ShowpopUP() - " + m.Message);
            }
        }


        private void ShowBalloonTipDashboard(int count)
        {
            try
            {
                // Each balloon gets its own NotifyIcon, separate from the main tray icon, and the
                // previous one leaves the tray. It must be visible before ShowBalloonTip, or
                // nothing is shown.
                if (ni_Balloon != null) ni_Balloon.Dispose();
                ni_Balloon = new NotifyIcon();
                ni_Balloon.Visible = true;
                ni_Balloon.Icon = SystemIcons.Exclamation;
                ni_Balloon.BalloonTipTitle = "RenbeVex RDService Dashboard";
                ni_Balloon.BalloonTipText = "You Have " + count + " New warnings. Check Renbevex RDservive Client Application...";
                ni_Balloon.BalloonTipIcon = ToolTipIcon.Info;
                // The timeout is 1000 ms. Windows may apply its own minimum and maximum display
                // time.
                ni_Balloon.ShowBalloonTip(1000);
                // The click handler is attached after the balloon is shown. Each balloon has its
                // own instance, so one click opens one dashboard.
                ni_Balloon.BalloonTipClicked += Dashboard_notifyIcon1_BalloonTipClicked;
            }
            catch (Exception)
            { };
        }
        private static void Dashboard_notifyIcon1_BalloonTipClicked(Object source, System.EventArgs e)
        {
            Product_Dashboard pdf = new Product_Dashboard();
            // ShowDialog blocks this handler until the dashboard form is closed.
            pdf.ShowDialog();                                                                               //Show form when user clicks the popup
        }
    }
}
