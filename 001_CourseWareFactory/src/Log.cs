/*
 * Appends timestamped text entries to a log file in the application data folder, with one shared
 * lock serialising writers.
 */
using System;
using System.Text;
using System.IO;

namespace CourseWareFactory
{
    public class Log
    {
        private static object lockObj = new object();
        private static StringBuilder logInfo = new StringBuilder();
        private static void WriteLog(string logPath, ref string content)
        {
            lock (lockObj)
            {
                // The static builder is shared by all calls, so it is cleared and filled only
                // inside the lock, giving each entry a leading newline, time, '#', tab and text.
                logInfo.Clear();
                logInfo.Append(Environment.NewLine);//前置换行
                logInfo.Append(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss #"));
                logInfo.Append("\t");
                logInfo.Append(content);

                File.AppendAllText(logPath, logInfo.ToString());
            }
        }

        public static void WriteLog(ref string content)
        {
            // Plain concatenation, so AppDataPath must already end with a path separator.
            string logPath = Global.AppDataPath + "CourseWareFactoryLog.log";
            WriteLog(logPath, ref content);
        }

    }
}
