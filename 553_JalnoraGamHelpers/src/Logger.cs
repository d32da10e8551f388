/*
 * Writes timestamped text lines to a log file in the temp folder, and DebugLog adds a category and
 * location prefix to each message. A single instance is created on first access to LoggerInstance
 * and reused afterwards. Log swallows any file error, so a write failure does not reach the
 * caller.
 */
using System;
using System.IO;
using System.Diagnostics;

namespace Jalnora.Gam.Helpers
{
	public class Logger
	{
		public static string DefaultLogFilePath;
		public static string DebuggerLogFilePath;

		public static readonly string EXCEPTION_CATEGORY = "EXC";
		public static readonly string TODO_CATEGORY = "TODO";
		public static readonly string WARNING_MESSAGE = "WNG";
		public static readonly string INFO_MESSAGE = "INF";

        static Logger()
        {
            // Falls back to the root of the system directory's drive when the temp variable is
            // unset or empty. A single GUID is used for both paths, so default and debug messages
            // go to the same file, which is unique for each load of the class.
            string tempFolder = System.Environment.GetEnvironmentVariable("temp");
            if (string.IsNullOrEmpty(tempFolder))
                tempFolder = System.IO.Path.GetPathRoot(System.Environment.SystemDirectory);
            string parte = Guid.NewGuid().ToString();
            DefaultLogFilePath = System.IO.Path.Combine(tempFolder, string.Format("GamLog_{0}.log", parte));
            DebuggerLogFilePath = System.IO.Path.Combine(tempFolder, string.Format("GamLog_{0}.log", parte));
        }

		private static Logger _LoggerInstance = null;
		public static Logger LoggerInstance
		{
			get
			{
				if (_LoggerInstance != null)
					return _LoggerInstance;
				else
					return _LoggerInstance = new Logger();
			}
		}

		private static bool _ForceLog = false;

		/// <summary>
		/// Creating the instance sets _ForceLog, and DebugLog can be called only on an instance, so
		/// it logs whether or not a debugger is attached.
		/// </summary>
		private Logger()
		{
			_ForceLog = true;
		}

		public void Log(string msg)
		{
			Log(msg, DefaultLogFilePath);
		}

		public void DebugLog(string category, string location, string msg)
		{
			if (Debugger.IsAttached || _ForceLog)
			{
				string log = String.Format("[{0}] {1} -> {2}", category, location, msg);
				Log(log, DebuggerLogFilePath);
			}
		}



		/// <summary>
		/// Appends by reading the whole file and rewriting it with the new line at the end; an
		/// empty or null msg writes a blank line without a timestamp. Any failure, including an
		/// unwritable path, is ignored.
		/// </summary>
		public void Log(string msg, string logFilePath)
		{
			try
			{
				if (!File.Exists(logFilePath))
				{
					try
					{
						File.CreateText(logFilePath).Close();
					}
					catch
					{ }
				}

				// Guardo el log existente
				string originalLog = String.Empty;
				using (StreamReader sr = new StreamReader(logFilePath))
				{
					originalLog = sr.ReadToEnd();
				}

				// Escribo todo el log
				using (StreamWriter sw = new StreamWriter(logFilePath))
				{
					sw.Write(originalLog);
					if (String.IsNullOrEmpty(msg))
						sw.WriteLine();
					else
						sw.WriteLine("{0} - {1}", DateTime.Now.ToString("yyyy-M-dd HH:mm:ss,000"), msg);
				}
			}
			catch
			{ }
		}

		public void AddLine()
		{
			Log(String.Empty);
		}
	}
}
