using System;
using System.IO;

namespace TelroFen
{
    class loger
    {

        public static string PathSeparator = @"\";
        public static void WriteLog(string log)
        {
            // Any failure while logging is swallowed, so logging never throws into callers and a
            // lost line is the only effect.
            try
            {
                string MyPath = AppDomain.CurrentDomain.BaseDirectory + @"\Logs\TelveTraAppTimer";
                // One file per hour: every entry written during hour 14 of a day goes to that
                // day's file ending in 14.
                string MyFile = PathSeparator + DateTime.Now.ToString("yyyyMMddHH") + ".txt";
                if (!Directory.Exists(MyPath))
                {
                    Directory.CreateDirectory(MyPath);
                }
                File.AppendAllText(MyPath + MyFile, Environment.NewLine + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + "\t" + log);
            }
            catch
            {

            }
        }


    }
}
