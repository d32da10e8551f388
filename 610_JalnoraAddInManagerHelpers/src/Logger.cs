using System;
using System.IO;
using System.Diagnostics;
using System.Text;

namespace Jalnora.AddInManager.Helpers
{
	public class Logger
	{
        #region Constants & Enums         
        public enum ExceptionLogSeverity
        {
            MustLogToWindows = 0,
            JustLogToLogFile = 3
        }
        #endregion


        #region Const Data
        /// <summary>
        /// Both paths start out pointing at the same file, so plain Log calls and DebugLog calls
        /// share one file and one size limit unless a caller reassigns one of them.
        /// </summary>
        public static string DefaultLogFilePath = Path.Combine(EldeRen.Installed.InstallDir, "DebuggerFileLog.deb");
        public static string DebuggerLogFilePath = Path.Combine(EldeRen.Installed.InstallDir, "DebuggerFileLog.deb");
        /// <summary>
        /// Size limit in bytes: 4 * 1024 * 1024 = 4,194,304. A file is rolled over only once it is
        /// strictly larger than this.
        /// </summary>
        public static readonly uint MAX_LOG_FILE_LENGHT = (uint)(4 * 1024 * 1024);//4Mb
        public static readonly string EXCEPTION_CATEGORY = "EXCE";//EXCEPTION
        public static readonly string TODO_CATEGORY = "TODO";//TODO
        public static readonly string WARNING_MESSAGE = "WARN";//WARNING
        public static readonly string INFO_MESSAGE = "INFO";//INFO
        #endregion


        #region Static data
        private static Logger _LoggerInstance = null;
        private static bool _ForceLog;
        #endregion


		#region Constructor and Properties
		/// <summary>
		/// Constructor
		/// </summary>
		private Logger()
		{
            // FORCE_LOG is read once, when the single instance is built; later changes to the
            // setting do not affect DebugLog. Text that is not "true" or "false" leaves the flag
            // off.
            bool result = bool.TryParse(ConfigManager.Manager[ConfigManager.FORCE_LOG, false], out _ForceLog);
            if (!result)
            {
                _ForceLog = false;
            }
		}

        public static Logger LoggerInstance
        {
            get
            {
                // Lazy creation with no lock, so two threads reaching this at once can each build
                // an instance.
                if (_LoggerInstance == null)
                {
                    _LoggerInstance = new Logger();
                }
                return _LoggerInstance;
            }
        }
        #endregion


        #region Public Methods
		/// <summary>
		/// Write message in default log file. 
		/// </summary>
		/// <param name="msg"></param>
        /// <returns>true if succeeded, otherwise false</returns>
		public bool Log(string msg)
		{
            return Log(msg, DefaultLogFilePath);
		}


        /// <summary>
        /// Write message in given log file.
        /// </summary>
        /// <param name="msg">text to log</param>
        /// <param name="logFilePath">file location to log message</param>
        /// <returns>true if succeeded, otherwise false</returns>
        public bool Log(string msg, string logFilePath)
        {
            bool ok = false;
            try
            {
                // The size check runs before the write, so the file can grow past the limit by one
                // message before the next call rolls it over.
                if (System.IO.File.Exists(logFilePath))
                {
                    System.IO.FileInfo logFile = new System.IO.FileInfo(logFilePath);
                    if (logFile != null && logFile.Length > MAX_LOG_FILE_LENGHT)
                    {
                        BackupLogFile(logFilePath);
                    }
                }
            }
            catch (System.Exception ex)
            {
                // A failed rollover is reported with JustLogToLogFile, so it is not sent to the
                // host error log, and the write below still goes ahead on the oversized file.
                this.LogExceptionToEventViewer(ex, "Jalnora.AddInManager.Helpers.Logger.Log(string, string)", "Failed to backup log file.", string.Empty, Logger.ExceptionLogSeverity.JustLogToLogFile);
            }

            try
            {
                // The file is opened in append mode and closed for every message, so each line is
                // on disk once the call returns.
                using (System.IO.StreamWriter file = new System.IO.StreamWriter(logFilePath, true))
                {
                    file.WriteLine("{0:G}, {1}", DateTime.Now, msg);
                }
                ok = true;
            }
            catch (System.Exception e)
            {
                // Only a failed write is reported with MustLogToWindows, because the log file
                // itself cannot be relied on here.
                this.LogExceptionToEventViewer(e, "Jalnora.AddInManager.Helpers.Logger.Log(string, string)", "Failed to write to log file.", string.Empty, Logger.ExceptionLogSeverity.MustLogToWindows);
            }
            return ok;
        }


		/// <summary>
		/// Write message in log file. This writing is conditioned by the running 
        /// state of the assembly. If the debugger isn't attached at this moment the 
        /// message will not be written in the log file.
		/// </summary>
		/// <param name="category">marked category</param>
		/// <param name="location">Class method where the function is called</param>
		/// <param name="msg">Message to write</param>
        /// <returns>true if succeeded, otherwise false</returns>
		public bool DebugLog(string category, string location, string msg)
		{
            string message;
            bool ok = true;

			// Writes only while a debugger is attached or FORCE_LOG is set. When skipped, it still
			// returns true, so a skipped message reads as success.
			if (Debugger.IsAttached || _ForceLog)
			{
                message = string.Format("[{0}] {1} -> {2}", category, location, msg);
                ok = Log(message, DebuggerLogFilePath);
			}
            return ok;
    	}
        #endregion


        #region Logging expcetions handling
        /// <summary>
        /// Defines an output message, based on the input, to jo logged.
        /// </summary>
        /// <param name="ex"></param>
        /// <param name="location"></param>
        /// <returns>true if succeeded, otherwise false</returns>
        public bool LogException(Exception ex, string location)
        {
            return LogException(ex, location, string.Empty, Logger.ExceptionLogSeverity.JustLogToLogFile);
        }


        /// <summary>
        /// Defines an output message, based on the input, to jo logged.
        /// </summary>
        /// <param name="ex"></param>
        /// <param name="location"></param>
        /// <param name="severity">Used to queue teh message in EventViewer of windows, message will show only if severity was MustLogToWindows</param>
        /// <returns>true if succeeded, otherwise false</returns>
        public bool LogException(Exception ex, string location, ExceptionLogSeverity severity)
        {
            return LogException(ex, location, string.Empty, severity);
        }


        /// <summary>
        /// Defines an output message, based on the input, to jo logged.
        /// </summary>
        /// <param name="ex"></param>
        /// <param name="location"></param>
        /// <param name="aditionalInfo"></param>
        /// <returns>true if succeeded, otherwise false</returns>
        public bool LogException(Exception ex, string location, string aditionalInfo)
        {
            return LogException(ex, location, aditionalInfo, Logger.ExceptionLogSeverity.JustLogToLogFile);
        }



        /// <summary>
        /// Defines an output message, based on the input, to jo logged.
        /// </summary>
        /// <param name="ex"></param>
        /// <param name="location"></param>
        /// <param name="aditionalInfo"></param>
        /// <param name="severity">Used to queue teh message in EventViewer of windows, message will show only if severity was MustLogToWindows</param>
        /// <returns>true if succeeded, otherwise false</returns>
        public bool LogException(Exception ex, string location, string aditionalInfo, ExceptionLogSeverity severity)
        {
            // Builds a multi-line block: a header with the category, the message and the location,
            // then the comment, then each stack trace line indented under the first.
            StringBuilder stringBuilder = new StringBuilder();
            string extraIdent = "      ";
            stringBuilder.Append(string.Format("[{0}] Exception \"{1}\" was catched at \"{2}\".\n", EXCEPTION_CATEGORY, ex.Message, location));
            stringBuilder.Append(string.Format("{0} Comment: \"{1}\".\n", extraIdent, aditionalInfo));

            string[] lines;
            // Stack lines are split on '\n' only, so any '\r' stays at the end of each line.
            // StackTrace is null for an exception that was never thrown, which makes Split fail
            // here.
            lines = ex.StackTrace.Split('\n');
            if (lines != null && lines.Length > 0)
            {
                stringBuilder.Append(string.Format("{0} StackTrace: {1}\n", extraIdent, lines[0]));
                for (int i = 1; i < lines.Length; i++)
                {
                    stringBuilder.Append(string.Format("{0}    {1}\n", extraIdent, lines[i]));
                }
            }
            // The block always goes to the debugger file whatever the severity. Severity only
            // decides whether the host error log also gets it.
            bool okLogFile = Log(stringBuilder.ToString(), DebuggerLogFilePath);
            bool okWindowsQueue = this.LogExceptionToEventViewer(ex, location, aditionalInfo, stringBuilder.ToString(), severity);
            // Returns true only when both the file write and the error-log step succeed.
            if (okLogFile)
            {
                return okWindowsQueue;
            }
            return false;
        }


        /// <summary>
        /// Log the exception in the host error log when severity is MustLogToWindows
        /// </summary>
        /// <param name="formattedMsg"></param>
        /// <returns>true if succeeded, otherwise false</returns>
        private bool LogExceptionToEventViewer(Exception ex, string location, string aditionalInfo, string formattedMsg, ExceptionLogSeverity severity)
        {
            // Only MustLogToWindows reaches the host error log. It gets the extra info and the
            // exception, not the formatted text. This method always returns true.
            if (severity == ExceptionLogSeverity.MustLogToWindows)
            {
                Jalnora.Common.Exceptions.ExceptionManager.LogException(aditionalInfo, ex, Jalnora.Common.Diagnostics.MessageLevel.Error);
            }
            return true;
        }

        #endregion
        

        #region Private Methods

        /// <summary>
        /// Keeps one generation only: an older .bkp file is deleted so that Move does not fail on
        /// an existing target.
        /// </summary>
        private void BackupLogFile(string logFilePath)
        {
            if (System.IO.File.Exists(logFilePath + ".bkp"))
                System.IO.File.Delete(logFilePath + ".bkp");

            System.IO.File.Move(logFilePath, logFilePath + ".bkp");
            // After the Move the original path no longer exists, so the next write creates a fresh
            // file.
            System.IO.File.Delete(logFilePath);
        }
        #endregion
	}
}
