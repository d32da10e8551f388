/*
 * Gives static access to one log4net logger that carries the data layer's connection, command,
 * transaction and reader traces. The static constructor configures a repository from
 * DataTracing.xml in the executing assembly's folder. Initialize can be called again to point the
 * same log field at another repository and file. Each level method checks whether its level is
 * enabled, logs the message with the exception, then logs the message again for each inner
 * exception. Debug and Info write to System.Diagnostics.Trace only when enabled; Warn, Error and
 * Fatal always write to it.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using Jalnora.Common.Helpers.IO;
using log4net;
using log4net.Core;
using log4net.Repository;

namespace DataTracing
{
    public static class TraceManager
    {
        private static ILog log;

        static TraceManager()
        {
            Initialize("DataTracing", Path.Combine(PathHelper.GetAssemblyDirectory(Assembly.GetExecutingAssembly()), "DataTracing.xml"));
        }

        public static void Initialize(string loggerName, string configFile)
        {
            ILoggerRepository repository;
            // Reusing an existing repository lets Initialize run more than once with the same
            // name.
            if (LoggerManager.RepositorySelector.ExistsRepository(loggerName))
            {
                repository = LogManager.GetRepository(loggerName);
            }
            else
            {
                repository = LogManager.CreateRepository(loggerName);
            }
            // ConfigureAndWatch also reloads the configuration whenever the file changes.
            log4net.Config.XmlConfigurator.ConfigureAndWatch(repository, new FileInfo(configFile));
            log = LogManager.GetLogger(loggerName, loggerName);
        }

        private static bool DebugEnabled
        {
            // False while log is null, so each level method then skips the logger.
            get { return log is {IsDebugEnabled: true}; }
        }
        private static bool ErrorEnabled
        {
            get { return log is {IsErrorEnabled: true}; }
        }
        private static bool WarnEnabled
        {
            get { return log is {IsWarnEnabled: true}; }
        }
        private static bool InfoEnabled
        {
            get { return log is {IsInfoEnabled: true}; }
        }

        private static bool FatalEnabled
        {
            get { return log is {IsFatalEnabled: true}; }
        }

        /// <summary>
        /// Because the parameter is IFormattable, callers can pass an interpolated string that is
        /// only formatted when the level is enabled.
        /// </summary>
        public static void DebugF(IFormattable format, Exception ex=null)
        {
            if (DebugEnabled)
            {
                Debug(format.ToString(), ex);
            }
        }

        public static void Debug(string message, Exception ex=null)
        {
            if (DebugEnabled)
            {
                Trace.WriteLine(message);
                log.Debug(message, ex);
                // Example: an exception with two nested inner exceptions produces three entries
                // with the same message.
                if (ex != null)
                {
                    ex = ex.InnerException;
                    while (ex != null)
                    {
                        log.Debug(message, ex);
                        ex = ex.InnerException;
                    }
                }
            }
        }

        public static void Error(string message, Exception ex=null)
        {
            // The Trace write comes before the level check, unlike in Debug and Info.
            Trace.TraceError(message);
            if (ErrorEnabled)
            {
                log.Error(message, ex);
                if (ex != null)
                {
                    ex = ex.InnerException;
                    while (ex != null)
                    {
                        log.Error(message, ex);
                        ex = ex.InnerException;
                    }
                }
            }
        }

        public static void Warn(string message, Exception ex = null)
        {
            Trace.TraceWarning(message);
            if (WarnEnabled)
            {
                log.Warn(message, ex);
                if (ex != null)
                {
                    ex = ex.InnerException;
                    while (ex != null)
                    {
                        log.Warn(message, ex);
                        ex = ex.InnerException;
                    }
                }
            }
        }
        public static void InfoF(IFormattable format, Exception ex = null)
        {
            if (InfoEnabled)
            {
                Info(format.ToString(), ex);
            }
        }

        public static void Info(string message, Exception ex=null)
        {
            if (InfoEnabled)
            {
                Trace.TraceInformation(message);
                log.Info(message, ex);
                if (ex != null)
                {
                    ex = ex.InnerException;
                    while (ex != null)
                    {
                        log.Info(message, ex);
                        ex = ex.InnerException;
                    }
                }
            }
        }

        public static void Fatal(string message, Exception ex=null)
        {
            Trace.TraceError(message);
            if (FatalEnabled)
            {
                log.Fatal(message, ex);
                if (ex != null)
                {
                    ex = ex.InnerException;
                    while (ex != null)
                    {
                        log.Fatal(message, ex);
                        ex = ex.InnerException;
                    }
                }
            }
        }
    }
}
