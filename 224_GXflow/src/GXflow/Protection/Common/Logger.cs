using System.Diagnostics;

namespace GXflow.Protection.Common
{
    /// <summary>
    /// Implementation of the logging capabilities of GXflow.Protection
    /// Actually based on the System.Diagnostics.Trace class, so switches and other capabilities
    /// are available in the underlying code.
    /// </summary>
    public class Logger
    {
        private static bool enabled = false;
        /// <summary>
        /// Enalbe the logging capabilities of the GXflow.Protection
        /// </summary>
        public static bool Enabled
        {
          
          get
          {
            return enabled;
          }
          
          set
          {
            enabled = value;
          }
        }

        /// <summary>
        /// Log a message using .NET's System.Diagnostics.Trace library.
        /// </summary>
        /// <param name="msg"></param>
        public static void log(string msg)
        {
            if (enabled)
            {
                Trace.TraceInformation(formatMessage(msg));
            }
        }

        /// <summary>
        /// Log an Error using .NET's System.Diagnostics.Trace library.
        /// </summary>
        /// <param name="msg"></param>
        public static void logError(string msg)
        {
                Trace.TraceError(formatMessage(msg));
        }

        /// <summary>
        /// Log an Error using .NET's System.Diagnostics.Trace library.
        /// </summary>
        /// <param name="msg"></param>
        public static void logError(string msg, System.Exception t)
        {
            Trace.TraceError(formatMessage("Error: " + msg));
            Trace.TraceError(formatMessage("Exception message: " + t.Message));
        }

        /// <summary>
        /// Logs an exception using .NET's System.Diagnostics.Trace library.
        /// </summary>
        /// <param name="t">Throwable that causes the error</param>
        public static void  logError(System.Exception t)
        {
            Trace.TraceError(formatMessage("Exception message: " + t.Message));
        }

        private static string formatMessage(string msg)
        {
            return "GXflow Protection (" + System.DateTime.Now.ToString() + "): " + msg;
        }
    }
}
