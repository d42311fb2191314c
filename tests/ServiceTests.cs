using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using SelroLio;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Through the client's own code, against the service-manager and RD service stand-ins that
    /// the build puts beside it.
    /// </summary>
    public class ServiceTests : IDisposable
    {
        public ServiceTests()
        {
            CommonMethods.StopRDService();
            File.Delete(Path.Combine(Helpers.Folder, "deviceInfo.dll"));
        }

        public void Dispose()
        {
            CommonMethods.StopRDService();
        }

        static int Port()
        {
            return Convert.ToInt32(File.ReadAllText(Path.Combine(Helpers.Folder, "port.cnf")));
        }

        [Fact]
        public void Start_then_Stop_changes_the_service_status()
        {
            Assert.False(CommonMethods.RDService_Status());
            Assert.Equal("RDService is STOPPED", glob.RDService_status_msg);
            Assert.Equal("RDService is RUNNING", CommonMethods.StartRDService());
            Assert.True(CommonMethods.RDService_Status());
            Assert.Equal("RDService is STOPPED", CommonMethods.StopRDService());
            Assert.False(CommonMethods.RDService_Status());
        }

        [Fact]
        public void Start_gives_up_on_a_service_that_never_runs()
        {
            string settings = Path.Combine(Helpers.Folder, "RenbeVex_RDService_WindowsService.exe.config");
            File.Move(settings, settings + ".aside");
            try
            {
                Task<string> start = Task.Run(() => CommonMethods.StartRDService());
                Assert.True(start.Wait(TimeSpan.FromSeconds(60)), "StartRDService still waits");
                Assert.NotEqual("RDService is RUNNING", start.Result);
                Assert.False(CommonMethods.RDService_Status());
            }
            finally
            {
                File.Move(settings + ".aside", settings);
            }
        }

        [Fact]
        public void A_reply_that_comes_in_two_segments_is_read_whole()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Task.Run(() =>
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    NetworkStream stream = client.GetStream();
                    stream.Read(new byte[4096], 0, 4096);
                    byte[] first = Encoding.ASCII.GetBytes("{\"result_code\":0,"), second = Encoding.ASCII.GetBytes("\"result\":\"success\"}");
                    stream.Write(first, 0, first.Length);
                    Thread.Sleep(300);
                    stream.Write(second, 0, second.Length);
                }
            });
            Assert.Equal("{\"result_code\":0,\"result\":\"success\"}", CommonMethods.HTTP_Method(((IPEndPoint)listener.LocalEndpoint).Port, "/rd/ReInit"));
            listener.Stop();
        }

        [Fact]
        public void A_service_that_is_not_installed_says_so()
        {
            string program = Path.Combine(Helpers.Folder, "RenbeVexRDService.exe");
            File.Move(program, program + ".aside");
            try
            {
                Assert.False(CommonMethods.RDService_Status());
                Assert.Equal("RDService is NOT Installed", glob.RDService_status_msg);
            }
            finally
            {
                File.Move(program + ".aside", program);
            }
        }

        [Fact]
        public void Register_P_leaves_a_valid_mc_P()
        {
            CommonMethods.StartRDService();
            Assert.Contains("success", CommonMethods.HTTP_Method(Port(), "/rd/NewEnvReg/P"));
            CommonMethods.ReadDatabaseAndUpdateMenuDashboard();
            Assert.Equal("P", globcls.db_obj.envv);
            Assert.True(CommonMethods.Check_MC_Validity(globcls.serialnumber_node_obj_P.mc_P));
        }

        [Fact]
        public void Generate_OTP_then_Verify_OTP_with_the_code_that_was_sent()
        {
            CommonMethods.StartRDService();
            using (PhoneVerification_Form form = new PhoneVerification_Form())
            {
                Helpers.Find(form, "txtPhoneNumber").Text = "9876543210";
                Helpers.Raise(form, "btnGenerateOTP_Click");
                Assert.Equal("OTP is Sent to Your Mobile Number - 9876543210", Helpers.Find(form, "lblmsg_GenerateOTP").Text);
                string sent = File.ReadAllLines(Path.Combine(Helpers.Folder, "RenbeVexRDService.log")).Last().Split(' ').Last();

                Helpers.Find(form, "txtReceivedOTP").Text = sent == "000000" ? "111111" : "000000";
                Helpers.Raise(form, "btnValidateOTP_Click");
                Assert.NotEqual("OTP Verified Successfully..!", Helpers.Find(form, "lbl_msg_SubmitOTP").Text);
                Assert.Equal("", Helpers.Find(form, "txtReceivedOTP").Text);

                Helpers.Find(form, "txtReceivedOTP").Text = sent;
                Helpers.Raise(form, "btnValidateOTP_Click");
                Assert.Equal("OTP Verified Successfully..!", Helpers.Find(form, "lbl_msg_SubmitOTP").Text);
            }
            CommonMethods.ReadDatabaseAndUpdateMenuDashboard();
            Assert.Equal("9876543210", globcls.serialnumber_node_obj_P.otp_phone_no);
            Assert.Equal("0", globcls.serialnumber_node_obj_P.result_code_init);
        }

        [Fact]
        public void Phone_verification_refuses_an_invalid_number_and_an_empty_code()
        {
            using (PhoneVerification_Form form = new PhoneVerification_Form())
            {
                Helpers.Find(form, "txtPhoneNumber").Text = "12345";
                Assert.False(Helpers.Find(form, "btnGenerateOTP").Enabled);
                Helpers.Find(form, "txtPhoneNumber").Text = "9876543210";
                Assert.True(Helpers.Find(form, "btnGenerateOTP").Enabled);
                Helpers.Raise(form, "btnValidateOTP_Click");
                Assert.Equal("OTP Cannot be EMPTY..!", Helpers.Find(form, "lbl_msg_SubmitOTP").Text);
            }
        }

        [Fact]
        public void Status_and_Settings_shows_the_device_serial_of_the_database()
        {
            Helpers.WriteDatabase(new serialnumber_node() { SR_Number = "SN300", result_code_init = "0", result_init = "success" });
            glob.RDserviceRunningStatus = true;
            using (StatusAndSetting form = new StatusAndSetting())
            {
                form.Show();
                Assert.Equal("Device Serial No : SN300", Helpers.Find(form, "label2_SrNo").Text);
                Assert.Equal("Result Code : 0", Helpers.Find(form, "label_InitResultCode").Text);

                // A changed database shows without waiting for the form's timer.
                Helpers.WriteDatabase(new serialnumber_node() { SR_Number = "SN301" });
                for (int i = 0; i < 30 && !Helpers.Find(form, "label2_SrNo").Text.EndsWith("SN301"); i++, System.Threading.Thread.Sleep(100))
                    Application.DoEvents();
                Assert.Equal("Device Serial No : SN301", Helpers.Find(form, "label2_SrNo").Text);
            }
        }
    }
}
