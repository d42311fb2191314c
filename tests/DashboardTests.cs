using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using SelroLio;
using Xunit;

namespace Tests
{
    public class DashboardTests
    {
        [Fact]
        public void Dashboard_shows_the_warnings_that_the_menu_counts()
        {
            Helpers.WriteDatabase(new serialnumber_node()
            {
                SR_Number = "SN100", result_code_init = "151", result_init = "Phone verification pending",
                activation_client = "ACME", activation_from = Helpers.Date(-360), activation_to = Helpers.Date(5),
                activation_days_for_warning = "30", activation_warning_msg = "Activation ends soon",
                otp_warning_msg = "Verify your phone",
                version_code = "11", version_path = "setup_11.exe", version_warning_msg = "Version 11 is out"
            });
            using (Product_Dashboard dashboard = new Product_Dashboard())
            {
                dashboard.ShowDatabase();
                Assert.Equal(4, glob.Dashboard_NumberOfWarning);
                Assert.Equal("Device Serial No : SN100", Helpers.Find(dashboard, "lbl_SerialNo").Text);
                Assert.Equal("Activation ends soon", Helpers.Find(dashboard, "lbl_ActivationWarning").Text);
                Assert.Equal("Verify your phone", Helpers.Find(dashboard, "lbl_PhoneWarning").Text);
                Assert.Equal("Version 11 is out", Helpers.Find(dashboard, "lbl_VersionWarning").Text);
                Assert.Equal("", Helpers.Find(dashboard, "label_NoDevice").Text);
            }
            Assert.Equal("SN100", glob.Device_Serial);
            Assert.Equal("setup_11.exe", glob.NewVersionPath);
        }

        [Fact]
        public void Dashboard_shows_no_warning_that_the_menu_does_not_count()
        {
            Helpers.WriteDatabase(new serialnumber_node()
            {
                SR_Number = "SN101", result_code_init = "0", result_code_reg_P = "0",
                activation_from = Helpers.Date(-10), activation_to = Helpers.Date(300), activation_days_for_warning = "30", activation_warning_msg = "Activation ends soon",
                otp_from = Helpers.Date(-10), otp_to = Helpers.Date(30), otp_days_for_warning = "30", otp_warning_msg = "Verify your phone",
                version_code = "10", version_warning_msg = "Version 10 is out"
            }, "P");
            using (Product_Dashboard dashboard = new Product_Dashboard())
            {
                dashboard.ShowDatabase();
                Assert.Equal(0, glob.Dashboard_NumberOfWarning);
                Assert.Equal("", Helpers.Find(dashboard, "lbl_ActivationWarning").Text);
                Assert.Equal("", Helpers.Find(dashboard, "lbl_PhoneWarning").Text);
                Assert.Equal("", Helpers.Find(dashboard, "lbl_VersionWarning").Text);
            }
        }

        [Fact]
        public void Dashboard_without_database_says_so()
        {
            Helpers.WriteDatabase(new serialnumber_node() { SR_Number = "SN102" });
            File.Delete(CommonMethods.DatabaseFilePath);
            using (Product_Dashboard dashboard = new Product_Dashboard())
            {
                dashboard.ShowDatabase();
                Assert.StartsWith("No device database", Helpers.Find(dashboard, "label_NoDevice").Text);
            }
        }

        [Fact]
        public void Menu_has_all_seven_items_with_the_warning_counts()
        {
            File.Delete(Path.Combine(Helpers.Folder, "RenbeVexRDService.pid"));
            Helpers.WriteDatabase(new serialnumber_node() { SR_Number = "SN103", result_code_init = "2" });
            ContextMenuStrip menu = new ContextMenus().Create();
            Assert.Equal(new[] { " Product Dashboard (2)", " Status And Settings (1)", " Test Page Link", " About", " RDService Updater", " Help", " Exit" },
                menu.Items.OfType<ToolStripMenuItem>().Select(item => item.Text).ToArray());
        }

        [Fact]
        public void Tray_icon_turns_red_while_there_are_warnings()
        {
            Helpers.WriteDatabase(new serialnumber_node() { SR_Number = "SN104", result_code_init = "2" });
            using (ProcessIcon icon = new ProcessIcon())
            {
                ProcessIcon.Timer_ChangeIconPer5SecAndShowPopupPerHour.Stop();
                icon.Display();
                Helpers.Raise(icon, "Timer_ChangeIconPer5SecAndShowPopupPerHour_Method");
                NotifyIcon tray = (NotifyIcon)typeof(ProcessIcon).GetField("ni", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(icon);
                System.Drawing.Color centre = tray.Icon.ToBitmap().GetPixel(8, 8);
                Assert.True(centre.R > 150 && centre.G < 50, centre.ToString());
            }
        }

        [Fact]
        public void Tray_icon_shows_the_balloon_again_every_fiftieth_tick()
        {
            Helpers.WriteDatabase(new serialnumber_node() { SR_Number = "SN106", result_code_init = "2" });
            using (ProcessIcon icon = new ProcessIcon())
            {
                ProcessIcon.Timer_ChangeIconPer5SecAndShowPopupPerHour.Stop();
                FieldInfo balloon = typeof(ProcessIcon).GetField("ni_Balloon", BindingFlags.Instance | BindingFlags.NonPublic);
                object atStart = balloon.GetValue(icon);
                for (int tick = 1; tick < 50; tick++)
                    Helpers.Raise(icon, "Timer_ChangeIconPer5SecAndShowPopupPerHour_Method");
                Assert.Same(atStart, balloon.GetValue(icon));
                Helpers.Raise(icon, "Timer_ChangeIconPer5SecAndShowPopupPerHour_Method");
                Assert.NotSame(atStart, balloon.GetValue(icon));
            }
        }

        [Fact]
        public void Hourly_balloon_comes_through_the_message_loop_and_replaces_the_last_one()
        {
            Helpers.WriteDatabase(new serialnumber_node() { SR_Number = "SN107", result_code_init = "2" });
            FieldInfo balloon = typeof(Program).GetField("notifyIcon_Main", BindingFlags.Static | BindingFlags.NonPublic);
            balloon.SetValue(null, null);
            Program.Start_Timer();
            try
            {
                Program.MainTimer_ShowPopupPerHour.Interval = 100;
                Thread.Sleep(500);
                // Made off the loop, the balloon's clicks would never reach the dashboard.
                Assert.Null(balloon.GetValue(null));
                for (int i = 0; i < 50 && balloon.GetValue(null) == null; i++, Thread.Sleep(20))
                    Application.DoEvents();
                NotifyIcon first = (NotifyIcon)balloon.GetValue(null);
                bool disposed = false;
                first.Disposed += delegate { disposed = true; };
                for (int i = 0; i < 50 && balloon.GetValue(null) == first; i++, Thread.Sleep(20))
                    Application.DoEvents();
                Assert.NotSame(first, balloon.GetValue(null));
                Assert.True(disposed);
            }
            finally
            {
                Program.MainTimer_ShowPopupPerHour.Stop();
            }
        }

        [Fact]
        public void Updater_enables_Update_only_for_a_newer_version()
        {
            foreach (string version_code in new[] { "11", "10" })
            {
                Helpers.WriteDatabase(new serialnumber_node() { SR_Number = "SN105", version_code = version_code, version_warning_msg = "New version" });
                using (RenbeVexRDService_Update updater = new RenbeVexRDService_Update())
                {
                    Helpers.Raise(updater, "RenbeVexRDService_Update_Load");
                    Assert.Equal(version_code == "11", Helpers.Find(updater, "btn_Update").Enabled);
                    Assert.Equal(version_code == "11" ? "Available RDService : version code 11" : "RDService is up to date.", Helpers.Find(updater, "lbl_Available").Text);
                }
            }
        }

        [Fact]
        public void About_box_shows_the_assembly_title_and_version()
        {
            using (RenbeVex_AboutBox about = new RenbeVex_AboutBox())
            {
                Assert.Equal("About RenbeVex RDService Client", about.Text);
                Assert.Equal("Version 1.0.0.0", Helpers.Find(about, "labelVersion").Text);
            }
        }
    }
}
