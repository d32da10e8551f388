using System.ComponentModel;
using System.Linq;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Localization;
using log4net;
using log4net.Appender;
using log4net.Core;
using log4net.Repository;

namespace Jalnora.Core.UI.Configuration
{
	/// <summary>
	/// The trace options page: the level the running process logs at and the file it logs to.
	/// </summary>
	public class TraceSettings
	{
		// The logger repository TraceManager configures.
		private const string LOGGER_NAME = "EldeRen";

		static TraceSettings m_Settings;

		private TraceSettings()
		{
		}

		public enum LogLevelOption
		{
			All,
			Debug,
			Info,
			Warn,
			Error,
			Fatal,
			Off
		}

		public static TraceSettings Settings
		{
			get { return m_Settings ?? (m_Settings = new TraceSettings()); }
		}

		public static ConfigurationCategory Category = new ConfigurationCategory("Trace", Resources.Messages.Trace, Settings);

		private static ILoggerRepository Repository
		{
			get { return LogManager.GetRepository(LOGGER_NAME); }
		}

		private static readonly Level[] s_Levels = { Level.All, Level.Debug, Level.Info, Level.Warn, Level.Error, Level.Fatal, Level.Off };

		[LocalizedDisplayName(typeof(Resources.Messages), "LogLevel")]
		[LocalizedDescription(typeof(Resources.Messages), "LogLevelDescription")]
		public LogLevelOption LogLevel
		{
			// A threshold between two of the levels shows as the next one up.
			get { return (LogLevelOption)System.Array.FindIndex(s_Levels, level => level >= Repository.Threshold); }
			set { Repository.Threshold = s_Levels[(int)value]; }
		}

		[LocalizedDisplayName(typeof(Resources.Messages), "LogFile")]
		[LocalizedDescription(typeof(Resources.Messages), "LogFileDescription")]
		[ReadOnly(true)]
		public string LogFile
		{
			get { return Repository.GetAppenders().OfType<FileAppender>().Select(appender => appender.File).FirstOrDefault(); }
		}
	}
}
