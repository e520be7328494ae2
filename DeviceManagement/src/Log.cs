/*
 * Appends each exception with its local time to DeviceManagement.log in the application folder,
 * creating the file on the first write. A stack trace in the exception text spans several lines.
 */
using System;
using System.IO;

namespace DeviceManagement
{
    public static class Log
    {
        /// <summary>
        /// 把异常及时间追加到程序目录下的DeviceManagement.log。
        /// </summary>
        public static void WriteException(Exception ex)
        {
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DeviceManagement.log"),
                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + ex + Environment.NewLine);
        }
    }
}
