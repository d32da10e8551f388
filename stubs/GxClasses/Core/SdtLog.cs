// Stand-in for GeneXus.Core.genexus.common.SdtLog, the logging object of the GeneXus module that
// the generated programs reference (outside code no registry serves): writes each entry, with its
// level and topic, to the application's trace listeners.
using System;
using System.Diagnostics;
using GeneXus.Application;

namespace GeneXus.Core.genexus.common
{
	public class SdtLog
	{
		public SdtLog(IGxContext context)
		{
		}

		public void debug(string message) => Write("DEBUG", message, string.Empty);
		public void debug(string message, string topic) => Write("DEBUG", message, topic);
		public void info(string message) => Write("INFO", message, string.Empty);
		public void info(string message, string topic) => Write("INFO", message, topic);
		public void error(string message) => Write("ERROR", message, string.Empty);
		public void error(string message, string topic) => Write("ERROR", message, topic);

		/// <summary>The level the log writes from, read from the application's configuration (the switch
		/// "GeneXus.Log" of system.diagnostics: Off, Error, Warning, Info or Verbose); Info when it names none.</summary>
		static readonly TraceSwitch Switch = new TraceSwitch("GeneXus.Log", "Level of the generated programs' log", "Info");

		/// <summary>Whether debug entries are written: the configured level is Verbose.</summary>
		public bool isdebugenabled() => Switch.TraceVerbose;

		/// <summary>Writes at the level given by its number, with the entry's data (JSON) after the message.</summary>
		public void write(string message, string topic, int level, string data)
		{
			write(string.IsNullOrEmpty(data) ? message : message + " " + data, topic, level);
		}

		static readonly string[] Levels = { null, "FATAL", "ERROR", "WARN", "INFO", "DEBUG" };

		/// <summary>Writes at the level given by its number: 1 fatal, 2 error, 3 warning, 4 info,
		/// 5 debug (0, off, writes nothing).</summary>
		public void write(string message, string topic, int level)
		{
			if (level > 0)
				Write(Levels[Math.Min(level, Levels.Length - 1)], message, topic ?? string.Empty);
		}

		static void Write(string level, string message, string topic)
		{
			Trace.WriteLine(level + (topic.Length > 0 ? " [" + topic + "] " : " ") + message);
		}
	}
}
