// Stand-in for the RenbeVex RD service (the Windows service RenbeVexRDService), a device service
// that this machine does not have. It writes its process id, port.cnf, protocol.cnf and the device
// database deviceInfo.dll beside the tray client, and answers the client on 127.0.0.1: raw TCP for
// http, HTTP GET over TLS for https. It drives no device: the serial number is a setting, and the
// one-time codes it "sends" are written to its console and its log in place of an SMS.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using SelroLio;

namespace RDService
{
    static class Program
    {
        const string ServiceName = "RenbeVexRDService";
        const string DatabaseKey = "#SHA256";
        static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory;
        static readonly string DatabasePath = Path.Combine(Folder, "deviceInfo.dll");
        static readonly Dictionary<string, string> SentCodes = new Dictionary<string, string>();
        static readonly Random random = new Random();
        static X509Certificate2 certificate;

        static void Main()
        {
            ExeConfigurationFileMap map = new ExeConfigurationFileMap() { ExeConfigFilename = Path.Combine(Folder, "RenbeVex_RDService_WindowsService.exe.config") };
            KeyValueConfigurationCollection settings = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None).AppSettings.Settings;
            string protocol = settings["RDServiceIp"].Value.Split(':')[0];
            certificate = new X509Certificate2(Path.Combine(Folder, "localhost.pfx"), "localhost");

            int port = 11100;
            TcpListener listener;
            while (true)
            {
                try { listener = new TcpListener(IPAddress.Loopback, port); listener.Start(); break; }
                catch (SocketException) { port++; }
            }
            File.WriteAllText(Path.Combine(Folder, "port.cnf"), port.ToString());
            File.WriteAllText(Path.Combine(Folder, "protocol.cnf"), protocol);
            if (!File.Exists(DatabasePath))
                CreateDatabase(settings["DeviceSerialNumber"].Value);
            // Written last: the service manager stand-in reports Running once the service answers.
            File.WriteAllText(Path.Combine(Folder, ServiceName + ".pid"), Process.GetCurrentProcess().Id.ToString());
            Log("listening on " + protocol + " port " + port);

            while (true)
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    try
                    {
                        client.ReceiveTimeout = 10000;
                        if (protocol == "https") ServeHttps(client.GetStream());
                        else ServeTcp(client.GetStream());
                    }
                    catch (Exception ex) { Log("request failed: " + ex.Message); }
                }
            }
        }

        /// <summary>The client writes the bare path and reads the bare JSON.</summary>
        static void ServeTcp(Stream stream)
        {
            byte[] buffer = new byte[4096];
            int read = stream.Read(buffer, 0, buffer.Length);
            byte[] answer = Encoding.ASCII.GetBytes(Answer(Encoding.ASCII.GetString(buffer, 0, read)));
            stream.Write(answer, 0, answer.Length);
        }

        static void ServeHttps(Stream stream)
        {
            using (SslStream ssl = new SslStream(stream))
            {
                ssl.AuthenticateAsServer(certificate);
                StreamReader reader = new StreamReader(ssl, Encoding.ASCII);
                string requestLine = reader.ReadLine();
                while (!string.IsNullOrEmpty(reader.ReadLine())) { }
                byte[] body = Encoding.ASCII.GetBytes(Answer(requestLine.Split(' ')[1]));
                byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Type: application/json\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
                ssl.Write(head, 0, head.Length);
                ssl.Write(body, 0, body.Length);
            }
        }

        /// <summary>Carries out one request on the database and answers it.</summary>
        static string Answer(string path)
        {
            Log("request " + path);
            string[] parts = path.Trim().Trim('/').Split('/');
            Database db = JsonConvert.DeserializeObject<Database>(CommonMethods.Decrypt(File.ReadAllText(DatabasePath), DatabaseKey));
            serialnumber_node node = db.serialnumber_node_arr_o.First(n => n.SR_Number == db.current_serial_number);
            string request = parts.Length > 1 ? parts[1] : "";

            if (request == "ReInit")
            {
                node.result_code_init = "0";
                node.result_init = "success";
            }
            else if (request == "NewEnvReg" && parts.Length == 3 && new[] { "P", "PP", "S" }.Contains(parts[2]))
            {
                db.envv = parts[2];
                typeof(serialnumber_node).GetProperty("result_code_reg_" + db.envv).SetValue(node, "0");
                typeof(serialnumber_node).GetProperty("result_reg_" + db.envv).SetValue(node, "success");
                typeof(serialnumber_node).GetProperty("mc_" + db.envv).SetValue(node, Convert.ToBase64String(certificate.RawData));
            }
            else if (request == "PhoneVerificationAPI" && parts.Length == 3 && Regex.IsMatch(parts[2], @"^\d{10,12}$"))
            {
                string code = random.Next(0, 1000000).ToString("000000");
                SentCodes[parts[2]] = code;
                Log("OTP for " + parts[2] + ": " + code);
                return JsonConvert.SerializeObject(new { result_code = 0, result = "success", timeout = "60" });
            }
            else if (request == "OTPValidationAPI" && parts.Length == 4 && SentCodes.ContainsKey(parts[2]) && SentCodes[parts[2]] == parts[3])
            {
                SentCodes.Remove(parts[2]);
                node.otp_phone_no = parts[2];
                node.otp_from = DateTime.Today.ToString("dd-MM-yyyy", CultureInfo.InvariantCulture);
                node.otp_to = DateTime.Today.AddYears(1).ToString("dd-MM-yyyy", CultureInfo.InvariantCulture);
                if (node.result_code_init == "151")
                {
                    node.result_code_init = "0";
                    node.result_init = "success";
                }
            }
            else
            {
                return JsonConvert.SerializeObject(new { result_code = 1, result = "refused: " + path.Trim() });
            }
            File.WriteAllText(DatabasePath, CommonMethods.Encrypt(JsonConvert.SerializeObject(db), DatabaseKey));
            return JsonConvert.SerializeObject(new { result_code = 0, result = "success" });
        }

        /// <summary>A new device: known by its serial number, its phone not yet verified.</summary>
        static void CreateDatabase(string serial)
        {
            serialnumber_node node = new serialnumber_node()
            {
                SR_Number = serial,
                result_code_init = "151",
                result_init = "Phone verification pending",
                otp_warning_msg = "Please verify your phone number"
            };
            Database db = new Database() { current_serial_number = serial, serialnumber_node_arr_o = new[] { node } };
            File.WriteAllText(DatabasePath, CommonMethods.Encrypt(JsonConvert.SerializeObject(db), DatabaseKey));
        }

        static void Log(string line)
        {
            line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + line;
            Console.WriteLine(line);
            File.AppendAllText(Path.Combine(Folder, ServiceName + ".log"), line + Environment.NewLine);
        }
    }
}
