using System;
using System.IO;
using System.Windows.Forms;

namespace SelroLio
{
    class loger
    {
        public static String PathSeparator="\\";
        /// <summary>
        /// One line per call goes to Logs\RD_Client under the startup folder. All exceptions are
        /// swallowed, including a null globcls.db_obj on "dev", so logging never throws into the
        /// caller and a lost line leaves no trace.
        /// </summary>
        public static void WriteLog(String logtype, String log)
        {
            try
            {
                String filename;
                if (logtype == "sts")
                {
                    String path = Application.StartupPath + "\\" + "Logs" + "\\RD_Client";
                    // The file name carries only the hour, so every entry within one hour shares a
                    // file. A call at 14:05 and one at 14:59 land together, and one at 15:00
                    // starts a new file.
                    filename = PathSeparator + DateTime.Now.ToString("yyyyMMddHH") + ".txt";
                    if (!Directory.Exists(path))
                    { Directory.CreateDirectory(path); }
                    String final = path + filename;
                    // The newline is written before the entry, so each file starts with an empty
                    // line and its last entry has no trailing newline.
                    File.AppendAllText(final, System.Environment.NewLine + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + "\t" + "Status" + "\t" + log);
                }
                else if (logtype == "err")
                {
                    String path = Application.StartupPath + "\\" + "Logs" + "\\RD_Client";
                    filename = PathSeparator + DateTime.Now.ToString("yyyyMMddHH") + ".txt";
                    if (!Directory.Exists(path))
                    { Directory.CreateDirectory(path); }
                    String final = path + filename;
                    File.AppendAllText(final, System.Environment.NewLine + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + "\t" + "Error" + "\t" + log);
                }
                else if (logtype == "dev")
                {

                    // Written only when the setting is exactly "true", compared case-sensitively.
                    if (globcls.db_obj.fixed_val_o.Is_Developer_Log_Enabled == "true")
                    {
                        String path = Application.StartupPath + "\\" + "Logs" + "\\RD_Client";
                        filename = PathSeparator + DateTime.Now.ToString("yyyyMMddHH") + ".txt";
                        if (!Directory.Exists(path))
                        { Directory.CreateDirectory(path); }
                        String final = path + filename;
                        File.AppendAllText(final, System.Environment.NewLine + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + "\t" + "Developer" + "\t" + log);
                    }
                }
                else
                {
                    String path = Application.StartupPath + "\\" + "Logs" + "\\RD_Client";
                    filename = PathSeparator + DateTime.Now.ToString("yyyyMMddHH") + ".txt";
                    if (!Directory.Exists(path))
                    { Directory.CreateDirectory(path); }
                    String final = path + filename;
                    // Any other logtype is still written under a fixed catch-all label rather than
                    // dropped.
                    File.AppendAllText(final, System.Environment.NewLine + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + "\t" + "PPPPPPPP" + "\t" + log);
                }
           
            }
            catch { }
            
        }
    }
}
