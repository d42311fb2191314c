using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Newtonsoft.Json;
using SelroLio;

// The programs keep their state in statics and in files beside them: one test at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    static class Helpers
    {
        public static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>
        /// Under Mono, xunit's app domain has its base directory without the trailing separator
        /// that the program's own folder always has, so the database path is set as it is there.
        /// </summary>
        static Helpers()
        {
            CommonMethods.DatabaseFilePath = Path.Combine(Folder, "deviceInfo.dll");
        }

        /// <summary>Writes deviceInfo.dll beside the program as the RD service does, with one device.</summary>
        public static void WriteDatabase(serialnumber_node node, string envv = null)
        {
            Database db = new Database() { envv = envv, current_serial_number = node.SR_Number, serialnumber_node_arr_o = new[] { node } };
            File.WriteAllText(CommonMethods.DatabaseFilePath, CommonMethods.Encrypt(JsonConvert.SerializeObject(db), "#SHA256"));
        }

        public static string Date(int days_from_today)
        {
            return DateTime.Today.AddDays(days_from_today).ToString("dd-MM-yyyy", CultureInfo.InvariantCulture);
        }

        public static Control Find(Control form, string name)
        {
            return form.Controls.Find(name, true)[0];
        }

        /// <summary>Calls a form's event handler as its control would.</summary>
        public static void Raise(object form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, null });
        }
    }
}
