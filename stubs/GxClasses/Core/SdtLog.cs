// Stand-in for GeneXus.Core.genexus.common.SdtLog, the logging object of the GeneXus module that
// the generated programs reference (outside code no registry serves): writes each entry, with its
// level and topic, to the application's trace listeners.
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

		static void Write(string level, string message, string topic)
		{
			Trace.WriteLine(level + (topic.Length > 0 ? " [" + topic + "] " : " ") + message);
		}
	}
}
