/*
 * Static logging front end that sends messages to System.Diagnostics Trace and, when the level is
 * enabled, to a log4net logger. The static constructor configures a repository named EldeRen from
 * gxlogging.config beside this assembly. Initialize can be called again with another name or file.
 * Each level logs the message once per exception in the root's chain.
 */
using log4net;
using log4net.Config;
using log4net.Core;
using log4net.Repository;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Jalnora.Common.Tracing
{
	public static class TraceManager
	{
		private static ILog log;

		static TraceManager()
		{
			FileInfo file = new FileInfo(Assembly.GetExecutingAssembly().Location);
			string folder = file.DirectoryName;
			Initialize("EldeRen", Path.Combine(folder, "gxlogging.config"));
		}

		public static void Initialize(string loggerName, string configFile)
		{
			ILoggerRepository loggerRepository;

			if (LoggerManager.RepositorySelector.ExistsRepository(loggerName))
			{
				loggerRepository = LogManager.GetRepository(loggerName);

				//Reset just in case the previous configuration has been replaced (gxcore deploy)
				if (log != null)
					loggerRepository.ResetConfiguration();
			}
			else
				loggerRepository = LogManager.CreateRepository(loggerName);

			// ConfigureAndWatch reloads the repository whenever the config file changes.
			XmlConfigurator.ConfigureAndWatch(loggerRepository, new FileInfo(configFile));

			log = LogManager.GetLogger(loggerName, loggerName);
		}

		/// <summary>
		/// These checks are false while log is unset. In that case Error, Warn and Fatal still
		/// reach Trace, while Debug and Info write nothing.
		/// </summary>
		internal static bool DebugEnabled => log != null && log.IsDebugEnabled;
		private static bool ErrorEnabled => log != null && log.IsErrorEnabled;
		private static bool WarnEnabled => log != null && log.IsWarnEnabled;
		private static bool InfoEnabled => log != null && log.IsInfoEnabled;
		private static bool FatalEnabled => log != null && log.IsFatalEnabled;

		#region Traces

		public static void DebugF(IFormattable format, Exception root = null)
		{
			if (DebugEnabled)
				Debug(format.ToString(), root);
		}

		public static void Debug(string message, Exception root = null)
		{
			if (DebugEnabled)
			{
				Trace.WriteLine(message);
				// DefaultIfEmpty yields a single null when root is null, so the message is still
				// logged once, without an exception.
				foreach (Exception ex in AllExceptions(root).DefaultIfEmpty())
				{
					log.Debug(message, ex);
				}
			}
		}

		/// <summary>
		/// Unlike the other levels, Error logs the message alone first and then logs each exception
		/// under its own message. When error logging is off, it falls back to Trace.
		/// </summary>
		public static void Error(string message, Exception root = null)
		{
			Trace.TraceError(message);
			if (ErrorEnabled)
			{
				log.Error(message);
			}
			foreach (Exception ex in AllExceptions(root))
			{
				if (ErrorEnabled)
				{
					log.Error(ex.Message, ex);
				}
				else
				{
					Trace.TraceError(ex.Message);
					Trace.TraceError(ex.StackTrace);
				}
			}
		}

		public static void Warn(string message, Exception root = null)
		{
			Trace.TraceWarning(message);
			if (WarnEnabled)
			{
				foreach (Exception ex in AllExceptions(root).DefaultIfEmpty())
				{
					log.Warn(message, ex);
				}
			}
		}

		public static void InfoF(IFormattable format, Exception root = null)
		{
			if (InfoEnabled)
				Info(format.ToString(), root);
		}

		public static void Info(string message, Exception root = null)
		{
			if (InfoEnabled)
			{
				Trace.TraceInformation(message);
				foreach (Exception ex in AllExceptions(root).DefaultIfEmpty())
				{
					log.Info(message, ex);
				}
			}
		}

		public static void Fatal(string message, Exception root = null)
		{
			Trace.TraceError(message);
			if (FatalEnabled)
			{
				foreach (Exception ex in AllExceptions(root).DefaultIfEmpty())
				{
					log.Fatal(message, ex);
				}
			}
		}

		/// <summary>
		/// Walks depth first: root first, then each flattened inner exception of an
		/// AggregateException with its own chain, or else the InnerException chain. For example, an
		/// exception wrapping one inner exception yields two items.
		/// </summary>
		static IEnumerable<Exception> AllExceptions(Exception root)
		{
			if (root != null)
			{
				yield return root;
				IEnumerable<Exception> childs =
					(root is AggregateException aggregateException)
					? aggregateException.Flatten().InnerExceptions.SelectMany(AllExceptions)
					: AllExceptions(root.InnerException);

				foreach (Exception child in childs)
					yield return child;
			}
		}

		#endregion Traces
	}
}
