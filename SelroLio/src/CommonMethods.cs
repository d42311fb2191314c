/*
 * Helper routines for the client: they load settings from the service's config file into glob,
 * read and decrypt the device database into globcls.db_obj, turn its contents into warning counts
 * for the menu, query and control the Windows service, and talk to localhost and remote endpoints.
 * ReadDatabaseAndUpdateMenuDashboard calls Read_Database_File_And_Fill_ClassObject, which calls
 * Decrypt. CheckAndUpdateServiceStatusMenuItem reads the db_obj that this load filled, so the menu
 * code calls the two refreshes in that order. Nearly every method catches its own exceptions, logs
 * them through loger and returns a fallback value rather than throwing.
 */
using System;
using System.Net.Http;
using System.Net;
using System.Text;
using System.Timers;
using System.Windows.Forms;
using System.Configuration;
using System.Security.Cryptography.X509Certificates;

using System.Security.Cryptography;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Globalization;

using System.Net.NetworkInformation;
using System.IO.Compression;
using System.Net.Sockets;

using System.ServiceProcess;


using System.Net.Security;

namespace SelroLio
{
    public class CommonMethods
    {
        /// <summary>
        /// Application base directory; the paths below append a bare file name to it with no
        /// separator of their own.
        /// </summary>
        public static string startuppath = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// Encrypted device database: Base64 text of TripleDES ciphertext over JSON, read by
        /// Read_Database_File_And_Fill_ClassObject.
        /// </summary>
        public static string DatabaseFilePath = AppDomain.CurrentDomain.BaseDirectory + "deviceInfo.dll";

        /// <summary>
        /// Sends a GET for the relative path in method to localhost on the given port over HTTPS,
        /// with a JSON Accept header and a 30-second timeout, and blocks on .Result until the reply
        /// arrives. The body is returned only for a success status; a non-success status and any
        /// exception both give an empty string, so callers cannot tell them apart.
        /// </summary>
        public static string HTTPS_Method(int port, string method)
        {
            try
            {
                string res = "";
                using (HttpClient client = new HttpClient()
                {
                    BaseAddress = new Uri("https://localhost:" + port + "/"),
                    DefaultRequestHeaders = {
                        Accept = { new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json")}
                    },
                    Timeout = new TimeSpan(0, 0, 30)
                })
                {
                    // Blocking on .Result wraps failures such as the timeout in an
                    // AggregateException, which the catch below logs.
                    HttpResponseMessage response = client.GetAsync(method).Result;

                    if (response.IsSuccessStatusCode)
                    { res = response.Content.ReadAsStringAsync().Result; }
                }
                return res;
            }
            catch (Exception ex)
            {
                loger.WriteLog("err", "HTTPS_Method() -" + ex.ToString());
                return "";
            }
        }
        /// <summary>
        /// Writes method as raw ASCII bytes to a TCP connection on localhost:port and adds nothing
        /// to it, so the string must be the entire request. It returns the whole reply, read as
        /// ASCII until the peer closes the connection.
        /// </summary>
        public static string HTTP_Method(int port, string method)
        {
            try
            {
                using (TcpClient tc = new TcpClient())
                {
                    tc.Connect("localhost", port);
                    // Set after Connect, so it limits only reads: each read may wait up to 300,000
                    // ms (5 × 60 × 1000) before an IOException ends ReadToEnd.
                    tc.ReceiveTimeout = (5 * 60 * 1000);
                    NetworkStream ns = tc.GetStream();
                    byte[] b1 = Encoding.ASCII.GetBytes(method);
                    ns.Write(b1, 0, b1.Length);
                    ns.Flush();
                    // The reply may come in several segments: it ends when the service closes the
                    // connection.
                    String result = new StreamReader(ns, Encoding.ASCII).ReadToEnd().Trim('\0');
                    // Trim removes NUL characters only at the two ends of the reply, not inside
                    // it.
                    return result;
                }
            }
            catch (Exception ex)
            {
                // Unlike the HTTPS variant, a failure is also shown to the user in a message box,
                // so this method must run where a UI can be displayed.
                loger.WriteLog("err", "HTTP_Method() -" + ex.ToString());
                MessageBox.Show(ex.Message);
                return "";
            }
        }
        /// <summary>
        /// Copies proxy, version and protocol settings from the service's .exe.config beside this
        /// program into glob. Keys are read in order, and an absent key makes Settings[...] return
        /// null, so .Value throws. The catch then logs the error: the globals assigned before that
        /// key keep their new values, and later ones keep their old ones.
        /// </summary>
        public static void LoadConfigFile()
        {
            try
            {
                string configFileName = "RenbeVex_RDService_WindowsService.exe.config";

                // Map the config file
                ExeConfigurationFileMap map = new ExeConfigurationFileMap() { ExeConfigFilename = startuppath + configFileName };

                // Get the config
                System.Configuration.Configuration configuration = ConfigurationManager.OpenMappedExeConfiguration(
                map, ConfigurationUserLevel.None);

                // Reading initial value
                glob.isProxyEnabled = configuration.AppSettings.Settings["isProxyEnabled"].Value;
                glob.MyProxyHostString = configuration.AppSettings.Settings["MyProxyHostString"].Value;
                glob.MyProxyPort = configuration.AppSettings.Settings["MyProxyPort"].Value;
                glob.isCredentialsRequired = configuration.AppSettings.Settings["isCredentialsRequired"].Value;

                // The proxy credentials are copied exactly as stored in the config; nothing here
                // decrypts them.
                glob.EncryUsername = configuration.AppSettings.Settings["ProxyUN"].Value;
                glob.EncryPassword = configuration.AppSettings.Settings["ProxyPS"].Value;
                glob.UIDAI_RDserviceVersion = configuration.AppSettings.Settings["rdsVer"].Value;
                glob.InternalRdservice_VersionName = configuration.AppSettings.Settings["InternalRDServiceVersion"].Value;
                string rdservice_ip = configuration.AppSettings.Settings["RDServiceIp"].Value;
                var ip_array = rdservice_ip.Split(new[] { ':', '/', '/' }, StringSplitOptions.RemoveEmptyEntries);
                glob.ProtocolSetting = ip_array[0];
            }
            catch (Exception ex)
            {
                loger.WriteLog("err", "LoadConfigFile() -" + ex.ToString());
            }
        }
        /// <summary>
        /// Encrypts with TripleDES in ECB mode under a key equal to the 16-byte MD5 hash of
        /// strKey's ASCII bytes, using the default PKCS7 padding. For example, 5 input characters
        /// pad to 8 bytes, which become 12 Base64 characters. Non-ASCII characters turn into '?'
        /// before hashing or encrypting. On failure it returns text starting with "Wrong Input. "
        /// in place of ciphertext.
        /// </summary>
        public static string Encrypt(string strToEncrypt, string strKey)
        {
            try
            {
                var tripleDes = new TripleDESCryptoServiceProvider();
                var md5 = new MD5CryptoServiceProvider();

                var byteHash = md5.ComputeHash(Encoding.ASCII.GetBytes(strKey));
                tripleDes.Key = byteHash;
                tripleDes.Mode = CipherMode.ECB;
                var byteBuff = Encoding.ASCII.GetBytes(strToEncrypt);
                return Convert.ToBase64String(tripleDes.CreateEncryptor()
                    .TransformFinalBlock(byteBuff, 0, byteBuff.Length));
            }
            catch (Exception ex)
            {
                loger.WriteLog("err", "Encrypt() -" + ex.ToString());
                return "Wrong Input. " + ex.Message;
            }
        }
        /// <summary>
        /// Reverses Encrypt with the same MD5-derived key and ECB mode, so the two methods must
        /// change together. Bad Base64, a wrong key or bad padding makes it return the "Wrong
        /// Input. " text in place of plaintext.
        /// </summary>
        public static string Decrypt(string strEncrypted, string strKey)
        {
            try
            {
                var tripleDes = new TripleDESCryptoServiceProvider();
                var md5 = new MD5CryptoServiceProvider();
                var byteHash = md5.ComputeHash(Encoding.ASCII.GetBytes(strKey));
                tripleDes.Key = byteHash;
                tripleDes.Mode = CipherMode.ECB;

                var byteBuff = Convert.FromBase64String(strEncrypted);
                var strDecrypted = Encoding.ASCII.GetString(
                   tripleDes.CreateDecryptor().TransformFinalBlock(byteBuff, 0, byteBuff.Length));
                return strDecrypted;
            }
            catch (Exception ex)
            {
                loger.WriteLog("err", "Decrypt() -" + ex.ToString());
                return "Wrong Input. " + ex.Message;
            }
        }

        /// <summary>
        /// Reads DatabaseFilePath, decrypts it with a fixed key and deserializes the JSON into
        /// globcls.db_obj. It returns false when the file is absent, leaving db_obj unchanged, and
        /// false after logging any exception. If decryption fails, the "Wrong Input." text it
        /// returns is not JSON, so deserialization throws and the result is false.
        /// </summary>
        public static bool Read_Database_File_And_Fill_ClassObject()
        {
            try
            {
                if (File.Exists(DatabaseFilePath) == true)
                {
                    string str = File.ReadAllText(DatabaseFilePath);
                    str = Decrypt(str, "#SHA256");
                    globcls.db_obj = JsonConvert.DeserializeObject<Database>(str);
                    return true;
                }
                else { return false; }
            }
            catch (Exception ex)
            {
                loger.WriteLog("err", "Read_Database_File_And_Fill_ClassObject() -" + ex.ToString());
                return false;
            }
        }
        /// <summary>
        /// Recomputes glob.Dashboard_NumberOfWarning for the current serial. One warning each comes
        /// from: a newer version; code "2" or an activation period near its end; code "151" or an
        /// OTP period near its end; and any nonzero init or registration code. The count is reset
        /// first, so a failed load leaves it at zero, and an exception midway keeps the warnings
        /// counted so far.
        /// </summary>
        public static void ReadDatabaseAndUpdateMenuDashboard()
        {
            try
            {
                glob.Dashboard_NumberOfWarning = 0;
                if (Read_Database_File_And_Fill_ClassObject() == true && globcls.db_obj.current_serial_number != "")
                {
                    glob.Device_Serial = globcls.db_obj.current_serial_number;
                    // Empty fallback node: if no entry's SR_Number matches, all its fields are
                    // null and the checks below skip. Only the last test fires, because a null
                    // result_code_init differs from "0", which gives exactly one warning.
                    globcls.serialnumber_node_obj_P = new serialnumber_node();
                    // Linear search in which the first node whose SR_Number equals the current
                    // serial wins, so later duplicates are ignored.
                    for (int i = 0; i < globcls.db_obj.serialnumber_node_arr_o.Length; i++)
                    {
                        if (globcls.db_obj.serialnumber_node_arr_o[i].SR_Number == globcls.db_obj.current_serial_number)
                        {
                            globcls.serialnumber_node_obj_P = globcls.db_obj.serialnumber_node_arr_o[i];
                            break;
                        }
                    }
                    if (globcls.serialnumber_node_obj_P.version_code != "" && globcls.serialnumber_node_obj_P.version_code != null)
                    {
                        // Both codes are integer strings: a database "105" against a running "104"
                        // counts one warning and stores version_path. A non-numeric code throws
                        // FormatException into the catch.
                        int L_current_ver = Convert.ToInt32(glob.InternalRdservice_VersionCode);
                        int DB_ver = Convert.ToInt32(globcls.serialnumber_node_obj_P.version_code);
                        if (DB_ver > L_current_ver)
                        {
                            glob.Dashboard_NumberOfWarning++;
                            glob.NewVersionPath = globcls.serialnumber_node_obj_P.version_path;
                        }
                    }
                    // Code "2" counts directly and skips the activation date check; otherwise a
                    // non-empty activation_from triggers that check.
                    if (globcls.serialnumber_node_obj_P.result_code_init == "2" && globcls.serialnumber_node_obj_P.result_code_init != "" && globcls.serialnumber_node_obj_P.result_code_init != null)
                    {
                        glob.Dashboard_NumberOfWarning++;
                    }
                    else if (globcls.serialnumber_node_obj_P.activation_from != "" && globcls.serialnumber_node_obj_P.activation_from != null)
                    {
                        // Dates must be in dd-MM-yyyy form, and activation_to must be set too, or
                        // ParseExact throws into the catch. Both values fall at midnight, so
                        // TotalDays is whole. An end 10 days after today with
                        // activation_days_for_warning "15" gives 10 < 15 and one warning; a past
                        // end gives a negative count, which warns for any non-negative threshold.
                        DateTime Activationfrom = DateTime.ParseExact(globcls.serialnumber_node_obj_P.activation_from, "dd-MM-yyyy", CultureInfo.InvariantCulture);
                        DateTime Activationto = DateTime.ParseExact(globcls.serialnumber_node_obj_P.activation_to, "dd-MM-yyyy", CultureInfo.InvariantCulture);
                        int daysremaining_onto = Convert.ToInt32((Activationto - DateTime.Today).TotalDays);
                        int days_for_warning = Convert.ToInt32(globcls.serialnumber_node_obj_P.activation_days_for_warning);
                        if (daysremaining_onto < days_for_warning)
                        {
                            glob.Dashboard_NumberOfWarning++;
                        }
                    }
                    // Code "151" counts in place of the OTP date check, in the same way as the
                    // activation pair above. The two pairs are independent, so both can add a
                    // warning.
                    if(globcls.serialnumber_node_obj_P.result_code_init=="151" && globcls.serialnumber_node_obj_P.result_code_init!="" && globcls.serialnumber_node_obj_P.result_code_init!=null)
                    { 
                        glob.Dashboard_NumberOfWarning++;
                    }
                    else if (globcls.serialnumber_node_obj_P.otp_from != "" && globcls.serialnumber_node_obj_P.otp_from != null)
                    {
                        DateTime otp_from = DateTime.ParseExact(globcls.serialnumber_node_obj_P.otp_from, "dd-MM-yyyy", CultureInfo.InvariantCulture);
                        DateTime otp_to = DateTime.ParseExact(globcls.serialnumber_node_obj_P.otp_to, "dd-MM-yyyy", CultureInfo.InvariantCulture);
                        // Same whole-day arithmetic as the activation window, using otp_to and
                        // otp_days_for_warning.
                        int daysremaining = Convert.ToInt32((otp_to - DateTime.Today).TotalDays);
                        int days_for_warning = Convert.ToInt32(globcls.serialnumber_node_obj_P.otp_days_for_warning);
                        if(daysremaining < days_for_warning)
                        {
                            glob.Dashboard_NumberOfWarning++;
                        }

                    }

                    // envv selects which registration result applies: "P", "PP" or "S". Any other
                    // value leaves "0", so only result_code_init is then tested.
                    string result = "0";
                    if (globcls.db_obj.envv == "P")
                        result = globcls.serialnumber_node_obj_P.result_code_reg_P;
                    else if (globcls.db_obj.envv == "PP")
                        result = globcls.serialnumber_node_obj_P.result_code_reg_PP;
                    else if (globcls.db_obj.envv == "S")
                        result = globcls.serialnumber_node_obj_P.result_code_reg_S;

                    // A nonzero code adds a warning even if it already counted above, so a
                    // result_code_init of "2" or "151" yields two.
                    if (globcls.serialnumber_node_obj_P.result_code_init != "0" || result != "0")
                    {
                        glob.Dashboard_NumberOfWarning++;
                    }

                }
            }
            catch (Exception ex)
            {
                loger.WriteLog("err", "ReadDatabaseAndUpdateMenuDashboard() -" + ex.ToString());
            }
        }
        /// <summary>
        /// Recomputes glob.ServiceStatus_NumberOfWarning, from 0 to 2: one warning for an empty
        /// current serial and one when the service is not running. It reads globcls.db_obj, so it
        /// must run after the database load. If db_obj is null, the first test throws and the catch
        /// logs it; the count stays 0 and the service is never checked.
        /// </summary>
        public static void CheckAndUpdateServiceStatusMenuItem()
        {
            try
            {
                glob.ServiceStatus_NumberOfWarning = 0;
                if (globcls.db_obj.current_serial_number == "")
                    glob.ServiceStatus_NumberOfWarning += 1;

                if (RDService_Status() == false)
                    glob.ServiceStatus_NumberOfWarning += 1;
            }
            catch (Exception ex)
            {
                loger.WriteLog("err", "CheckAndUpdateServiceStatusMenuItem() -" + ex.ToString());
            }
        }
        /// <summary>
        /// Decodes a Base64 certificate and returns true only while its expiry is later than the
        /// current local time. GetExpirationDateString gives a local-time string in the current
        /// culture, and Convert.ToDateTime parses it back with that same culture. Null input, bad
        /// Base64, an unreadable certificate or an expired one all give false.
        /// </summary>
        public static bool Check_MC_Validity(string signed_device_public_key_MC)
        {

            try
            {
                DateTime dte;

                if (signed_device_public_key_MC != null)
                {
                    //get the string
                    var signedCert = new X509Certificate(Convert.FromBase64String(signed_device_public_key_MC));

                    var expirationDate = signedCert.GetExpirationDateString();
                    dte = Convert.ToDateTime(expirationDate);
                    var today_dt = DateTime.Now;
                    if (dte > today_dt)
                        return true;
                    else
                        return false;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                loger.WriteLog("err", "Check_MC_Validity() -" + ex.ToString());
                return false;
            }
        }
        /// <summary>
        /// Returns true only when the service's status is Running and sets
        /// glob.RDService_status_msg to match. Any other state, such as starting or paused, is
        /// reported as stopped. Reading Status queries the service manager and can throw.
        /// </summary>
        public static bool RDService_Status()
        {
            try
            {
                // Cleared first, so an exception that does not match the not-installed text below
                // leaves the message empty.
                glob.RDService_status_msg = "";
                string serviceName = "RenbeVexRDService";
                ServiceController sc = new ServiceController();
                sc.ServiceName = serviceName;
                if (sc.Status == ServiceControllerStatus.Running)
                {
                    glob.RDService_status_msg = "RDService is RUNNING";
                    return true;
                }
                else
                {
                    glob.RDService_status_msg = "RDService is STOPPED";
                    return false;
                }
            }
            catch (Exception ex)
            {
                loger.WriteLog("err", "RDService_Status() -" + ex.ToString());

                // Only an inner exception whose message contains "does not exist" switches the
                // message to the not-installed text.
                if (ex.InnerException.Message.Contains("does not exist"))
                    glob.RDService_status_msg = "RDService is NOT Installed";

                return false;
            }

        }
        /// <summary>
        /// Starts the service only from Stopped and waits up to 30 seconds for Running; from any
        /// other state it returns the empty message set at the top. A start failure or a timed-out
        /// wait throws, and the exception text is returned in place of a status message.
        /// </summary>
        public static string StartRDService()
        {
            try
            {
                glob.RDService_status_msg = "";
                string serviceName = "RenbeVexRDService";
                ServiceController sc = new ServiceController();
                sc.ServiceName = serviceName;
                if (sc.Status == ServiceControllerStatus.Stopped)
                {
                    sc.Start();
                    sc.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(30));
                    glob.RDService_status_msg = "RDService is RUNNING";
                    return glob.RDService_status_msg;
                }
                else
                    return glob.RDService_status_msg;
            }
            catch (Exception ex)
            {
                loger.WriteLog("err", "StartRDService() -" + ex.ToString());
                if (ex.InnerException != null && ex.InnerException.Message.Contains("does not exist"))
                    glob.RDService_status_msg = "RDService is NOT Installed";

                return ex.Message;
            }
        }
        /// <summary>
        /// Stops the service only when it is Running. WaitForStatus has no timeout here, so the
        /// call blocks until the service reports Stopped. Other states return an empty string, and
        /// errors return the exception text.
        /// </summary>
        public static string StopRDService()
        {
            try
            {
                glob.RDService_status_msg = "";
                string serviceName = "RenbeVexRDService";
                ServiceController sc = new ServiceController();
                sc.ServiceName = serviceName;
                if (sc.Status == ServiceControllerStatus.Running)
                {
                    sc.Stop();
                    sc.WaitForStatus(ServiceControllerStatus.Stopped);
                    glob.RDService_status_msg = "RDService is STOPPED";
                    return glob.RDService_status_msg;
                }
                else
                    return glob.RDService_status_msg;
            }
            catch (Exception ex)
            {
                loger.WriteLog("err", "StopRDService() -" + ex.ToString());
                if (ex.InnerException.ToString().Contains("does not exist"))
                    glob.RDService_status_msg = "RDService is NOT Installed";

                return ex.Message;
            }
        }
        /// <summary>
        /// Fetches a fixed status page with a 3,000 ms timeout and returns true only when the body
        /// is exactly "True". Any other body, an error status (on which GetResponse throws) or a
        /// timeout returns false.
        /// </summary>
        public static bool IsInternetConnected()
        {
            try
            {
                string result = "";
                string surl = "https://certificates1.vendor.example/ws/mgtConnection.php?q=isinternetconnected";


                // These ServicePointManager settings apply to the whole process, so every later
                // HttpWebRequest in the program also uses only TLS 1.2.
                ServicePointManager.Expect100Continue = true;
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                var request = (HttpWebRequest)WebRequest.Create(surl);
                // GZip or Deflate replies are decompressed before reading, so the comparison below
                // sees plain text.
                request.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
                request.Timeout = 3000;

                using (var response = (HttpWebResponse)request.GetResponse())
                using (var stream = response.GetResponseStream())
                using (var reader = new StreamReader(stream))
                {
                    result = reader.ReadToEnd();
                }
                if (result == "True")
                    return true;
                else return false;
            }
            catch (Exception ex)
            {
                loger.WriteLog("err", "IsInternetConnected() -" + ex.ToString());
                return false;
            }
        }
        /// <summary>
        /// Matches the RemoteCertificateValidationCallback signature. A certificate with no policy
        /// errors is accepted. One with errors is accepted only when the sender is an
        /// HttpWebRequest whose URI is a loopback address; any other sender, including null, is
        /// rejected.
        /// </summary>
        public static bool AcceptAllCertifications(object sender, X509Certificate certification, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            if (sslPolicyErrors == SslPolicyErrors.None)
                return true;

            var request = sender as HttpWebRequest;
            return request != null && request.RequestUri != null && request.RequestUri.IsLoopback;
        }
    }
}
