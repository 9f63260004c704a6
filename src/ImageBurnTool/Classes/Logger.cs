using System;
using System.IO;

namespace ImageBurnTool.Classes
{
    /// <summary>
    /// Writes the application's log lines to the session's log file
    /// </summary>
    public class Logger
    {
        private readonly object fileLock = new object();

        /// <summary>
        /// The application's logger, for classes that hold no ApplicationSettings
        /// </summary>
        public static Logger Current { get; private set; }

        /// <summary>
        /// The file the log lines are written to
        /// </summary>
        public string LogFilePath { get; private set; }

        public Logger(string logFilePath)
        {
            UseLogFile(logFilePath);
            Current = this;
        }

        /// <summary>
        /// Moves the log to the given file; the lines written so far are kept in it
        /// </summary>
        public void UseLogFile(string logFilePath)
        {
            lock (fileLock)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(logFilePath));
                if (LogFilePath != null && File.Exists(LogFilePath) && !String.Equals(LogFilePath, logFilePath))
                {
                    File.AppendAllText(logFilePath, File.ReadAllText(LogFilePath));
                    File.Delete(LogFilePath);
                }
                LogFilePath = logFilePath;
            }
        }

        public void Informaiton(string message)
        {
            Write("INFO", message);
        }

        public void Warning(string message)
        {
            Write("WARNING", message);
        }

        public void Error(string message)
        {
            Write("ERROR", message);
        }

        public void Error(string message, Exception ex)
        {
            Write("ERROR", message + Environment.NewLine + ex);
        }

        private void Write(string level, string message)
        {
            lock (fileLock)
            {
                File.AppendAllText(LogFilePath, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " [" + level + "] " + message + Environment.NewLine);
            }
        }
    }
}
