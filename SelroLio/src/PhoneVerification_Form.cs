using System;
using System.Drawing;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.IO;
using Newtonsoft.Json;
using System.Diagnostics;

namespace SelroLio
{
    public partial class PhoneVerification_Form : Form
    {
        /// <summary>
        /// Seconds left in the resend countdown, decremented once per timer2 tick.
        /// </summary>
        int counter;
        /// <summary>
        /// timer1 fires once after the whole wait to re-enable resend. timer2 ticks every second
        /// for the visible countdown.
        /// </summary>
        Timer timer1;
        Timer timer2;
        Stopwatch sw;
        static SHA256 sha256 = SHA256.Create();
        Byte[] key = sha256.ComputeHash(Encoding.ASCII.GetBytes("KEY_PASSPHRASE_PLACEHOLDER"));
        Byte[] iv = new byte[16];

        /// <summary>
        /// Stays -1 until a reply is parsed, and 0 means success.
        /// </summary>
        int PhVer_resultCode = -1;
        int OTPVal_resultCode = -1;

        public PhoneVerification_Form()
        {
            InitializeComponent();
        }

        private void PhoneVerification_Form_Load(object sender, EventArgs e)
        {
            lbl_DeviceSrNo.Text = glob.Device_Serial;
            // The validate group stays disabled until a code has been sent successfully.
            groupBox2_ValidateOTP.Enabled = false;
        }

        /// <summary>
        /// Port and protocol come from port.cnf and protocol.cnf beside the executable. A missing
        /// port file leaves port 0. Any protocol text other than exactly "http", including one with
        /// a trailing newline, selects HTTPS.
        /// </summary>
        private void btnGenerateOTP_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtPhoneNumber.Text != "")
                {
                    btnGenerateOTP.Enabled = false;

                    String exeFolderPath = System.AppDomain.CurrentDomain.BaseDirectory;
                    String portpath = exeFolderPath + Path.DirectorySeparatorChar + "port.cnf";
                    String protocolpath = exeFolderPath + Path.DirectorySeparatorChar + "protocol.cnf";

                    int port_value = 0; String protocol_value = ""; String HTTPResponse = "";
                    if (File.Exists(portpath))
                    { port_value = Convert.ToInt32(File.ReadAllText(portpath)); }
                    if (File.Exists(protocolpath))
                    { protocol_value = File.ReadAllText(protocolpath); }

                    if (protocol_value == "http")
                    {
                        HTTPResponse = CommonMethods.HTTP_Method(port_value, "/rd/PhoneVerificationAPI/" + txtPhoneNumber.Text + "");
                    }
                    else
                    {
                        HTTPResponse = CommonMethods.HTTPS_Method(port_value, "/rd/PhoneVerificationAPI/" + txtPhoneNumber.Text + "");
                    }

                    // Only a body containing "result" is parsed as JSON. Anything else is shown as
                    // error text unchanged.
                    if (HTTPResponse.Contains("result"))
                    {
                        PhoneVerificationAPI.Response res = JsonConvert.DeserializeObject<PhoneVerificationAPI.Response>(HTTPResponse);
                        PhVer_resultCode = res.result_code;
                        // The reply's timeout replaces the global default and becomes the
                        // countdown length below.
                        glob.PHTimeout = res.timeout;

                        switch (PhVer_resultCode)
                        {
                            case 0:
                                lblmsg_GenerateOTP.Text = "OTP is Sent to Your Mobile Number - " + txtPhoneNumber.Text;
                                lblmsg_GenerateOTP.ForeColor = Color.Green;
                                btnGenerateOTP.Text = "Resend OTP";
                                groupBox2_ValidateOTP.Enabled = true;
                                txtReceivedOTP.Focus();
                                break;
                            default:
                                lblmsg_GenerateOTP.Text = res.result;
                                lblmsg_GenerateOTP.ForeColor = Color.Red;
                                groupBox1_GenerateOTP.Enabled = true;
                                btnGenerateOTP.Enabled = true;
                                groupBox2_ValidateOTP.Enabled = false;
                                break;

                        }
                    }
                    else
                    {
                        lblmsg_GenerateOTP.Text = HTTPResponse;
                        lblmsg_GenerateOTP.ForeColor = Color.Red;
                    }

                    // This tests the button text, not the result code. After a first successful
                    // send the text stays "Resend OTP", so a later failed request also starts a
                    // countdown.
                    if (btnGenerateOTP.Text == "Resend OTP")
                    {
                        counter = Convert.ToInt32(glob.PHTimeout);

                        btnGenerateOTP.Enabled = false;
                        // Interval is in milliseconds. A timeout of "180" gives 180000, so one
                        // tick comes after three minutes.
                        timer1 = new Timer { Interval = counter * 1000 };
                        timer1.Tick += timer1_Tick;
                        timer1.Start();

                        timer2 = new Timer { Interval = 1000 };
                        timer2.Tick += timer2_Tick;
                        sw = new Stopwatch();
                        timer2.Start();
                        sw.Start();
                    }
                }
                else
                {
                    btnGenerateOTP.Enabled = false;
                    lblmsg_GenerateOTP.Text = "Please Enter mobile Number..!";
                    lblmsg_GenerateOTP.ForeColor = Color.Red;
                }
            }
            catch (Exception ex) { loger.WriteLog("err", "btnGenerateOTP_Click() -" + ex.ToString()); }

        }

        /// <summary>
        /// Ends the wait by stopping both timers and letting the user request another code.
        /// </summary>
        void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                this.timer1.Stop(); this.timer2.Stop(); this.sw.Stop();
                this.btnGenerateOTP.Enabled = true;
                this.btnGenerateOTP.Text = "Resend OTP";
                label4_MainStatus.Text = "If OTP not received, Click on Resend OTP";
                label4_MainStatus.ForeColor = Color.Red;
            }
            catch (Exception ex) { loger.WriteLog("err", "timer1_Tick() -" + ex.ToString()); }
        }
        /// <summary>
        /// Each tick shows the count, then lowers it. Starting from 180, the first tick shows 180,
        /// and after the 179th tick counter is 1, which clears the status line.
        /// </summary>
        void timer2_Tick(object sender, EventArgs e)
        {
            try
            {
                this.btnGenerateOTP.Text = "Resend OTP" + " (" + counter + ")";
                // DoEvents paints the label change at once, but it also processes other pending
                // messages, so other handlers can run in the middle of this one.
                Application.DoEvents();
                label4_MainStatus.Text = "If OTP not received, Retry in " + counter + " seconds";
                label4_MainStatus.ForeColor = Color.Red;
                Application.DoEvents();
                counter--;
                if (counter == 1)
                {
                    label4_MainStatus.Text = "";
                    Application.DoEvents();
                }
            }
            catch (Exception ex) { loger.WriteLog("err", "timer2_Tick() -" + ex.ToString()); }
        }

        /// <summary>
        /// Uses the same port and protocol lookup as sending. The phone number and the code both go
        /// into the URL path.
        /// </summary>
        private void btnValidateOTP_Click(object sender, EventArgs e)
        {
            try
            {
                label4_MainStatus.Text = "";
                if (txtReceivedOTP.Text != "")
                {
                    String exeFolderPath = System.AppDomain.CurrentDomain.BaseDirectory;
                    String portpath = exeFolderPath + Path.DirectorySeparatorChar + "port.cnf";
                    String protocolpath = exeFolderPath + Path.DirectorySeparatorChar + "protocol.cnf";

                    int port_value = 0; String protocol_value = ""; String HTTPResponse = "";
                    if (File.Exists(portpath))
                    { port_value = Convert.ToInt32(File.ReadAllText(portpath)); }
                    if (File.Exists(protocolpath))
                    { protocol_value = File.ReadAllText(protocolpath); }

                    if (protocol_value == "http")
                    {
                        HTTPResponse = CommonMethods.HTTP_Method(port_value, "/rd/OTPValidationAPI/" + txtPhoneNumber.Text + "/" + txtReceivedOTP.Text + "");
                    }
                    else
                    {
                        HTTPResponse = CommonMethods.HTTPS_Method(port_value, "/rd/OTPValidationAPI/" + txtPhoneNumber.Text + "/" + txtReceivedOTP.Text + "");
                    }

                    if (HTTPResponse.Contains("result"))
                    {
                        OTPValidationAPI.Response res = JsonConvert.DeserializeObject<OTPValidationAPI.Response>(HTTPResponse);
                        OTPVal_resultCode = res.result_code;

                        switch (OTPVal_resultCode)
                        {

                            case 0:
                                btnValidateOTP.Enabled = true;
                                lbl_msg_SubmitOTP.ForeColor = System.Drawing.Color.Green;
                                lbl_msg_SubmitOTP.Text = "OTP Verified Successfully..!";
                                btnValidateOTP.Enabled = false;
                                txtReceivedOTP.Enabled = false;
                                groupBox1_GenerateOTP.Enabled = false;
                                // Stopping both timers keeps timer1_Tick from writing the retry
                                // prompt after the code is verified.
                                timer1.Stop(); timer2.Stop();

                                break;

                            default:
                                // A rejected code clears the box and reopens the send group so the
                                // user can try again.
                                txtReceivedOTP.Text = "";
                                lbl_msg_SubmitOTP.Text = res.result;
                                lbl_msg_SubmitOTP.ForeColor = Color.Red;
                                groupBox1_GenerateOTP.Enabled = true;
                                break;

                        }
                    }
                    else
                    {
                        lbl_msg_SubmitOTP.ForeColor = Color.Red;
                        lbl_msg_SubmitOTP.Text = "No Response From server";
                    }
                }
                else
                {
                    txtReceivedOTP.BackColor = Color.Red;
                    lbl_msg_SubmitOTP.ForeColor = Color.Red;
                    lbl_msg_SubmitOTP.Text = "OTP Cannot be EMPTY..!";
                }
            }
            catch (Exception ex) { loger.WriteLog("err", "btnValidateOTP_Click() -" + ex.ToString()); }
        }

        private void txtPhoneNumber_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Accepts an optional "+" and 1–2 digit prefix, then 3-3-4 digits with optional
                // space or hyphen separators. With MaxLength 12 and digit-only typing,
                // "1234567890" and "011234567890" both match.
                Regex regx = new Regex(@"^([+]?\d{1,2}[-\s]?|)\d{3}[-\s]?\d{3}[-\s]?\d{4}$");
                if (!regx.IsMatch(txtPhoneNumber.Text))
                {
                    label_invalidMob.Visible = true;
                    btnGenerateOTP.Enabled = false;
                }
                else
                {
                    label_invalidMob.Visible = false;
                    btnGenerateOTP.Enabled = true;
                }
                Application.DoEvents();
            }
            catch (Exception ex) { loger.WriteLog("err", "txtPhoneNumber_TextChanged() -" + ex.ToString()); }
        }

        private void txtReceivedOTP_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Clears the red background set when Verify was clicked with an empty code.
                txtReceivedOTP.BackColor = Color.White;
                Application.DoEvents();
            }
            catch (Exception ex) { loger.WriteLog("err", "txtReceivedOTP_TextChanged() -" + ex.ToString()); }
        }

        private void txtPhoneNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Typing allows only digits, control keys and '.', so '+', '-' and spaces reach
                // the box only by pasting. A '.' never matches the regex and just shows the
                // invalid mark.
                if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) &&
                         (e.KeyChar != '.'))
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex) { loger.WriteLog("err", "txtPhoneNumber_KeyPress() -" + ex.ToString()); }
        }

        private void txtReceivedOTP_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) &&
                         (e.KeyChar != '.'))
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex) { loger.WriteLog("err", "txtReceivedOTP_KeyPress() -" + ex.ToString()); }
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

    }
}
