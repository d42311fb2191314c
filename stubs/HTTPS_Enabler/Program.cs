// Stand-in for HTTPS_Enabler.exe, which ships with the RD service: it makes this user trust the
// RD service stand-in's certificate (Mono's cert-sync), then opens the test page with the port
// and protocol that the service wrote, through xdg-open (Debian's Mono does not open addresses).
using System;
using System.Diagnostics;
using System.IO;

namespace HTTPS_Enabler
{
    static class Program
    {
        static void Main()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            Process.Start(new ProcessStartInfo("cert-sync", "--user \"" + Path.Combine(folder, "localhost.crt") + "\"") { UseShellExecute = false }).WaitForExit();
            string port = File.ReadAllText(Path.Combine(folder, "port.cnf"));
            string prot = File.ReadAllText(Path.Combine(folder, "protocol.cnf"));
            string page = "https://vendor.example/demo/rdservice.html?port=" + port + "&protocol=" + prot;
            Process.Start(new ProcessStartInfo("xdg-open", "\"" + page + "\"") { UseShellExecute = false });
        }
    }
}
