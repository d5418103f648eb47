using System;
using System.Diagnostics;
using System.IO;
using NSpring.Logging;

namespace SolveTix.Library
{
    /// <summary>
    /// Logging and link helpers shared by every part of the program.
    /// </summary>
    public static class Util
    {
        private static readonly object _lock = new object();
        private static StreamWriter _writer;

        /// <summary>
        /// The log file, in the user's application-data folder.
        /// </summary>
        public static string LogFileName
        {
            get { return Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "QuareLin Studio"), "QuareLinStudio.log"); }
        }

        /// <summary>
        /// Appends a timestamped line with its level to the log file.
        /// </summary>
        public static void Log(Level level, string message)
        {
            lock (_lock)
            {
                try
                {
                    if (_writer == null)
                    {
                        Directory.CreateDirectory(Path.GetDirectoryName(LogFileName));
                        _writer = new StreamWriter(LogFileName, true);
                    }
                    _writer.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " [" + level + "] " + message);
                }
                catch (IOException)
                {
                }
            }
        }

        /// <summary>
        /// Writes what the log holds to its file.
        /// </summary>
        public static void LoggerFlush()
        {
            lock (_lock)
            {
                if (_writer != null)
                    _writer.Flush();
            }
        }

        /// <summary>
        /// Opens the address in the user's web browser.
        /// </summary>
        public static void VisitLink(string url)
        {
            try
            {
                Process.Start(url);
            }
            catch (Exception ex)
            {
                Log(Level.Warning, "VisitLink: " + url + " " + ex.Message);
            }
        }
    }

    /// <summary>
    /// Duration text.
    /// </summary>
    public static class TimeUtil
    {
        /// <summary>
        /// The duration as "s", "m:ss" or "h:mm:ss" with whole seconds: 45 gives "0:45",
        /// 125 gives "2:05", 3725 gives "1:02:05".
        /// </summary>
        public static string GetTimeString(float seconds)
        {
            TimeSpan span = new TimeSpan(0, 0, (int)seconds);
            if (span.Hours > 0)
                return span.Hours + ":" + span.Minutes.ToString("00") + ":" + span.Seconds.ToString("00");
            return span.Minutes + ":" + span.Seconds.ToString("00");
        }
    }
}
