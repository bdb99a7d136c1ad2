/*
 * Appends one line per call to SystemLog.log in the program's folder: local time to the second,
 * the level in brackets, then the message.
 */
using System;
using System.IO;

namespace FrameworkCommon
{
    public static class SystemLogCtrl
    {
        private static readonly string LogFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SystemLog.log");

        public static void Debug(string msg)
        {
            Write("DEBUG", msg);
        }

        public static void Error(string msg)
        {
            Write("ERROR", msg);
        }

        private static void Write(string level, string msg)
        {
            File.AppendAllText(LogFile, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " [" + level + "] " + msg + Environment.NewLine);
        }
    }
}
